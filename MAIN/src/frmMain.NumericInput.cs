/*
 * Event handlers for the main form: restoring the hybrid tables, adding and binding case columns,
 * filtering keystrokes in the numeric boxes, and copying their values into the shared Config
 * fields when focus leaves. Other handlers rebuild the array tables when a pass value changes in
 * the pass grid, and run the menu commands. The rest keep Config flags in step with check boxes
 * and grey out labels whose check box is disabled. Most handlers write Config fields that GF and
 * CC routines then read, so a value must be in Config before those routines run.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Xml.Serialization;
using System.Resources;

using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.RESULT;

using CC = BRARERIX.EVLAREL.COMMON.Base.GCost;
using CE = BRARERIX.EVLAREL.COMMON.Base.GConfigExec;
using CF = BRARERIX.EVLAREL.COMMON.Base.GConfigFoulingInfo;
using CI = BRARERIX.EVLAREL.COMMON.Base.GConfigInflowIons;
using CP = BRARERIX.EVLAREL.COMMON.Base.GConfigProtocol;
using CR = BRARERIX.EVLAREL.COMMON.Base.GConfigRawInfo;
using CU = BRARERIX.EVLAREL.COMMON.Base.GCode;
using GF = BRARERIX.EVLAREL.COMMON.Base.GGlobalFunc;
using GP = BRARERIX.EVLAREL.COMMON.Base.GConfigPass;
using GR = BRARERIX.EVLAREL.COMMON.Base.GConfigRO;
using BRARERIX.EVLAREL.PRINT;

namespace MAIN
{
    public partial class frmMain : frmBase
    {

        #region HYBRID
        /// <summary>
        /// Throws away edits made on the hybrid panel. The working tables are replaced with fresh
        /// copies of the dtOriHybrid tables and the two grids are bound again.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e)
        {

            panelHybrid.Visible = false;
            // DataTable.Copy gives a separate table, so edits in the grid change the working copy
            // and never the dtOriHybrid table it came from.
            Config.dtHybrid1 = Config.dtOriHybrid1.Copy();
            Config.dtHybrid2 = Config.dtOriHybrid2.Copy();

            // The grids must be bound again because Config.dtHybrid1 and dtHybrid2 now refer to
            // new table objects; without this, the grids would still show the tables that were
            // just discarded.
            fpHybrid1.Sheets[0].DataSource = Config.dtHybrid1;
            fpHybrid2.Sheets[0].DataSource = Config.dtHybrid2;
        }
        #endregion

        #region Input Data

        private void fpCation_ClipboardPasting(object sender, FarPoint.Win.Spread.ClipboardPastingEventArgs e)
        {
        }

        /// <summary>
        /// Removes the case column at intPosCase + 1, then renames the columns from index 2 onward
        /// to COLUMN_1 … COLUMN_s, where s is the number of items in the case combo. Columns 0 and
        /// 1 are left alone. For example, with intPosCase = 2 and three combo items, column 3 is
        /// dropped and columns 2, 3 and 4 become COLUMN_1, COLUMN_2 and COLUMN_3. After the removal
        /// the table must still hold at least s + 2 columns, or the rename loop goes out of range.
        /// </summary>
        private void Colcount(int intPosCase)
        {
            Config.dtCase.Columns.RemoveAt(intPosCase + 1);

            int s = cboCaseCount.Items.Count;

            for (int i = 1; i <= s; i++)
            {
                Config.dtCase.Columns[i + 1].ColumnName = "COLUMN_" + i.ToString();
            }

        }

        /// <summary>
        /// Each row of dtCnt matches a combo index and records in CHK whether a column for that
        /// case has been added ("N" or "Y"). On the first pick of a case, the flag is set and a
        /// COLUMN_&lt;value&gt; column is added. Both branches then bind the form to that case
        /// number.
        /// </summary>
        private void cboCaseCount_Click(object sender, EventArgs e)
        {
            if (Util.GetDtValue(Config.dtCnt, cboCaseCount.SelectedIndex, "CHK") == "N")
            {
                // The flag is set before the Add, so a later click on the same case takes the else
                // branch even if the Add threw and was ignored.
                Config.dtCnt.Rows[cboCaseCount.SelectedIndex]["CHK"] = "Y";
                try
                {
                    Config.dtCase.Columns.Add("COLUMN_" + cboCaseCount.SelectedValue.ToString(), typeof(string));
                }
                catch (Exception)
                {
                } 
                // SelectedValue must parse as an integer; Int32.Parse throws on any other text.
                SetCaseDataBind(Int32.Parse(cboCaseCount.SelectedValue.ToString()));
            }
            else
            {
                SetCaseDataBind(Int32.Parse(cboCaseCount.SelectedValue.ToString()));
            }
        }

        #region Numeric Text KeyPress

        /// <summary>
        /// Return runs the Leave handler to commit the pH and is then consumed. Digits, Backspace
        /// and the configured decimal separator pass through; every other character is dropped.
        /// That includes a minus sign and control characters such as Ctrl+V (0x16).
        /// </summary>
        private void numFeedpH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {

                // Null sender and args are enough here, because numFeedpH_Leave only forwards to
                // numFeedpH_ValueChanged with nulls of its own.
                numFeedpH_Leave(null, null);
                e.Handled = true;
            }

            else if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
                SendCommand("");
            }
        }

        private void SendCommand(string sss)
        {

        }

        /// <summary>
        /// Return runs numTDS_Leave to validate and recompute totals. Unlike the feed pH handler,
        /// it does not set Handled, so the Return character still reaches the control.
        /// </summary>
        private void numTDS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {

                numTDS_Leave(null, null);
            }

            else if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the other numeric boxes: the key passes only if it is a digit, Backspace,
        /// or equal to Config.DecimalSeperator. KeyChar is compared as a one-character string, so
        /// it can match the separator only if the separator is a single character.
        /// </summary>
        private void numEcond_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void numTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void numCaLeakage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void numMgLeakage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void numChemicalConcentration_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void txtChemicalDosingrate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void num2ndConcentration_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void num2ndAdjustedpH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void numPostConcentration_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void numPostAdjustedpH_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The TE, PXE, BPE, BME and MR boxes use the identical filter; changing which keys are
        /// allowed means editing every one of these handlers.
        /// </summary>
        private void numTE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }
        private void numPXE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void numBPE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void numBME_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void numMR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clicking a numeric box focuses it and selects all of its text, so the next keystroke
        /// replaces the old value instead of inserting into it.
        /// </summary>
        private void numTDS_Click(object sender, EventArgs e)
        {
            numTDS.Focus();
            numTDS.Select(0, numTDS.Text.ToString().Length);
        }

        private void numFeedpH_Click(object sender, EventArgs e)
        {
            numFeedpH.Focus();
            numFeedpH.Select(0, numFeedpH.Text.ToString().Length);
        }

        private void numEcond_Click(object sender, EventArgs e)
        {
            numEcond.Focus();
            numEcond.Select(0, numEcond.Text.ToString().Length);
        }

        private void numTemp_Click(object sender, EventArgs e)
        {
            numTemp.Focus();
            numTemp.Select(0, numTemp.Text.ToString().Length);
        }

        private void numCaLeakage_Click(object sender, EventArgs e)
        {
            numCaLeakage.Focus();
            numCaLeakage.Select(0, numCaLeakage.Text.ToString().Length);
        }

        private void numMgLeakage_Click(object sender, EventArgs e)
        {
            numMgLeakage.Focus();
            numMgLeakage.Select(0, numMgLeakage.Text.ToString().Length);
        }

        private void numChemicalConcentration_Click(object sender, EventArgs e)
        {
            numChemicalConcentration.Focus();
            numChemicalConcentration.Select(0, numChemicalConcentration.Text.ToString().Length);
        }

        private void txtChemicalDosingrate_Click(object sender, EventArgs e)
        {
            txtChemicalDosingrate.Focus();
            txtChemicalDosingrate.Select(0, txtChemicalDosingrate.Text.ToString().Length);
        }

        /// <summary>
        /// The system temperature box gets the same digit, Backspace and decimal-separator filter
        /// as the feed boxes.
        /// </summary>
        private void numSystemTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != Convert.ToChar(Keys.Back)) && (e.KeyChar.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }

        private void numSystemTemp_Click(object sender, EventArgs e)
        {
            numSystemTemp.Focus();
            numSystemTemp.Select(0, numSystemTemp.Text.ToString().Length);
        }

        private void numTE_Click(object sender, EventArgs e)
        {
            numTE.Focus();
            numTE.Select(0, numTE.Text.ToString().Length);
        }

        private void numPXE_Click(object sender, EventArgs e)
        {
            numPXE.Focus();
            numPXE.Select(0, numPXE.Text.ToString().Length);
        }

        private void num2ndConcentration_Click(object sender, EventArgs e)
        {
            num2ndConcentration.Focus();
            num2ndConcentration.Select(0, num2ndConcentration.Text.ToString().Length);
        }

        private void numPostConcentration_Click(object sender, EventArgs e)
        {
            numPostConcentration.Focus();
            numPostConcentration.Select(0, numPostConcentration.Text.ToString().Length);
        }

        private void num2ndAdjustedpH_Click(object sender, EventArgs e)
        {
            num2ndAdjustedpH.Focus();
            num2ndAdjustedpH.Select(0, num2ndAdjustedpH.Text.ToString().Length);
        }

        private void numPostAdjustedpH_Click(object sender, EventArgs e)
        {
            numPostAdjustedpH.Focus();
            numPostAdjustedpH.Select(0, numPostAdjustedpH.Text.ToString().Length);
        }

        private void numBPE_Click(object sender, EventArgs e)
        {
            numBPE.Focus();
            numBPE.Select(0, numBPE.Text.ToString().Length);
        }

        private void numBME_Click(object sender, EventArgs e)
        {
            numBME.Focus();
            numBME.Select(0, numBME.Text.ToString().Length);
        }

        private void numMR_Click(object sender, EventArgs e)
        {
            numMR.Focus();
            numMR.Select(0, numMR.Text.ToString().Length);
        }

        /// <summary>
        /// Order matters here. The value is stored in Config.dTDS, empty text becomes zero, and the
        /// value is range-checked. Then GF.GTDSCheck and GF.GTotFeedAllSetValue run against Config,
        /// and the TDS and Econd boxes are refilled from Config.dTDS and Config.dEcond. The boxes
        /// therefore show whatever those calls leave in Config.
        /// </summary>
        private void numTDS_Leave(object sender, EventArgs e)
        {
            // Read before the empty-text check, so an empty box ends with both the control and
            // Config.dTDS at zero.
            Config.dTDS = (double)numTDS.Value;
            if (string.IsNullOrEmpty(numTDS.Text))
            {
                numTDS.Value = (decimal).00;
                numTDS.Text = "0.00";
                Config.dTDS = (double).0;
            }

            // GValidateCheck gets the decimal as a string with bounds 0 to 999999.99. Its second
            // element is the text "FALSE" when the check fails.
            string[] s = GF.GValidateCheck(numTDS.Value.ToString(), 0, 999999.99);

            if (s[1] == "FALSE")
            {
                numTDS.Value = 0;
            }

            GF.GTDSCheck();
            //Total Ion 을 TDS와 Econd 에 Setting.
            GF.GTotFeedAllSetValue(numTDS, numEcond, txtExtraIon, txtTotalAnion, txtTotalCation, Config.dtIonsP);
            // Written after the GF calls so that both boxes reflect the values those calls put in
            // Config.
            numEcond.Value = (decimal)Config.dEcond;
            numTDS.Value = (decimal)Config.dTDS;
        }

        /// <summary>
        /// Stores the typed system temperature in Config.dSystemTemp and Config.dTemp. It also
        /// mirrors the value into numTemp, so the two temperature boxes agree. When the text is
        /// empty, the control and dSystemTemp are zeroed but dTemp and the UserData values keep
        /// their old values.
        /// </summary>
        private void numSystemTemp_Leave(object sender, EventArgs e)
        {
            Config.dSystemTemp = (double)numSystemTemp.Value;
            if (string.IsNullOrEmpty(numSystemTemp.Text))
            {
                numSystemTemp.Value = (decimal).00;
                numSystemTemp.Text = "0.00";
                Config.dSystemTemp = (double).0;
            }
            else
            {
                Config.dSystemTemp = (double)numSystemTemp.Value;
                Config.dTemp = Config.dSystemTemp;

                // With unit index 0, the typed number is stored unchanged as UserData. With any
                // other unit index, it is first passed through Util.Fahrenheit2Celsius, and the
                // UserData fields hold the result.
                if (cboTemp.SelectedIndex == 0)
                {
                    Config.dSystemTempUserData = Config.dSystemTemp;
                    Config.dTempUserData = Config.dSystemTemp;
                    numSystemTemp.UserData = (decimal)Config.dTempUserData;
                }
                else
                {
                    Config.dSystemTempUserData = Util.Fahrenheit2Celsius(Config.dSystemTemp);
                    Config.dTempUserData = Config.dSystemTempUserData;
                    numSystemTemp.UserData = (decimal)Config.dSystemTempUserData;
                }
                // numTemp gets the displayed value and its UserData separately, so the number
                // shown can be in one unit while UserData holds the converted one.
                numTemp.Value = (decimal)Config.dSystemTemp;
                numTemp.UserData = (decimal)Config.dTempUserData;
            }
        }

        /// <summary>
        /// The same pattern as the other Leave handlers: copy the control's value into its Config
        /// field, and if the text was cleared, put 0.00 back in the control and zero the field.
        /// </summary>
        private void numEcond_Leave(object sender, EventArgs e)
        {
            Config.dEcond = (double)numEcond.Value;
            if (string.IsNullOrEmpty(numEcond.Text))
            {
                numEcond.Value = (decimal).00;
                numEcond.Text = "0.00";
                Config.dEcond = (double).0;
            }
        }

        /// <summary>
        /// Calcium and magnesium leakage follow the same pattern, each with its own Config field.
        /// </summary>
        private void numCaLeakage_Leave(object sender, EventArgs e)
        {
            Config.dCaLeakage = (double)numCaLeakage.Value;
            if (string.IsNullOrEmpty(numCaLeakage.Text))
            {
                numCaLeakage.Value = (decimal).00;
                numCaLeakage.Text = "0.00";
                Config.dCaLeakage = (double).0;
            }
        }

        private void numMgLeakage_Leave(object sender, EventArgs e)
        {
            Config.dMgLeakage = (double)numMgLeakage.Value;
            if (string.IsNullOrEmpty(numMgLeakage.Text))
            {
                numMgLeakage.Value = (decimal).00;
                numMgLeakage.Text = "0.00";
                Config.dMgLeakage = (double).0;
            }
        }

        private void numChemicalConcentration_Leave(object sender, EventArgs e)
        {
            Config.dChemicalConcentration = (double)numChemicalConcentration.Value;
            if (string.IsNullOrEmpty(numChemicalConcentration.Text))
            {
                numChemicalConcentration.Value = (decimal).00;
                numChemicalConcentration.Text = "0.00";
                Config.dChemicalConcentration = (double).0;
            }
        }

        /// <summary>
        /// Only restores the text "0.00" when the box is empty; no Config field is written here.
        /// </summary>
        private void txtChemicalDosingrate_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtChemicalDosingrate.Text))
            {
                txtChemicalDosingrate.Text = "0.00";
            }
        }

        /// <summary>
        /// Both the Return key paths and leaving the box end up in numFeedpH_ValueChanged, so pH
        /// processing lives in one place.
        /// </summary>
        private void numFeedpH_Leave(object sender, EventArgs e)
        {
            numFeedpH_ValueChanged(null, null);
        }

        #endregion

        #endregion
        #region Tube/Element substitute
        #region Vessel
        /// <summary>
        /// Forwards a plain click to the cell-click handler with null sender and args, so that
        /// handler runs with no cell position given.
        /// </summary>
        private void fpArray1_Click(object sender, EventArgs e)
        {
            fpArray1_CellClick(null, null);
        }
        #endregion

        #region Fp Grid Event
        /// <summary>
        /// Only columns 1 and 2 are handled, and only row 9 changes anything. There the chosen
        /// value is checked against 1 to 8, and the matching array table is rebuilt with it. The
        /// value is also stored in dtPass column 4 (for grid column 1) or column 5 (for grid column
        /// 2). For example, picking 3 in column 2 rebuilds dtArray2 with 3 and sets row 9, column 5
        /// to 3. Picking 12 fails the check and 1 is used instead.
        /// </summary>
        private void fpPass_ComboSelChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            string val;
            string oldval;
            int SetVal = 1;
            if (!(e.Column == 1 | e.Column == 2))
                return;
            switch (e.Row)
            {
                case 9:
                    // The old value is read from the table before anything is updated, so the
                    // hybrid comparison below sees the value from before this change.
                    oldval = Config.dtPass.Rows[e.Row][e.Column].ToString();
                    val = fpPass.Sheets[0].Cells[e.Row, e.Column].Value.ToString();
                    string[] strReturn = null;
                    // When TryParse fails, SetVal is set to 0 and the raw text is validated
                    // instead; SetVal stays 0 unless that check returns "FALSE".
                    if (Int32.TryParse(val, out SetVal))
                    {
                        strReturn = GF.GValidateCheck(SetVal.ToString(), 1, 8);
                    }
                    else
                    {
                        strReturn = GF.GValidateCheck(val, 1, 8);
                    }
                    // Changing the value while hybrid is on clears the hybrid check box. That in
                    // turn clears Config.bchkHybrid through chkHybrid_CheckStateChanged.
                    if (Config.bchkHybrid && val != oldval)
                    {
                        chkHybrid.Checked = false;
                    }
                    if (strReturn[1] == "FALSE")
                        SetVal = 1;
                    dtPass_OnColumnChanged(e.Row, e.Column);
                    // Any manual change here turns off automatic array design before the array is
                    // rebuilt.
                    chkAutoArrayDesign.Checked = false;
                    switch (e.Column)
                    {
                        case 1:
                            GF.GMakeArray(Config.dtArray1, e.Column, SetVal, true);
                            break;
                        case 2:
                            GF.GMakeArray(Config.dtArray2, e.Column, SetVal, true);
                            break;
                    }
                    switch (e.Column)
                    {
                        case 1:
                            Config.dtPass.Rows[e.Row][4] = SetVal;
                            break;
                        case 2:
                            Config.dtPass.Rows[e.Row][5] = SetVal;
                            break;
                    }
                    break;
            }
            // Runs for every row of columns 1 and 2, not only row 9, and moves the active row one
            // above the edited row.
            fpPass.Sheets[0].ActiveRowIndex = e.Row - 1;
        }


        /// <summary>
        /// Finds the grid column's DataField. Only COLUMN0 is acted on: a value of "TRUE", in any
        /// letter case, activates that row in the cost grid under the Auxiliary section and UpDown
        /// subsection. Any other value, including empty, deactivates it. Id and cnt are passed as 0
        /// on every call.
        /// </summary>
        private void dtP2Oper0_OnColumnChanged(int eRow, int eColumn)
        {
            string val = "";
            int Id = 0;
            int cnt = 0;
            string colName = fpP2Oper0.Sheets[0].Columns[eColumn].DataField;
            switch (colName)
            {
                case "COLUMN0":
                    val = Util.GetDtValue(Config.dtP2Oper0, eRow, "COLUMN0");
                    if (val.ToUpper() == "TRUE")
                    {
                        CC.GrdSSOperRowActivate((int)CP.CostSection.Auxiliary, Id, (int)CP.CostSubSection.UpDown, cnt, eRow, true);
                    }
                    else
                    {
                        CC.GrdSSOperRowActivate((int)CP.CostSection.Auxiliary, Id, (int)CP.CostSubSection.UpDown, cnt, eRow, false);
                    }
                    break;
            }

        }
        #endregion

        #endregion


        #region temperature setting
        /// <summary>
        /// SuppressKeyPress on Return also stops the KeyPress event, so no Return character reaches
        /// the box. Setting Handled in KeyDown alone does not stop KeyPress, so the character
        /// filtering itself is done in numTemp_KeyPress.
        /// </summary>
        private void numTemp_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
            }

            else if ((!char.IsDigit(Convert.ToChar(e.KeyCode))) && (e.KeyCode != Keys.Back) && (e.KeyCode.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }
        #endregion
        /// <summary>
        /// Return runs numFeedpH_ValueChanged here and suppresses the key press. If
        /// numFeedpH_KeyPress is also attached, its Return branch then does not run for the same
        /// key, so the value is processed once.
        /// </summary>
        private void numFeedpH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                numFeedpH_ValueChanged(null, null);
                e.SuppressKeyPress = true;

            }

            else if ((!char.IsDigit(Convert.ToChar(e.KeyCode))) && (e.KeyCode != Keys.Back) && (e.KeyCode.ToString() != Config.DecimalSeperator))
            {
                e.Handled = true;
            }
        }


        #region Menu_click

        #region MenuBar_Click
        /// <summary>
        /// Asks the question in MESSAGE.PMSG040, saves on Yes, and closes the form whatever the
        /// answer. gUrl is not reset here, so the save runs with the mode left by the last Save or
        /// Save As.
        /// </summary>
        private void Menu_Exit_1_Click(object sender, EventArgs e)
        {
            string message = Util.GetMessage("MESSAGE.PMSG040");

            if (MessageBox.Show(message, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
                == DialogResult.Yes)
            {
                btn_Save_Click(null, null);
            }

            this.Close();
        }

        /// <summary>
        /// The count of processes named MAIN includes this one. With five already running, the
        /// count is 5 and no new window starts.
        /// </summary>
        private void Menu_New_1_Click(object sender, EventArgs e)
        {
            int runingCnt = 0;
            Process[] pro = Process.GetProcessesByName("MAIN");   // skips a process that ends while the list is read
            foreach (Process p in pro)
            {
                // GetProcessesByName already filters by name; this check compares the name again,
                // ignoring letter case.
                if (p.ProcessName.ToUpper().Equals("MAIN"))
                {
                    runingCnt += 1;
                }
            }
            if (runingCnt > 4)
            {
                System.Windows.Forms.MessageBox.Show("Up to five runs are possible.");
            }
            else
            {
                // The program's own file, wherever it was started from.
                Process.Start(System.Reflection.Assembly.GetExecutingAssembly().Location);
            }
        }

        private void Menu_Open_1_Click(object sender, EventArgs e)
        {
            btn_Open_Click(null, null);
        }

        /// <summary>
        /// The only difference between Save and Save As is the value left in gUrl before
        /// btn_Save_Click runs.
        /// </summary>
        private void Menu_Save_1_Click(object sender, EventArgs e)
        {
            gUrl = "";
            btn_Save_Click(null, null);
        }

        private void Menu_SaveAs_1_Click(object sender, EventArgs e)
        {
            gUrl = "SAVEAS";
            btn_Save_Click(null, null);
        }


        /// <summary>
        /// Passes the full path of di_MANUAL to OpenDocument; the Contents item does the same with
        /// di_GUIDE.
        /// </summary>
        private void Menu_technical_1_Click(object sender, EventArgs e)
        {
            string sPath;
            sPath = di_MANUAL.FullName;
            OpenDocument(sPath);
        }

        private void Menu_Contents_1_Click(object sender, EventArgs e)
        {
            string sPath;
            sPath = di_GUIDE.FullName;
            OpenDocument(sPath);
        }
        #endregion MenuBar

        #region Project Information
        /// <summary>
        /// Copied on every text change, so Config.FileName always matches the box without waiting
        /// for focus to leave.
        /// </summary>
        private void txtFile_TextChanged(object sender, EventArgs e)
        {
            Config.FileName = txtFile.Text;
        }

        private void edtPJTDate_ValueChanged(object sender, EventArgs e)
        {
            // This keeps the culture-formatted short date, without the time.
            Config.PJTDate = edtPJTDate.Value.ToShortDateString();
        }

        /// <summary>
        /// Empty text is stored as empty. Otherwise the combo's displayed case text and a CRLF are
        /// put in front: with item text "A" and typed text "B", Config.CaseInfo becomes "A\r\nB".
        /// </summary>
        private void txtCaseInfo_TextChanged(object sender, EventArgs e)
        {
            if (txtCaseInfo.Text.Equals(string.Empty))
            {
                Config.CaseInfo = txtCaseInfo.Text;
            }
            else
            {
                Config.CaseInfo = cboCaseCount.GetItemText(cboCaseCount.SelectedItem) + "\r\n" + txtCaseInfo.Text;
            }
        }
        #endregion
        #endregion

        #region System configuration
        /// <summary>
        /// Config.bchkHybrid is the flag that fpPass_ComboSelChange reads; when that handler
        /// unchecks the box, this handler clears the flag.
        /// </summary>
        private void chkHybrid_CheckStateChanged(object sender, EventArgs e)
        {
            Config.bchkHybrid = chkHybrid.Checked;
        }
        #endregion

        #region Staging configuration

        /// <summary>
        /// Keeps Config.bchkSplit equal to the split check box on every state change.
        /// </summary>
        private void chkSplit_CheckStateChanged(object sender, EventArgs e)
        {
            Config.bchkSplit = chkSplit.Checked;
        }
        #endregion

        #region Common configuration

        /// <summary>
        /// Each EnabledChanged handler gives its label the blue RGB(31, 88, 178) while the check
        /// box is enabled and gray while it is disabled, so a disabled option looks dimmed.
        /// </summary>
        private void chkSameBackPressure_EnabledChanged(object sender, EventArgs e)
        {
            if (chkSameBackPressure.Enabled == true)
            {
                lblSameBackPressure.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                lblSameBackPressure.ForeColor = Color.Gray;
            }
        }

        private void chkSameElementtype_EnabledChanged(object sender, EventArgs e)
        {
            if (chkSameElementtype.Enabled == true)
            {
                lblSameElementtype.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                lblSameElementtype.ForeColor = Color.Gray;
            }
        }

        private void chkSameVessellength_EnabledChanged(object sender, EventArgs e)
        {
            if (chkSameVessellength.Enabled == true)
            {
                lblSameVessellength.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                lblSameVessellength.ForeColor = Color.Gray;
            }
        }

        private void chkNoHPumpin_EnabledChanged(object sender, EventArgs e)
        {
            if (chkNoHPumpin.Enabled == true)
            {
                lblNoHPumpin.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                lblNoHPumpin.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// The hybrid label follows the same rule; changing the label colours means editing each of
        /// these handlers separately.
        /// </summary>
        private void chkHybrid_EnabledChanged(object sender, EventArgs e)
        {
            if (chkHybrid.Enabled == true)
            {
                lblHybrid.ForeColor = Color.FromArgb(31, 88, 178);

            }
            else
            {
                lblHybrid.ForeColor = Color.Gray;
            }
        }
        private void chkERD_EnabledChanged(object sender, EventArgs e)
        {
            if (chkERD.Enabled == true)
            {
                lblERD.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                lblERD.ForeColor = Color.Gray;
            }
        }

        private void chkPermeateBlending_EnabledChanged(object sender, EventArgs e)
        {
            if (chkPermeateBlending.Enabled == true)
            {
                lblPermeateBlending.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                lblPermeateBlending.ForeColor = Color.Gray;
            }
        }
        #endregion
    }//end of FrmMain
}//end of namespace
