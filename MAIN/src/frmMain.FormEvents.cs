/*
 * Handles user actions on the main form and keeps the spread grids, combo boxes and the shared
 * tables and fields on Config in step. Grid checkbox columns lock or unlock their row's input
 * cells. Case add and remove store or reload case data, rebuild Config.dtCnt and then call
 * GenerationCaseCount. The pass grid gets its own clipboard handling. Opening the hybrid panel
 * sets per-pass array counts from Config.dtPass, may reinitialize and seed the hybrid tables,
 * snapshots them into dtOriHybrid1/2 and binds the grids. While that panel is visible, the system
 * tabs are disabled.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.DbContext;
using BRARERIX.EVLAREL.COMMON.DbContext.Common;
using BRARERIX.EVLAREL.COMMON.Enums;
using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.COMMON.Functions;
using BRARERIX.EVLAREL.COMMON.Properties;

namespace MAIN
{
    public partial class frmMain : frmBase
    {
        #region eventregion

        #endregion

        #region Event Logic
        /// <summary>
        /// Checks edits in rows 1–3, columns 3–4 of fpP2Oper1: the typed text goes to
        /// GGlobalFunc.GValidateCheck with the range 0 to 99.9. Edits in any other cell are kept as
        /// typed. The three row cases are identical, so a change to these bounds has to be made in
        /// all six branches. The cell value is read through ToString, so the cell must hold a value
        /// when this runs.
        /// </summary>
        private void fpP2Oper1_EditChange(int eRow, int eColumn)
        {
            string pchange = fpP2Oper1.Sheets[0].Cells[eRow, eColumn].Value.ToString();
            double d = 0;

            switch(eRow)
            {
                case 1:
                    switch (eColumn)
                    {
                        case 3:
                            string[] c = GGlobalFunc.GValidateCheck(pchange, 0, 99.9);
                            // Only the exact string "FALSE" in the second element of the result
                            // resets the cell to 0; any other flag keeps the input. For example, a
                            // rejected entry in row 1 column 3 is replaced by 0.
                            if (c[1] == "FALSE") { d = 0; fpP2Oper1.Sheets[0].Cells[eRow, eColumn].Value = d; }
                            break;
                        case 4:
                            string[] c1 = GGlobalFunc.GValidateCheck(pchange, 0, 99.9);
                            if (c1[1] == "FALSE") { d = 0; fpP2Oper1.Sheets[0].Cells[eRow, eColumn].Value = d; }
                            break;
                    }
                    break;

                case 2:
                    switch (eColumn)
                    {
                        case 3:
                            string[] c = GGlobalFunc.GValidateCheck(pchange, 0, 99.9);
                            if (c[1] == "FALSE") { d = 0; fpP2Oper1.Sheets[0].Cells[eRow, eColumn].Value = d; }
                            break;
                        case 4:
                            string[] c1 = GGlobalFunc.GValidateCheck(pchange, 0, 99.9);
                            if (c1[1] == "FALSE") { d = 0; fpP2Oper1.Sheets[0].Cells[eRow, eColumn].Value = d; }
                            break;
                    }
                    break;

                case 3:
                    switch (eColumn)
                    {
                        case 3:
                            string[] c = GGlobalFunc.GValidateCheck(pchange, 0, 99.9);
                            if (c[1] == "FALSE") { d = 0; fpP2Oper1.Sheets[0].Cells[eRow, eColumn].Value = d; }
                            break;
                        case 4:
                            string[] c1 = GGlobalFunc.GValidateCheck(pchange, 0, 99.9);
                            if (c1[1] == "FALSE") { d = 0; fpP2Oper1.Sheets[0].Cells[eRow, eColumn].Value = d; }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reacts only to changes in column 0, the check column. Its text is compared
        /// case-insensitively with "True". A ticked row unlocks columns 2 through 6 of that row and
        /// an unticked row locks them; ticking row 3, for example, sets Cells.Get(3, 2, 3,
        /// 6).Locked to false.
        /// </summary>
        private void fpP1Oper1_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            var chk = false;
            if (e.Column == 0)
            {
                if (fpP1Oper1.Sheets[0].Cells[e.Row, 0].Value.ToString().ToUpper() == bool.TrueString.ToUpper())
                    chk = true;

                fpP1Oper1.Sheets[0].Cells.Get(e.Row, 2, e.Row, 6).Locked = !chk;
            }
        }

        /// <summary>
        /// Same check-column rule for fpP2Oper1, also unlocking or locking columns 2 through 6.
        /// </summary>
        private void fpP2Oper1_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            var chk = false;
            if (e.Column == 0)
            {
                if (fpP2Oper1.Sheets[0].Cells[e.Row, 0].Value.ToString().ToUpper() == bool.TrueString.ToUpper())
                    chk = true;

                fpP2Oper1.Sheets[0].Cells.Get(e.Row, 2, e.Row, 6).Locked = !chk;
            }
        }

        /// <summary>
        /// Same rule for fpP1Oper2, but this grid unlocks or locks only columns 2 through 4.
        /// </summary>
        private void fpP1Oper2_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            var chk = false;
            if (e.Column == 0)
            {
                if (fpP1Oper2.Sheets[0].Cells[e.Row, 0].Value.ToString().ToUpper() == bool.TrueString.ToUpper())
                    chk = true;

                fpP1Oper2.Sheets[0].Cells.Get(e.Row, 2, e.Row, 4).Locked = !chk;
            }
        }

        /// <summary>
        /// Same narrower rule for fpP2Oper2: columns 2 through 4 follow the check in column 0.
        /// </summary>
        private void fpP2Oper2_Change(object sender, FarPoint.Win.Spread.ChangeEventArgs e)
        {
            var chk = false;
            if (e.Column == 0)
            {
                if (fpP2Oper2.Sheets[0].Cells[e.Row, 0].Value.ToString().ToUpper() == bool.TrueString.ToUpper())
                    chk = true;

                fpP2Oper2.Sheets[0].Cells.Get(e.Row, 2, e.Row, 4).Locked = !chk;
            }
        }

        /// <summary>
        /// Cancels any tab switch while panelERD is shown, so the user cannot leave the current tab
        /// until that panel is hidden.
        /// </summary>
        private void tabMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (panelERD.Visible)
                e.Cancel = true;
            
        }

        /// <summary>
        /// Records the selected case in Config and reloads its data. The selected value must parse
        /// as an int. btn_CaseMinus_Click also calls this directly with null arguments, which works
        /// because only the combo box is read. Any exception is swallowed; if SelectedValue is
        /// null, cboCaseIndex is already updated but cboCaseValue and the reload are not.
        /// </summary>
        private void cboCaseCount_SelectedValueChanged(object sender, EventArgs e)
        {   
            try
            {
                if (string.IsNullOrEmpty(this.cboCaseCount.Text))
                    return;

                Config.cboCaseIndex = this.cboCaseCount.SelectedIndex;
                Config.cboCaseValue = this.cboCaseCount.SelectedValue.ToString();

                ReloadCaseDataBind(int.Parse(Config.cboCaseValue));

            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// The selected text is stored as both the name and the code. Indices 0, 1 and 2 set
        /// num2ndConcentration to 98, 37 and 100; any other index leaves the current concentration
        /// unchanged.
        /// </summary>
        private void cbo2ndChemical_SelectedValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.cbo2ndChemical.Text))
                return;
            Config.s2ndChemicalName = this.cbo2ndChemical.Text;
            Config.s2ndChemicalCode = this.cbo2ndChemical.Text;
            Config.cbo2ndChemicalIndex = this.cbo2ndChemical.SelectedIndex;
            
            switch (this.cbo2ndChemical.SelectedIndex)
            {
                case 0: num2ndConcentration.Value = 98; break;
                case 1: num2ndConcentration.Value = 37; break;
                case 2: num2ndConcentration.Value = 100; break;
            }
        }

        /// <summary>
        /// Same as the second-chemical handler, applied to the post chemical and
        /// numPostConcentration.
        /// </summary>
        private void cboPostChemical_SelectedValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.cboPostChemical.Text))
                return;
            Config.sPostChemicalName = this.cboPostChemical.Text;
            Config.sPostChemicalCode = this.cboPostChemical.Text;
            Config.cboPostChemicalIndex = this.cboPostChemical.SelectedIndex;
            switch (this.cboPostChemical.SelectedIndex)
            {
                case 0: numPostConcentration.Value = 98; break;
                case 1: numPostConcentration.Value = 37; break;
                case 2: numPostConcentration.Value = 100; break;
            }
        }
                
        /// <summary>
        /// vcase is the number of the new case, and vcasesel is the currently selected case as a
        /// 1-based number. Example: with two cases and Case 2 selected, vcase is 3 and vcasesel is
        /// 2. Case 2's data is stored if COLUMN_2 exists, row (3, "Case3", "N") is added and the
        /// selection moves to 3.
        /// </summary>
        private void btn_CasePlus_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                int vcase = Config.dtCnt.Rows.Count + 1;

                int vcasesel = cboCaseCount.SelectedIndex + 1;

                // If the selected case already has a column in dtCase, its data is stored before
                // the selection moves to the new case. This runs before the row is added, as the
                // bound list may drop its selection when it grows.
                if (Config.dtCase.Columns.Contains("COLUMN_" + vcasesel.ToString()))
                {
                    SetCaseDataBind(vcasesel);
                }
                Config.dtCnt.Rows.Add(vcase, "Case" + vcase.ToString(), "N");

                // Count - 2 is the row that was last before the add; it gets CHK "Y" while the new
                // row starts with "N".
                Config.dtCnt.Rows[Config.dtCnt.Rows.Count - 2]["CHK"] = "Y";
                cboCaseCount.SelectedValue = vcase;

                // The column added is the one for the previously selected case (vcasesel), not for
                // the new case, so the next store for that case has a place to go.
                if (!Config.dtCase.Columns.Contains("COLUMN_" + vcasesel.ToString())) { Config.dtCase.Columns.Add("COLUMN_" + vcasesel.ToString(), typeof(string)); }
                
                // Refreshes the combo box before GenerationCaseCount builds the layout for vcase
                // cases.
                cboCaseCount_Click(null, null);

                GenerationCaseCount(vcase);
            }
            catch (Exception)
            {
                // Any failure restores the default cursor and ends without a message; finally also
                // resets the cursor on success.
                this.Cursor = Cursors.Default;
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
           
        }

        private void btn_CaseMinus_Click(object sender, EventArgs e)
        {
            DataTable dtNew = new DataTable();

            // Re-running the click and selection handlers first brings Config's case index and
            // value up to date with the combo box before idx is read.
            cboCaseCount_Click(null, null);
            cboCaseCount_SelectedValueChanged(null, null);

            // iDtCntRows is the case count after removal, and idx is the selected case as a
            // 1-based number. With a single case the removal is refused before the confirmation
            // prompt.
            int iDtCntRows = Config.dtCnt.Rows.Count - 1;
            int idx = cboCaseCount.SelectedIndex + 1;

            if (Config.dtCnt.Rows.Count == 1)
            {
                MessageBox.Show(Util.GetMessage("MESSAGE.PMSG011"));
                return;
            }

            if (MessageBox.Show(Util.GetMessage("MESSAGE.PMSG049") + " ( Case " + cboCaseCount.SelectedValue?.ToString() + " )", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)

            {
                return;
            }



            // The combo item is removed by its text, and Colcount then receives the number of the
            // case being removed.
            cboCaseCount.RemoveItem(idx.ToString());
            Colcount(idx);

            // dtCnt is rebuilt from a copy, renumbered 1..iDtCntRows and every CHK set to "Y".
            // Names are taken by position from the first iDtCntRows rows of the copy. Example:
            // three cases with Case 2 selected yield rows (1, name of copy row 0) and (2, name of
            // copy row 1).
            dtNew = Config.dtCnt.Copy();
            Config.dtCnt.Clear();
            for (int i = 0; i < iDtCntRows; i++)
                Config.dtCnt.Rows.Add(i + 1, dtNew.Rows[i][1].ToString(), "Y");

            // Reset Index
            if (idx > 1)
            {
                // For idx above 1, the selection stays at number idx, and the text is set to the
                // name in copy row idx - 2; for idx 2, that is copy row 0.
                cboCaseCount.SelectedValue = idx;
                cboCaseCount.Text = dtNew.Rows[idx - 2][1].ToString();
            }
            else
            {
                cboCaseCount.SelectedValue = 1;
            }

            // dtTemp is emptied before the reload, so the reloaded case does not see leftovers
            // from the removed one; GenerationCaseCount then rebuilds the layout for the reduced
            // count.
            Config.dtTemp.Clear();
            this.ReloadCaseDataBind(int.Parse(cboCaseCount.SelectedValue.ToString()));

            GenerationCaseCount(iDtCntRows);
        }

       
        #endregion

        #region fpSpread & FormEvent

        /// <summary>
        /// Takes over pasting only when the selection spans more than one row or column; a
        /// single-cell paste is left to the grid's own handling.
        /// </summary>
        private void fpPass_ClipboardPasting(object sender, FarPoint.Win.Spread.ClipboardPastingEventArgs e)
        {
            FarPoint.Win.Spread.Model.CellRange range1 = null;

            string iClipText = null;
            string[] iClipRow = null;
            string[] iClipCols = null;
            int iSelCount = 0;
            int iColCount;

            range1 = fpPass.Sheets[0].GetSelection(0);
            if (range1.RowCount > 1 | range1.ColumnCount > 1)
            {
                // paste to multiple cells...
                e.Handled = true;
                // The grid's default paste is already suppressed at this point, so a clipboard
                // without text pastes nothing.
                if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text) == true)
                {
                    iClipText = (string)(Clipboard.GetDataObject().GetData(DataFormats.Text));
                    // Splitting on '\r' leaves a trailing piece after the final line break, hence
                    // Length - 1 as the block height, with a minimum of 1. Example:
                    // "1\t2\r\n3\t4\r\n" splits into three pieces, giving a 2-row, 2-column block.
                    iClipRow = iClipText.Split('\r');
                    iSelCount = Math.Max(iClipRow.Length - 1, 1);
                    iClipCols = iClipRow[0].Split('\t');
                    iColCount = iClipCols.Length;
                    // The clipboard block is tiled across the selection in steps of its height and
                    // width; a 4×4 selection gets the 2×2 block four times. Whole blocks are
                    // written, so a selection that is not a multiple of the block size receives
                    // cells past its edge.
                    for (int row = range1.Row; row <= range1.Row + range1.RowCount - 1; row += iSelCount)
                    {
                        for (int i = 0; i <= (iSelCount - 1); i++)
                        {
                            iClipCols = iClipRow[i].Split('\t');
                            for (int col = range1.Column; col <= range1.Column + range1.ColumnCount - 1; col += iColCount)
                            {
                                for (int j = 0; j <= (iColCount - 1); j++)
                                {
                                    // Span rows/columns
                                    string iTemp = iClipCols[j];
                                    // Trimming '\n' removes the line-feed half of "\r\n" that
                                    // starts each row after the first.
                                    fpPass.Sheets[0].SetValue(row + i, col + j, iTemp.Trim(new char[] { '\n', '\u001E' }));
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+C and Ctrl+V are handled only in column 1. Copy stores the active value both in
        /// Config.fpPassClipBoard and on the system clipboard. Paste writes the stored Config
        /// value, not the system clipboard, and only into an unlocked cell when that value is
        /// non-empty. Any exception is shown in a message box.
        /// </summary>
        private void fpPass_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                FarPoint.Win.Spread.Cell Cell = fpPass.Sheets[0].ActiveCell;

                int intRow = fpPass.Sheets[0].ActiveRowIndex;
                int intCol = fpPass.Sheets[0].ActiveColumnIndex;

                if (e.Control && e.KeyCode == Keys.C)
                {
                    if (intRow >= 0 & intCol == 1)
                    {
                        Config.fpPassClipBoard = fpPass.Sheets[0].GetValue(intRow, intCol).ToString();
                        Clipboard.SetText(fpPass.Sheets[0].GetValue(intRow, intCol).ToString());
                    }    
                }
                else if (e.Control && e.KeyCode == Keys.V)
                {
                    bool bValue = Cell.Locked;

                    if (intRow >= 0 && intCol == 1 && !string.IsNullOrEmpty(Config.fpPassClipBoard) && !bValue)
                    {
                        fpPass.Sheets[0].SetValue(intRow, intCol, Config.fpPassClipBoard);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }       

        /// <summary>
        /// The label follows the checkbox: a fixed RGB color when the checkbox is enabled and gray
        /// when it is disabled; the five handlers below apply the same rule to their own pair.
        /// </summary>
        private void chkSplit_EnabledChanged(object sender, EventArgs e)
        {
            if (chkSplit.Enabled)
            {
                this.lblSplit.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                this.lblSplit.ForeColor = Color.Gray;
            }
        }

        private void chkAutoArrayDesign_EnabledChanged(object sender, EventArgs e)
        {
            if (chkAutoArrayDesign.Enabled)
            {
                this.lblAutoArrayDesign.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                this.lblAutoArrayDesign.ForeColor = Color.Gray;
            }
        }

        private void chk1PassConcentrate_EnabledChanged(object sender, EventArgs e)
        {
            if (chk1PassConcentrate.Enabled)
            {
                this.lbl1PassConcentrate.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                this.lbl1PassConcentrate.ForeColor = Color.Gray;
            }
        }

        private void chk2PassConcentrate_EnabledChanged(object sender, EventArgs e)
        {
            if (chk2PassConcentrate.Enabled)
            {
                this.lbl2PassConcentrate.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                this.lbl2PassConcentrate.ForeColor = Color.Gray;
            }
        }

        private void chk2ndPasspH_EnabledChanged(object sender, EventArgs e)
        {
            if (chk2ndPasspH.Enabled)
            {
                this.lbl2ndPasspH.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                this.lbl2ndPasspH.ForeColor = Color.Gray;
            }
        }

        private void chkPostTrement_EnabledChanged(object sender, EventArgs e)
        {
            if (chkPostTrement.Enabled)
            {
                this.lblPostTrement.ForeColor = Color.FromArgb(31, 88, 178);
            }
            else
            {
                this.lblPostTrement.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// The label is shown or hidden together with its checkbox.
        /// </summary>
        private void chkAutoArrayDesign_VisibleChanged(object sender, EventArgs e)
        {
            this.lblAutoArrayDesign.Visible = chkAutoArrayDesign.Visible;
        }

        /// <summary>
        /// Runs the Leave logic on every value change, so spinner clicks take effect without focus
        /// leaving the control.
        /// </summary>
        private void numTemp_ValueChanged(object sender, EventArgs e)
        {
            numTemp_Leave(null, null);
        }


        /// <summary>
        /// Does nothing while panelERD is visible and closes the panel if it is already open, so
        /// the button toggles. The value at dtPass row 9, truncated to an int, sets the array count
        /// for each pass: 1→3, 2→6, 3→9, otherwise 1. A value above 3 shows a message and stops,
        /// after the count for that pass has already been set to 1.
        /// </summary>
        private void btn_Hybrid_Click(object sender, EventArgs e)
        {
            if (panelERD.Visible)
                return;

            if (panelHybrid.Visible)
            {
                btn_Close_Click(null, null);
                return;
            }

            if ((int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1)) == 1)
            {
                Config.PassArryCnt1 = 3;
            }
            else if ((int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1)) == 2)
            {
                Config.PassArryCnt1 = 6;
            }
            else if ((int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1)) == 3)
            {
                Config.PassArryCnt1 = 9;
            }
            else
            {
                Config.PassArryCnt1 = 1;
            }

            if ((int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1)) > 3)
            {
                MessageBox.Show(Util.GetMessage("MESSAGE.PMSG032") + " at Pass1");
                return;
            }


            if ((int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 2)) == 1)
            {
                Config.PassArryCnt2 = 3;
            }
            else if ((int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 2)) == 2)
            {
                Config.PassArryCnt2 = 6;
            }
            else if ((int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 2)) == 3)
            {
                Config.PassArryCnt2 = 9;
            }
            else
            {
                Config.PassArryCnt2 = 1;
            }

            if ((int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 2)) > 3)
            {
                MessageBox.Show(Util.GetMessage("MESSAGE.PMSG032") + " at Pass2");
                return;
            }


            // Hybrid data is reinitialized unless both hybridcheck and chkHybrid are set.
            if (!hybridcheck || !chkHybrid.Checked)
            {
                hybridinit();

            }

            // Seeding happens only while dtHybrid2 row 0, column 1 is empty, and only when
            // dtArray1 is not "Hybrid" or there are two passes. One pass fills fpHybrid1 through
            // Config.Hybrid1Value.
            if (string.IsNullOrEmpty(Util.GetDtValue(Config.dtHybrid2, 0, 1)))
            {
                // Array
                if (Util.GetDtValue(Config.dtArray1, 0, 1) != "Hybrid" || Config.iPassQty == 2)
                {

                    if (Config.iPassQty == 1)
                    {
                        Config.Hybrid1Value(fpHybrid1);
                    }
                    else
                    {
                        // Columns 1–3 get width 95 and columns 4–9 width 0, leaving three visible
                        // value columns.
                        fpHybrid2.Sheets[0].Columns.Get(1, 3).Width = 95;
                        fpHybrid2.Sheets[0].Columns.Get(4, 9).Width = 0;

                        // Tracing the loop: row 0 gets array row 0, rows 1 and 2 both end with
                        // array row 2 (array row 1 if there are only two), and each row from 3 on
                        // gets the array row of the same index. Row 1 is then overwritten with 1.
                        for (int i = 0; i < Config.dtArray2.Rows.Count; i++)
                        {
                            if (i == 1)
                            {
                                Config.dtHybrid2.Rows[2]["ARRAY1"] = Util.GetDtValue(Config.dtArray2, i, "ARRAY1");
                            }
                            if (i == 2)
                            {
                                Config.dtHybrid2.Rows[1]["ARRAY1"] = Util.GetDtValue(Config.dtArray2, i, "ARRAY1");
                            }
                            Config.dtHybrid2.Rows[i]["ARRAY1"] = Util.GetDtValue(Config.dtArray2, i, "ARRAY1");
                        }

                        Config.dtHybrid2.Rows[1]["ARRAY1"] = 1;

                        // Finds the dtElementProperty row whose column 0 matches the first array
                        // element. Its column 80 goes into dtHybrid2 row 20 and, as a number, into
                        // arr2ModelSize[0].
                        int r = Config.DtFindRow(Config.dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(Config.dtArray2, 0, "ARRAY1"));
                        Config.dtHybrid2.Rows[20]["ARRAY1"] = Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], r, 80);
                        Config.arr2ModelSize[0] = Util.String2Double(Util.GetDtValue(Config.dsData.Tables["dtElementProperty"], r, 80));

                        
                    }
                }
            }
            // Both snapshot tables are cleared before copying, so dtOriHybrid1 and dtOriHybrid2
            // hold only the current rows after an Upsert load.
            Config.dtOriHybrid1.Clear();
            Config.dtHybrid1.AsEnumerable().CopyToDataTable(Config.dtOriHybrid1, LoadOption.Upsert);
            
            Config.dtOriHybrid2.Clear();
            Config.dtHybrid2.AsEnumerable().CopyToDataTable(Config.dtOriHybrid2, LoadOption.Upsert);

            fpHybrid1.Sheets[0].DataSource = Config.dtHybrid1;
            fpHybrid2.Sheets[0].DataSource = Config.dtHybrid2;

            chkSameElementtype.Checked = false;

            // Showing the panel raises panelHybrid_VisibleChanged, which disables the system tabs.
            panelHybrid.Visible = true;
        }

        private void btn_ClearProjectInfo_Click(object sender, EventArgs e)
        {
            txtProjectName.Text = "";
            txtProjectedBy.Text = "";
            txtProjectNote.Text = "";
            txtWebSite.Text = "";
            txtCompany.Text = "";
            txtEmail.Text = "";
        }

        /// <summary>
        /// Each recent-file item reads its path from the registry key held in Config (sREG_File1
        /// through sREG_File5) and opens it with OpenWithCSM.
        /// </summary>
        private void Menu_FIle_1_Click(object sender, EventArgs e)
        {
            OpenWithCSM(Util.ReadRegistry(Config.sREG_File1));
        }

        private void Menu_FIle_2_Click(object sender, EventArgs e)
        {
            OpenWithCSM(Util.ReadRegistry(Config.sREG_File2));
        }

        private void Menu_FIle_3_Click(object sender, EventArgs e)
        {
            OpenWithCSM(Util.ReadRegistry(Config.sREG_File3));
        }

        private void Menu_FIle_4_Click(object sender, EventArgs e)
        {
            OpenWithCSM(Util.ReadRegistry(Config.sREG_File4));
        }

        private void Menu_FIle_5_Click(object sender, EventArgs e)
        {
            OpenWithCSM(Util.ReadRegistry(Config.sREG_File5));
        }

        /// <summary>
        /// System tabs stay disabled for as long as the hybrid panel is shown and are re-enabled
        /// when it hides.
        /// </summary>
        private void panelHybrid_VisibleChanged(object sender, EventArgs e)
        {
            if (panelHybrid.Visible)
                TabSystemEnabled(false);
            else
                TabSystemEnabled(true);
        }

        /// <summary>
        /// Rewrites the text rounded to 2 places in the current culture's "N" format, then stores
        /// the parsed number. Setting Text inside its own TextChanged raises the event again, so
        /// the formatted text is parsed once more. Example under en-US: "1234.567" becomes
        /// "1,234.57" and dTotalCation 1234.57. Parse errors are rethrown to the caller.
        /// </summary>
        private void txtTotalCation_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtTotalCation.Text))
                {
                    txtTotalCation.Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:N}", Math.Round(Convert.ToDouble(txtTotalCation.Text), 2));
                    Config.dTotalCation = double.Parse(txtTotalCation.Text);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same formatting and storing for the anion total, into Config.dTotalAnion.
        /// </summary>
        private void txtTotalAnion_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtTotalAnion.Text))
                {
                    txtTotalAnion.Text = string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:N}", Math.Round(Convert.ToDouble(txtTotalAnion.Text), 2));
                    Config.dTotalAnion = double.Parse(txtTotalAnion.Text);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
