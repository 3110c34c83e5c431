/*
 * Event handlers and helpers on the main form keep the shared Config tables in step with the
 * controls. Pass-count changes show or hide the second-pass controls and seed or clear its array
 * defaults. Unit combo boxes rewrite the displayed columns of dtPass, dtArrRec and the array
 * tables from their stored base columns. Opening a case file first offers to save pending changes,
 * then reloads the case binding and replays the pH and feed handlers. Most handlers work only on
 * Config, so other parts of the form see their results through those shared tables and flags.
 */
using System;
using System.Windows.Forms;

using FarPoint.Win.Spread;

using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace MAIN
{
    public partial class frmMain : frmBase
    {
        /// <summary>
        /// Switches the form between two-pass and single-pass layouts from Config.iPassQty. A value
        /// of 2 takes the first branch, any other value of 1 or more takes the single-pass branch,
        /// and 0 or a negative value changes nothing.
        /// </summary>
        private void grdCationChanged()             // CMS160713
        {
            // The auto-array flag is captured here and the checkbox is set only after
            // InitializePassValue(2) runs, so it shows the value held before re-initialising.
            int iPassQty = Config.iPassQty;
            bool bchkAutoArrayDesign = false;
            if (iPassQty == 2)
            {
                bchkAutoArrayDesign = Config.bchkAutoArrayDesign;
                // Row 9 of dtPass is also the per-pass element-count row that
                // cboPressure_SelectedValueChanged loops over, so pass 2 gets a count of 1.
                Config.dtPass.Rows[9]["PASS2"] = 1;

                fpPass.Sheets[0].Columns.Get(2).Visible = true;

                this.panelPass2.Visible = true;
                this.btn_pass2.Visible = true;

                this.chk2ndPasspH.Enabled = true;
                this.chkSplit.Enabled = true;       // CMS130617
                this.chk2PassConcentrate.Enabled = true;        // CMS140219

                this.fpHybrid2.Sheets[0].Columns[1, 9].Visible = false;       // CMS130610
                this.fpHybrid2.Sheets[0].Columns[1, 3].Visible = true;

                // Seeds the pass-2 array column with a fixed element model and the values 1 and 2
                // in rows 1 and 2; the single-pass branch blanks these same three cells.
                Config.dtArray2.Rows[0]["ARRAY1"] = "RE8040-BE";              // 1:1-0 설정
                Config.dtArray2.Rows[1]["ARRAY1"] = "1";
                Config.dtArray2.Rows[2]["ARRAY1"] = "2";

                // Calling both ERD handlers with null arguments copies the current checkbox states
                // into Config.bchkTC and Config.bchkPX before the pass values are re-initialised.
                chkErdTurboCharger_CheckedChanged(null, null);                  // Critical Point7
                chkErdPressExchanger_CheckedChanged(null, null);                // Critical Point8

                GInitializeFunc.InitializePassValue(2);
                if (bchkAutoArrayDesign)
                {
                    chkAutoArrayDesign.Checked = true;
                }
                // All three summary graphs are redrawn in both branches so the pass-2 panel is
                // refreshed even when it is hidden.
                GDraw.showSummaryGraph(panelpic_System, txtSystemMessage);
                GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage);
                GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage);
            }
            else if (iPassQty >= 1)
            {
                fpPass.Sheets[0].Columns.Get(2).Visible = false;

                this.panelPass2.Visible = false;
                this.btn_pass2.Visible = false;
                this.chk2ndPasspH.Enabled = false;
                // Unchecking the second-pass pH box and disabling its panel stops a single-pass
                // design from keeping a second-pass pH setting.
                this.chk2ndPasspH.Checked = false;
                this.chkSplit.Enabled = false;
                this.chk2PassConcentrate.Enabled = false;       // CMS140219
                this.Panel2PasspH_SetEnabled(false);

                this.fpHybrid2.Sheets[0].Columns[1, 3].Visible = false;

                Config.dtArray2.Rows[0]["ARRAY1"] = "";
                Config.dtArray2.Rows[1]["ARRAY1"] = "";
                Config.dtArray2.Rows[2]["ARRAY1"] = "";

                chkErdTurboCharger_CheckedChanged(null, null);                  // Critical Point7
                chkErdPressExchanger_CheckedChanged(null, null);                // Critical Point8

                GInitializeFunc.InitializePassValue(1);

                GDraw.showSummaryGraph(panelpic_System, txtSystemMessage);
                GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage);
                GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage);
            }
        }

        /// <summary>
        /// Only mirrors the checkbox into Config.bchkTC; grdCationChanged also calls it directly
        /// with null arguments to re-sync that flag.
        /// </summary>
        private void chkErdTurboCharger_CheckedChanged(object sender, EventArgs e)
        {
            Config.bchkTC = chkErdTurboCharger.Checked;             // CMS150216
        }

        /// <summary>
        /// Recomputes the ion totals from the feed pH control's value: TDS only when ion analysis
        /// is on, then CO2/CO3, total alkalinity, and the cation/anion sums written into the three
        /// text boxes.
        /// </summary>
        private void numTemp_Validate()
        {
            double dTemp = (double)numFeedpH.Value;
            if (Config.bchkIonAnalysis)
            {
                GGlobalFunc.GTDSSetValue(0, false, null, dTemp);    // CMS150723
            }
            GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);
            GGlobalFunc.GTotAKSetValue(0, false, null, 0);
            GGlobalFunc.GTotIonCASetValue(txtExtraIon, txtTotalAnion, txtTotalCation);      // CMS160308
        }

        /// <summary>
        /// Only mirrors the checkbox into Config.bchkPX; grdCationChanged also calls it with null
        /// arguments to re-sync the flag.
        /// </summary>
        private void chkErdPressExchanger_CheckedChanged(object sender, EventArgs e)
        {
            Config.bchkPX = chkErdPressExchanger.Checked;
        }

        /// <summary>
        /// Before loading a file, decides whether unsaved work exists and, if it does, runs the
        /// save handler first.
        /// </summary>
        private void btn_Open_Click(object sender, EventArgs e)
        {
            bool ret = false;

            // With no file name, MTdsExistCheck decides whether there is anything to save;
            // otherwise the current case is bound and MChangedData reports whether it changed.
            if (txtFile.Text.Length == 0)
                ret = GGlobalFunc.MTdsExistCheck();
            else
            {
                // Adds the "COLUMN_n" column for the selected case number on first use so
                // SetCaseDataBind has a column to bind; int.Parse throws if the selected value is
                // null or not an integer.
                if (!Config.dtCase.Columns.Contains("COLUMN_" + int.Parse(cboCaseCount.SelectedValue.ToString()).ToString()))
                {
                    Config.dtCase.Columns.Add("COLUMN_" + int.Parse(cboCaseCount.SelectedValue.ToString()).ToString(), typeof(string));
                }

                SetCaseDataBind(int.Parse(cboCaseCount.SelectedValue.ToString()));

                ret = GGlobalFunc.MChangedData();
            }

            if (ret)
            {
                // 저장여부 확인
                btn_Save_Click(null, null);
            }

            if (LoadCSMFile())
            {
                // After a successful load the case list is rebuilt, the stored case is rebound,
                // the cursor goes to row 0, column 1 of the cation grid, and the pH and feed
                // handlers are replayed to refresh values derived from the loaded data.
                GenerationCaseCount(999);
                ReloadCaseDataBind(int.Parse(Config.cboCaseValue));

                fpCation.Focus();
                fpCation.Sheets[0].SetActiveCell(0, 1);

                numFeedpH_ValueChanged(null, null);
                cboFeed_SelectedValueChanged(null, null);
            }
        }

        /// <summary>
        /// Copies every edited cell's text into dtScale at the same position; only row 0, the
        /// target pH, gets a range check.
        /// </summary>
        private void fpScale_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            double dTemp = 0.0;

            Config.dtScale.Rows[e.Row][e.Column] = fpScale.Sheets[0].Cells[e.Row, e.Column].Text;

            switch (e.Row)
            {
                case 0:                 // Target pH
                    // TryParse leaves dTemp at 0 on text that does not parse, so "abc" ends up as
                    // 0 through the dTemp == 0.0 branch below.
                    double.TryParse(fpScale.Sheets[0].Cells[e.Row, e.Column].Text, out dTemp);
                    // The value is checked against bounds 0 and 14; when the second element of the
                    // result is "FALSE" it is reset to 0.
                    string[] retMessage = GGlobalFunc.GValidateCheck(dTemp.ToString(), 0, 14);
                    if (retMessage[1] == "FALSE")
                    {
                        dTemp = 0.0;
                    }
                    // Zero, whether typed, unparseable or rejected, is written back as a number to
                    // both the table and the grid cell, replacing the raw text stored above.
                    if (dTemp == 0.0)
                    {
                        Config.dtScale.Rows[0][e.Column] = dTemp;
                        fpScale.Sheets[0].Cells[0, e.Column].Value = dTemp;
                    }

                    break;
            }
        }

        /// <summary>
        /// Resets the scaling and dosing controls to their defaults and recalculates feed
        /// adjustment and rejection with zero dosing arguments.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {

            double temp_c = 0;          // Feed Temp.
            double temp_k = 0;
            double R100 = 0;
            double target_ph = 0;

            // Recovery comes from dtPass row 1, column 4 and is turned into a fraction below; for
            // example 45 becomes R100 = 0.45.
            Config.dSysRecv = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, 4));       // 한계회수율
            // Target pH is read from dtScale column 1 and copied into column 2 of the same row.
            target_ph = Util.String2Double(Util.GetDtValue(Config.dtScale, 0, 1));      // CMS151231
            Config.dtScale.Rows[0][2] = target_ph;                     // CMS151231
            // UserData holds the temperature in Celsius (cboTemp_SelectedValueChanged converts
            // from it for display), so Kelvin is Celsius + 273.15; 25 C gives 298.15 K.
            temp_c = (double)numSystemTemp.UserData;        // CMS151231
            temp_k = temp_c + 273.15d;

            R100 = Config.dSysRecv / 100.0d;

            chkScale_0.Checked = false;
            numCaLeakage.Value = (decimal)0.1;       // CMS160308
            numMgLeakage.Value = (decimal)0.0;
            chkScale_1.Checked = false;             // since 2.0.1.0
            cboDosingChemical.SelectedIndex = 0;

            GCalcIon.GCalcFeedAdj(temp_c, temp_k, R100, target_ph, 0, 0, 0, false, 0, 0);
            GCalcIon.GCalcFeedRej(temp_c, temp_k, R100, 0, 0, 0, false);

        }

        /// <summary>
        /// Rewrites the display columns of dtPass and dtArrRec in the selected flow unit. Columns 4
        /// and 5 hold the stored values, columns 1 and 2 get the converted values, and column 3
        /// gets the unit text.
        /// </summary>
        private void cboFlow_SelectedValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboFlow.Text))
            {
                return;
            }

            double dTemp = 0.0;
            double dTemp1 = 0.0;
            string sTemp;

            Config.cboFlowValue = cboFlow.Text;
            Config.cboFlowIndex = cboFlow.SelectedIndex;

            sTemp = cboFlow.Text;

            // The split flow from row 16, column 4 is kept in dTemp1 because the seawater-flow row
            // is split between the two displayed columns.
            dTemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 4));      // Pass-1-Pass-split
            dTemp1 = dTemp;
            dTemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 4));       // CMS151223    CMS_NEW  In Sea Water Flow 
            // Column 1 of row 0 shows the inlet flow minus the split; with 100 in column 4 and 20
            // in the split, 80 is converted.
            dTemp = GGlobalFunc.MChangeUnit(0, dTemp - dTemp1, true);
            Config.dtPass.Rows[0][1] = dTemp;                          // In Sea Water Flow 

            dTemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 4));       // Pass-1-Permeate
            dTemp = GGlobalFunc.MChangeUnit(0, dTemp, true);
            Config.dtPass.Rows[2][1] = dTemp;                           // Pass-1-Permeate
            dTemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 4));       // CMS150302    EDR ERD-1   Product
            dTemp = GGlobalFunc.MChangeUnit(0, dTemp, true);
            Config.dtPass.Rows[7][1] = dTemp;                           // Pass-1-Permeate at ERD
            // The converted values are also stored in the Funcdef tags, so other code reading
            // those tags sees them in the selected unit.
            Funcdef.Pass_1_Perm_Blend_Tag = dTemp;                      // since 3.2.2.6

            dTemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 8, 4));       // CMS150302    EDR ERD-2   Pass-1 ERD Booster Discharge
            dTemp = GGlobalFunc.MChangeUnit(0, dTemp, true);
            Config.dtPass.Rows[8][1] = dTemp;                           // Pass-1 ERD Booster Discharge

            dTemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 4));      // Pass-1-Pass-split
            dTemp = GGlobalFunc.MChangeUnit(0, dTemp, true);
            Config.dtPass.Rows[16][1] = dTemp;                          // Pass-1-Pass-split
            Funcdef.Pass_1_Pass_Split_Tag = dTemp;                      // since 3.0.0.1

            dTemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 5));       // CMS151223    CMS_NEW  In Sea Water Flow
            // Column 2 of row 0 shows column 5 plus the same split, so with 30 in column 5 and a
            // split of 20, 50 is converted.
            dTemp = GGlobalFunc.MChangeUnit(0, dTemp + dTemp1, true);
            Config.dtPass.Rows[0][2] = dTemp;                                 // In Sea Water Flow

            dTemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 5));       // Pass-1-Permeate
            dTemp = GGlobalFunc.MChangeUnit(0, dTemp, true);
            Config.dtPass.Rows[2][2] = dTemp;                           // Pass-1-Permeate
            dTemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 5));       // Pass-1 ERD Product
            dTemp = GGlobalFunc.MChangeUnit(0, dTemp, true);
            Config.dtPass.Rows[7][2] = dTemp;                           // Pass-1 ERD Product
            Funcdef.Pass_2_Perm_Blend_Tag = dTemp;                      // since 3.2.2.6

            Config.dtPass.Rows[0][3] = sTemp;               // In Sea Water Flow
            Config.dtPass.Rows[2][3] = sTemp;               // Permeate Flow
            Config.dtPass.Rows[7][3] = sTemp;               // Pass_1_Product Flow
            Config.dtPass.Rows[8][3] = sTemp;               // Pass_1_ERD Booster Discharge Flow       // CMS150302
            Config.dtPass.Rows[16][3] = sTemp;               // Pass_1_Split Flow

            #region // CMS150415    since 3.0.1.0
            // The recommended average permeate flux row of dtArrRec is converted with the flow
            // unit kind (0), not the flux kind (2) used in cboFlux_SelectedValueChanged.
            dTemp = Util.String2Double(Util.GetDtValue(Config.dtArrRec, 2, 4));       // Recommended Avg. Permeate Flux
            dTemp = GGlobalFunc.MChangeUnit(0, dTemp, true);
            Config.dtArrRec.Rows[2][1] = dTemp;

            dTemp = Util.String2Double(Util.GetDtValue(Config.dtArrRec, 2, 5));       // Recommended Avg. Permeate Flux
            dTemp = GGlobalFunc.MChangeUnit(0, dTemp, true);
            Config.dtArrRec.Rows[2][2] = dTemp;

            Config.dtArrRec.Rows[2][3] = sTemp;

            #endregion
        }

        /// <summary>
        /// Converts the pass-1 average flux row (row 6) of dtPass from stored columns 4 and 5 into
        /// display columns 1 and 2 with unit kind 2, and stores the selected unit value in column
        /// 3.
        /// </summary>
        private void cboFlux_SelectedValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboFlux.Text))
            {
                return;
            }

            double dTemp = 0.0;
            string sTemp;

            Config.cboFluxValue = cboFlux.Text;
            Config.cboFluxIndex = cboFlux.SelectedIndex;
            sTemp = cboFlux.SelectedValue.ToString();

            dTemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, 4));           // Pass-1 Avg Flux
            dTemp = GGlobalFunc.MChangeUnit(2, dTemp, true);
            Config.dtPass.Rows[6][1] = dTemp;                               // Pass-1 Avg Flux

            dTemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, 5));           // Pass-1 Avg Flux
            dTemp = GGlobalFunc.MChangeUnit(2, dTemp, true);
            Config.dtPass.Rows[6][2] = dTemp;                               // Pass-1 Avg Flux

            Config.dtPass.Rows[6][3] = sTemp;
        }

        /// <summary>
        /// Converts the pressure rows of both array tables; the element count for each pass comes
        /// from dtPass row 9, column 1 or 2.
        /// </summary>
        private void cboPressure_SelectedValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboPressure.Text))
            {
                return;
            }

            double dTemp = 0.0;
            string sTemp, sTemp2;

            sTemp2 = cboPressure.Text;

            Config.cboPressureValue = cboPressure.Text;
            Config.cboPressureIndex = cboPressure.SelectedIndex;

            for (int i = 1; i <= 2; i++)
            {
                if (i == 1)                 // Pass-1 Elem.
                {
                    // The count is truncated to int, so 0 or an empty pass runs no iterations;
                    // Double.Parse throws if any source cell is empty or not numeric.
                    for (int j = 1; j <= (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, i)); j++)
                    {
                        // Stored rows 16, 17 and 22 feed the displayed rows 3, 4 and 21 of the
                        // same column, so the source rows are never overwritten.
                        sTemp = Util.GetDtValue(Config.dtArray1, 16, j);
                        dTemp = GGlobalFunc.MChangeUnit(1, Double.Parse(sTemp), true);
                        Config.dtArray1.Rows[3][j] = dTemp;                    // Elem. Interstage Press.

                        sTemp = Util.GetDtValue(Config.dtArray1, 17, j);
                        dTemp = GGlobalFunc.MChangeUnit(1, Double.Parse(sTemp), true);
                        Config.dtArray1.Rows[4][j] = dTemp;                    // Elem. Perm. back Press.

                        sTemp = Util.GetDtValue(Config.dtArray1, 22, j);
                        dTemp = GGlobalFunc.MChangeUnit(1, Double.Parse(sTemp), true);
                        Config.dtArray1.Rows[21][j] = dTemp;                   // Elem. length head loss
                    }
                }
                else                        // Pass-2.
                {
                    for (int j = 1; j <= (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, i)); j++)
                    {
                        sTemp = Util.GetDtValue(Config.dtArray2, 16, j);
                        dTemp = GGlobalFunc.MChangeUnit(1, Double.Parse(sTemp), true);
                        Config.dtArray2.Rows[3][j] = dTemp;                    // Elem. Interstage Press.

                        sTemp = Util.GetDtValue(Config.dtArray2, 17, j);
                        dTemp = GGlobalFunc.MChangeUnit(1, Double.Parse(sTemp), true);
                        Config.dtArray2.Rows[4][j] = dTemp;                    // Elem. Perm. back Press.

                        sTemp = Util.GetDtValue(Config.dtArray2, 22, j);
                        dTemp = GGlobalFunc.MChangeUnit(1, Double.Parse(sTemp), true);
                        Config.dtArray2.Rows[21][j] = dTemp;                   // Elem. length head loss
                    }
                }
            }
        }

        /// <summary>
        /// Shows both temperature controls in the chosen unit while their UserData stays in
        /// Celsius, so switching back and forth does not accumulate rounding.
        /// </summary>
        private void cboTemp_SelectedValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboTemp.Text))
            {
                return;
            }

            Config.cboTempValue = cboTemp.Text;
            Config.cboTempIndex = cboTemp.SelectedIndex;
            string sTemp;
            sTemp = cboTemp.SelectedValue.ToString();

            
            
            // "C" restores the stored Celsius values; any other selected value is treated as
            // Fahrenheit and converted from the same stored Celsius values.
            if (sTemp == "C")
            {                
                numTemp.Value = (decimal)numTemp.UserData;
                numSystemTemp.Value = (decimal)numSystemTemp.UserData;
                lblTempUnit.Text = "C";
                lblStsTempUnit.Text = "C";
                
            }
            else
            {
                numTemp.Value = (decimal)Util.Celsius2Fahrenheit((double.Parse(numTemp.UserData.ToString())));
                numSystemTemp.Value = (decimal)Util.Celsius2Fahrenheit((double.Parse(numSystemTemp.UserData.ToString())));
                lblTempUnit.Text = "F";
                lblStsTempUnit.Text = "F";
            }

        }
    }
}
