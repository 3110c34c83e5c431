/*
 * Event handlers for the operating-cost and capital-cost screens of frmMain. Numeric box edits are
 * copied into static Config fields. Spread grid edits are checked against fixed ranges for each
 * row through GGlobalFunc.GValidateCheck, and a cell that fails is reset to 0 in the grid and, for
 * the capital-cost and Oper3 grids, in its Config DataTable too. Check-box events lock or unlock a
 * row's value cells, and GCost.GrdSSOperRowActivate is told the row's new state. Most handlers
 * come in P1/P2 pairs that differ only in the grid and table they touch, and several EditChange
 * handlers also have an (int row, int column) overload so the same check can run without an
 * event-args object. Switching to tab 2 copies ERD values from Config.dtP1ERD into the numeric
 * boxes and redraws three summary graphs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;


using BRARERIX.EVLAREL.PRINT.Base;
using BRARERIX.EVLAREL.RESULT.Base;
using BRARERIX.EVLAREL.RESULT;
using BRARERIX.EVLAREL.PRINT;

using BRARERIX.EVLAREL.COMMON.Base;

namespace MAIN
{
    public partial class frmMain : BRARERIX.EVLAREL.COMMON.Forms.frmBase
    {

        /// <summary>
        /// Reacts to a change in column eColumn of row eRow of the first operating-condition grid.
        /// It acts only when that column's DataField is "COLUMN0", and then passes the row's
        /// COLUMN0 value from Config.dtP1Oper0 on to GCost.GrdSSOperRowActivate as an on/off flag.
        /// </summary>
        private void dtP1Oper0_OnColumnChanged(int eRow, int eColumn)
        {
            // Stays empty unless the COLUMN0 branch runs, so the flag test below never sees null.
            string strChecked = "";

            // Both counts are left at 0 and passed to GrdSSOperRowActivate as they are.
            int iDataRows = 0;
            int iDataCols = 0;
            
            // The decision is keyed on the bound DataTable column name, not the grid column index,
            // so the check follows COLUMN0 wherever it sits in the grid.
            string strDataField = fpP1Oper0.Sheets[0].Columns[eColumn].DataField;

            if (strDataField == "COLUMN0")
            {
                strChecked = Util.GetDtValue(Config.dtP1Oper0, eRow, "COLUMN0");

                // ToUpper makes the test case-insensitive, so "True" and "TRUE" both activate the
                // row. Any other text, including an empty string, deactivates it.
                if (strChecked.ToUpper() == "TRUE")
                {
                    // The first argument is 1 for this grid; the P2 check handler passes 2.
                    GCost.GrdSSOperRowActivate(1, iDataCols, 2, iDataRows, eRow, true);
                }
                else
                {
                    GCost.GrdSSOperRowActivate(1, iDataCols, 2, iDataRows, eRow, false);
                }
            }
            
        }

        private void fpCation_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                // Exception.ToString includes the exception type, message and stack trace, so the
                // box shows all three.
                MessageBox.Show(ex.ToString());
            }
        }        

        /// <summary>
        /// 2015-01-28 : ERD및 Pilot 계산 탭 활성화 
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set on every tab switch, before any index is checked, so it is true even for tabs
            // that need no other work.
            Config.lv_tab_onchaged = true;
            // Tab 1: put the cursor in numTDS with its whole text selected, so the first key typed
            // replaces the old value.
            if (tabMain.SelectedIndex == 1)
            {
                numTDS.Focus();
                numTDS.Select(0, numTDS.Text.ToString().Length);
            }


            
            //ERD,Pilot_Test 탭으로 이동할대, 계산하기 클릭한것과 같은 효과 내기
            if (tabMain.SelectedIndex == 2)
            {
                //ERD 선택되기전 chk1PassConcentrate.Enabled = false; 가 중복되어 방어적 코딩 하듯 넣은 코드 입니다.
                if (chkERD.Checked)
                {
                    // Runs on every visit to tab 2 while chkERD is checked, so the box stays
                    // disabled however the tab was reached.
                    chk1PassConcentrate.Enabled = false;
                }
                
                // Row 0 holds a check state in column 0 and a value in column 2. This test is
                // exact and case-sensitive ("True" only), unlike the ToUpper test in
                // dtP1Oper0_OnColumnChanged.
                if (Util.GetDtValue(Config.dtP1ERD, 0, 0) == "True")
                {
                    // The cell text is parsed by Util.String2Double and then cast to decimal for
                    // the control's Value.
                    numTE.Value = (decimal)Util.String2Double(Util.GetDtValue(Config.dtP1ERD, 0, 2));
                }

                // Row 1 carries three values, in columns 2, 3 and 4, for numPXE, numBPE and
                // numBME. These are the same columns fpP1ERD_CheckChanged locks and unlocks.
                if (Util.GetDtValue(Config.dtP1ERD, 1, 0) == "True")
                {
                    numPXE.Value = (decimal)Util.String2Double(Util.GetDtValue(Config.dtP1ERD, 1, 2));
                    numBPE.Value = (decimal)Util.String2Double(Util.GetDtValue(Config.dtP1ERD, 1, 3));
                    numBME.Value = (decimal)Util.String2Double(Util.GetDtValue(Config.dtP1ERD, 1, 4));
                }

                // Set before the three graphs are drawn.
                ablnPassReCal = true;
                // The system panel and both pass panels are redrawn with the same arguments, and
                // all three send messages to txtSystemMessage.
                GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null, null);
                GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null, null);
                GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null, null);
                
            }




        }

        private void fpPass_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
         
            
            
        }

        /// <summary>
        /// Calls the ValueChanged handler directly with null arguments, so Config.dTE holds the
        /// control's Value when focus leaves. Then an empty text box is forced to 0.
        /// </summary>
        private void numTE_Leave(object sender, EventArgs e)
        {
            // Focus 일때 Control에서 벗어나면 Value Change 이베트 강제 발생
            numTE_ValueChanged(null, null);

            // This check runs after the ValueChanged call, so for empty text the 0 written here
            // replaces whatever Value was stored a line earlier.
            if (string.IsNullOrEmpty(numTE.Text))
            {
                // Value, Text and Config.dTE are all set, so the control and the shared field
                // agree on 0.
                numTE.Value = 0.00M;
                numTE.Text = "0.00";
                Config.dTE = 0d;
            }
        }



        /// <summary>
        /// Same leave pattern as numTE_Leave, but Config.dPXE is written directly here instead of
        /// calling the ValueChanged handler.
        /// </summary>
        private void numPXE_Leave(object sender, EventArgs e)
        {
            Config.dPXE = (double)numPXE.Value;

            // Empty text overrides the Value just stored: the box shows "0.00" and Config.dPXE
            // becomes 0.
            if (string.IsNullOrEmpty(numPXE.Text))
            {
                numPXE.Value = 0.00M;
                numPXE.Text = "0.00";
                Config.dPXE = 0d;
            }           
        }

        /// <summary>
        /// Copies numBPE into Config.dBPE on leave and resets both to 0 when the text is empty.
        /// </summary>
        private void numBPE_Leave(object sender, EventArgs e)
        {
            Config.dBPE = (double)numBPE.Value;

            if (string.IsNullOrEmpty(numBPE.Text))
            {
                numBPE.Value = 0.00M;
                numBPE.Text = "0.00";
                Config.dBPE = 0d;
            }           
        }

        /// <summary>
        /// Copies numBME into Config.dBME on leave and resets both to 0 when the text is empty.
        /// </summary>
        private void numBME_Leave(object sender, EventArgs e)
        {
            Config.dBME = (double)numBME.Value;

            if (string.IsNullOrEmpty(numBME.Text))
            {
                numBME.Value = 0.00M;
                numBME.Text = "0.00";
                Config.dBME = 0d;
            }            
        }

        /// <summary>
        /// Copies numMR into Config.dMR on leave and resets both to 0 when the text is empty.
        /// </summary>
        private void numMR_Leave(object sender, EventArgs e)
        {
            Config.dMR = (double)numMR.Value;

            if (string.IsNullOrEmpty(numMR.Text))
            {
                numMR.Value = 0.00M;
                numMR.Text = "0.00";
                Config.dMR = 0d;
            }           
        }


        /// <summary>
        /// Copies the value into Config on every change. There is no matching Leave handler here
        /// for empty text.
        /// </summary>
        private void num2ndChemDoRate_ValueChanged(object sender, EventArgs e)
        {
            Config.d2ndChemDoRate = (double)num2ndChemDoRate.Value;
        }

        /// <summary>
        /// Copies the value into Config.dPostChemDoRate on every change, converting decimal to
        /// double.
        /// </summary>
        private void numPostChemDoRate_ValueChanged(object sender, EventArgs e)
        {
            Config.dPostChemDoRate = (double)numPostChemDoRate.Value;
        }

        /// <summary>
        /// Also called from numTE_Leave with null sender and args, so this body must not use either
        /// parameter.
        /// </summary>
        private void numTE_ValueChanged(object sender, EventArgs e)
        {
            Config.dTE = (double)numTE.Value;

        }

        /// <summary>
        /// Keeps Config.dPXE equal to the control after each change; numPXE_Leave writes the same
        /// field again.
        /// </summary>
        private void numPXE_ValueChanged(object sender, EventArgs e)
        {
            Config.dPXE = (double)numPXE.Value;
        }

        /// <summary>
        /// Keeps Config.dBPE equal to the control after each change.
        /// </summary>
        private void numBPE_ValueChanged(object sender, EventArgs e)
        {
            Config.dBPE = (double)numBPE.Value;
        }

        /// <summary>
        /// Keeps Config.dBME equal to the control after each change.
        /// </summary>
        private void numBME_ValueChanged(object sender, EventArgs e)
        {
            Config.dBME = (double)numBME.Value;
        }

        /// <summary>
        /// Keeps Config.dMR equal to the control after each change.
        /// </summary>
        private void numMR_ValueChanged(object sender, EventArgs e)
        {
            Config.dMR = (double)numMR.Value;
        }


        /// <summary>
        /// 2016-11-15 : Max값 Min값은 각 Row마다 각각 지정하고 있다.
        /// </summary>
        private void fpP1CapitalCost_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // Validation works on the displayed Text of the edited cell, not on its Value.
            string strValue = fpP1CapitalCost.Sheets[0].Cells[e.Row, e.Column].Text;
            string strValue2 = Config.dtP1CapitalCost.Rows[e.Row][e.Column].ToString();
                        
            // A failing cell is reset to this value, 0.
            double dbValue = 0;

            //2016-11-15 : Max값이랑 Min값은 각 Row마다 다르게 지정해서 직접 처리하기로 한다.
            switch (e.Row)
            {
                // Rows 0 and 1 share one range, 0 to 9999.99. Rows above 3 match no case and are
                // not checked.
                case 0: // 5%,10%,20% filling factor
                case 1:
                    // GValidateCheck takes the text with a minimum and a maximum and returns a
                    // string array; a reset follows only when the second element is exactly
                    // "FALSE".
                    string[] aMinMax1 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.99);
                    // If, say, 12000 typed into row 0 is reported "FALSE" against the 9999.99
                    // maximum, the next lines set that cell to 0.
                    if (aMinMax1[1] == "FALSE")
                    {
                        dbValue = 0;

                        // The DataTable is written first and then the grid, so
                        // Config.dtP1CapitalCost and the displayed cell both end at 0.
                        Config.dtP1CapitalCost.Rows[e.Row][e.Column] = dbValue;
                        fpP1CapitalCost.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                    }

                    break;
                // Row 2 allows a much wider range, 0 to 99999999.99.
                case 2: // Membrane Cost
                    string[] aMinMax2 = GGlobalFunc.GValidateCheck(strValue, 0, 99999999.99);
                    if (aMinMax2[1] == "FALSE")
                    {
                        dbValue = 0;

                        // The literal row 2 is the same as e.Row within this case.
                        Config.dtP1CapitalCost.Rows[2][e.Column] = dbValue;
                        fpP1CapitalCost.Sheets[0].Cells[2, e.Column].Value = dbValue;
                    }

                    break;
                case 3: // Process Cost Escalation
                    // Row 3 has a maximum with one decimal place, 9999.9, unlike the 9999.99 used
                    // for rows 0 and 1.
                    string[] aMinMax3 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.9);
                    if (aMinMax3[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP1CapitalCost.Rows[3][e.Column] = dbValue;
                        fpP1CapitalCost.Sheets[0].Cells[3, e.Column].Value = dbValue;
                    }

                    break;
            }
        }

        /// <summary>
        /// Same checks as the event handler above, but the row and column are passed in, so code
        /// can re-check a cell of fpP1CapitalCost without an EditorNotifyEventArgs.
        /// </summary>
        private void fpP1CapitalCost_EditChange(int eRow, int eColumn)
        {
            // Reads the cell's Text, as the event version does, so both paths judge the same
            // string.
            string strValue = fpP1CapitalCost.Sheets[0].Cells[eRow, eColumn].Text;
            string strValue2 = Config.dtP1CapitalCost.Rows[eRow][eColumn].ToString();

            double dbValue = 0;

            //2016-11-15 : Max값이랑 Min값은 각 Row마다 다르게 지정해서 직접 처리하기로 한다.
            switch (eRow)
            {
                case 0: // 5%,10%,20% filling factor
                case 1:
                    // Rows 0 and 1: 0 to 9999.99. A "FALSE" result zeroes both the
                    // Config.dtP1CapitalCost cell and the grid cell.
                    string[] aMinMax1 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.99);
                    if (aMinMax1[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP1CapitalCost.Rows[eRow][eColumn] = dbValue;
                        fpP1CapitalCost.Sheets[0].Cells[eRow, eColumn].Value = dbValue;
                    }

                    break;
                case 2: // Membrane Cost
                    // Row 2: 0 to 99999999.99.
                    string[] aMinMax2 = GGlobalFunc.GValidateCheck(strValue, 0, 99999999.99);
                    if (aMinMax2[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP1CapitalCost.Rows[2][eColumn] = dbValue;
                        fpP1CapitalCost.Sheets[0].Cells[2, eColumn].Value = dbValue;
                    }

                    break;
                case 3: // Process Cost Escalation
                    // Row 3: 0 to 9999.9.
                    string[] aMinMax3 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.9);
                    if (aMinMax3[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP1CapitalCost.Rows[3][eColumn] = dbValue;
                        fpP1CapitalCost.Sheets[0].Cells[3, eColumn].Value = dbValue;
                    }

                    break;
            }
        }

        /// <summary>
        /// The second capital-cost grid uses the same row ranges as the first, but reads and resets
        /// fpP2CapitalCost and Config.dtP2CapitalCost.
        /// </summary>
        private void fpP2CapitalCost_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            string strValue = fpP2CapitalCost.Sheets[0].Cells[e.Row, e.Column].Text;
            string strValue2 = Config.dtP2CapitalCost.Rows[e.Row][e.Column].ToString();

            double dbValue = 0;

            //2016-11-15 : Max값이랑 Min값은 각 Row마다 다르게 지정해서 직접 처리하기로 한다.
            switch (e.Row)
            {
                case 0: // 5%,10%,20% filling factor
                case 1:
                    // Rows 0 and 1: 0 to 9999.99. Any result other than "FALSE" leaves the cell
                    // untouched.
                    string[] aMinMax1 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.99);
                    if (aMinMax1[1] == "FALSE")
                    {
                        dbValue = 0;

                        // The DataTable and the grid are both set to 0, so later reads of
                        // Config.dtP2CapitalCost match the screen.
                        Config.dtP2CapitalCost.Rows[e.Row][e.Column] = dbValue;
                        fpP2CapitalCost.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                    }

                    break;
                case 2: // Membrane Cost
                    // Row 2: 0 to 99999999.99.
                    string[] aMinMax2 = GGlobalFunc.GValidateCheck(strValue, 0, 99999999.99);
                    if (aMinMax2[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP2CapitalCost.Rows[2][e.Column] = dbValue;
                        fpP2CapitalCost.Sheets[0].Cells[2, e.Column].Value = dbValue;
                    }

                    break;
                case 3: // Process Cost Escalation
                    // Row 3: 0 to 9999.9.
                    string[] aMinMax3 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.9);
                    if (aMinMax3[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP2CapitalCost.Rows[3][e.Column] = dbValue;
                        fpP2CapitalCost.Sheets[0].Cells[3, e.Column].Value = dbValue;
                    }

                    break;
            }
        }

        /// <summary>
        /// Index-based overload of the P2 capital-cost check, with the same ranges and the same two
        /// reset targets.
        /// </summary>
        private void fpP2CapitalCost_EditChange(int eRow, int eColumn)
        {
            string strValue = fpP2CapitalCost.Sheets[0].Cells[eRow, eColumn].Text;
            string strValue2 = Config.dtP2CapitalCost.Rows[eRow][eColumn].ToString();

            double dbValue = 0;

            //2016-11-15 : Max값이랑 Min값은 각 Row마다 다르게 지정해서 직접 처리하기로 한다.
            switch (eRow)
            {
                case 0: // 5%,10%,20% filling factor
                case 1:
                    // Rows 0 and 1 share the 0 to 9999.99 range.
                    string[] aMinMax1 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.99);
                    if (aMinMax1[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP2CapitalCost.Rows[eRow][eColumn] = dbValue;
                        fpP2CapitalCost.Sheets[0].Cells[eRow, eColumn].Value = dbValue;
                    }

                    break;
                case 2: // Membrane Cost
                    // Row 2 range: 0 to 99999999.99.
                    string[] aMinMax2 = GGlobalFunc.GValidateCheck(strValue, 0, 99999999.99);
                    if (aMinMax2[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP2CapitalCost.Rows[2][eColumn] = dbValue;
                        fpP2CapitalCost.Sheets[0].Cells[2, eColumn].Value = dbValue;
                    }

                    break;
                case 3: // Process Cost Escalation
                    // Row 3 range: 0 to 9999.9.
                    string[] aMinMax3 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.9);
                    if (aMinMax3[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP2CapitalCost.Rows[3][eColumn] = dbValue;
                        fpP2CapitalCost.Sheets[0].Cells[3, eColumn].Value = dbValue;
                    }

                    break;
            }
        }


        /// <summary>
        /// Only rows 1 and 2 of fpP1Oper3 are range-checked. Row 0 and any row past 2 pass through
        /// unchanged.
        /// </summary>
        private void fpP1Oper3_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            string strValue = fpP1Oper3.Sheets[0].Cells[e.Row, e.Column].Text;
            string strValue2 = Config.dtP1Oper3.Rows[e.Row][e.Column].ToString();

            double dbValue = 0;

            //2016-11-15 : Max값이랑 Min값은 각 Row마다 다르게 지정해서 직접 처리하기로 한다.
            switch (e.Row)
            {
                case 1: // Cleaning Cycle Time
                    // Row 1 allows 0 to 9999.99.
                    string[] aMinMax1 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.99);
                    if (aMinMax1[1] == "FALSE")
                    {
                        dbValue = 0;

                        // A failed check zeroes both Config.dtP1Oper3 and the grid cell.
                        Config.dtP1Oper3.Rows[1][e.Column] = dbValue;
                        fpP1Oper3.Sheets[0].Cells[1, e.Column].Value = dbValue;
                    }

                    break;
                case 2: // Clean Flux Recovery
                    // Row 2 is capped at 99.9.
                    string[] aMinMax2 = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                    if (aMinMax2[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP1Oper3.Rows[2][e.Column] = dbValue;
                        fpP1Oper3.Sheets[0].Cells[2, e.Column].Value = dbValue;
                    }

                    break;
            }
        }

        /// <summary>
        /// Index-based overload with the same two row checks as the event handler for fpP1Oper3.
        /// </summary>
        private void fpP1Oper3_EditChange(int eRow, int eColumn)
        {
            string strValue = fpP1Oper3.Sheets[0].Cells[eRow, eColumn].Text;
            string strValue2 = Config.dtP1Oper3.Rows[eRow][eColumn].ToString();

            double dbValue = 0;

            //2016-11-15 : Max값이랑 Min값은 각 Row마다 다르게 지정해서 직접 처리하기로 한다.
            switch (eRow)
            {
                case 1: // Cleaning Cycle Time
                    // Row 1: 0 to 9999.99, reset to 0 in table and grid on "FALSE".
                    string[] aMinMax1 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.99);
                    if (aMinMax1[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP1Oper3.Rows[1][eColumn] = dbValue;
                        fpP1Oper3.Sheets[0].Cells[1, eColumn].Value = dbValue;
                    }

                    break;
                case 2: // Clean Flux Recovery
                    // Row 2: 0 to 99.9.
                    string[] aMinMax2 = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                    if (aMinMax2[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP1Oper3.Rows[2][eColumn] = dbValue;
                        fpP1Oper3.Sheets[0].Cells[2, eColumn].Value = dbValue;
                    }

                    break;
            }
        }

        /// <summary>
        /// Same row 1 and row 2 checks as fpP1Oper3, applied to fpP2Oper3 and Config.dtP2Oper3.
        /// </summary>
        private void fpP2Oper3_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            string strValue = fpP2Oper3.Sheets[0].Cells[e.Row, e.Column].Text;
            string strValue2 = Config.dtP2Oper3.Rows[e.Row][e.Column].ToString();

            double dbValue = 0;

            //2016-11-15 : Max값이랑 Min값은 각 Row마다 다르게 지정해서 직접 처리하기로 한다.
            switch (e.Row)
            {
                case 1: // Cleaning Cycle Time
                    // Row 1: 0 to 9999.99.
                    string[] aMinMax1 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.99);
                    if (aMinMax1[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP2Oper3.Rows[1][e.Column] = dbValue;
                        fpP2Oper3.Sheets[0].Cells[1, e.Column].Value = dbValue;
                    }

                    break;
                case 2: // Clean Flux Recovery
                    // Row 2: 0 to 99.9.
                    string[] aMinMax2 = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                    if (aMinMax2[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP2Oper3.Rows[2][e.Column] = dbValue;
                        fpP2Oper3.Sheets[0].Cells[2, e.Column].Value = dbValue;
                    }

                    break;
            }
        }

        /// <summary>
        /// Index-based overload of the fpP2Oper3 check, with the same ranges and reset targets.
        /// </summary>
        private void fpP2Oper3_EditChange(int eRow, int eColumn)
        {
            string strValue = fpP2Oper3.Sheets[0].Cells[eRow, eColumn].Text;
            string strValue2 = Config.dtP2Oper3.Rows[eRow][eColumn].ToString();

            double dbValue = 0;

            //2016-11-15 : Max값이랑 Min값은 각 Row마다 다르게 지정해서 직접 처리하기로 한다.
            switch (eRow)
            {
                case 1: // Cleaning Cycle Time
                    // Row 1: 0 to 9999.99.
                    string[] aMinMax1 = GGlobalFunc.GValidateCheck(strValue, 0, 9999.99);
                    if (aMinMax1[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP2Oper3.Rows[1][eColumn] = dbValue;
                        fpP2Oper3.Sheets[0].Cells[1, eColumn].Value = dbValue;
                    }

                    break;
                case 2: // Clean Flux Recovery
                    // Row 2: 0 to 99.9.
                    string[] aMinMax2 = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                    if (aMinMax2[1] == "FALSE")
                    {
                        dbValue = 0;

                        Config.dtP2Oper3.Rows[2][eColumn] = dbValue;
                        fpP2Oper3.Sheets[0].Cells[2, eColumn].Value = dbValue;
                    }

                    break;
            }
        }

        /// <summary>
        /// 2015-01-27
        /// ERD,Pilot 테스트 체크/언체크 이벤트
        /// </summary>
        private void fpP1ERD_CheckChanged(int iCheckedRow, bool chk)
        {
            // Locking is the inverse of the check state: a checked row unlocks its value cells and
            // an unchecked row locks them.
            int iRows = iCheckedRow;
            bool bLocked = false;

            if (chk)
            {
                bLocked = false;
            }
            else
            {
                bLocked = true;
            }

            // The four-index Cells call covers columns 2 through 4 of one row. For row 1 these are
            // the three cells the tab-2 handler copies into numPXE, numBPE and numBME.
            fpP1ERD.Sheets[0].Cells[iRows, 2, iRows, 4].Locked = bLocked;
        }

        /// <summary>
        /// 2015-01-27
        /// ERD,Pilot 테스트 체크/언체크 이벤트
        /// </summary>
        private void fpP2ERD_CheckChanged(int iCheckedRow, bool chk)
        {
            // Same lock rule as fpP1ERD_CheckChanged, applied to fpP2ERD.
            int iRows = iCheckedRow;
            bool bLocked = false;

            if (chk)
            {
                bLocked = false;
            }
            else
            {
                bLocked = true;
            }

            // Columns 2 to 4 of the checked row are locked when unchecked and unlocked when
            // checked.
            fpP2ERD.Sheets[0].Cells[iRows, 2, iRows, 4].Locked = bLocked;
        }

        /// <summary>
        /// 2015-01-30
        /// 운전조건 체크/언체크 이벤트
        /// </summary>
        private void fpP1Oper0_CheckChanged(int iCheckedRow, bool bChecked)
        {
            // Locks or unlocks columns 2 to 5 of the row, then tells GCost.GrdSSOperRowActivate
            // the row's new state with first argument 1.
            int iRows = iCheckedRow;
            bool bLocked = false;
            // The column count of Config.dtP1Oper0 is passed in the fourth position; the row count
            // stays 0. With 6 columns, for example, the call becomes GrdSSOperRowActivate(1, 0, 2,
            // 6, row, true).
            int iDataCols = Config.dtP1Oper0.Columns.Count;
            int iDataRows = 0;

            if (bChecked)
            {
                bLocked = false;
            }
            else
            {
                bLocked = true;
            }

            // This covers four value columns (2 to 5), one more than the ERD grids lock.
            fpP1Oper0.Sheets[0].Cells[iRows, 2, iRows, 5].Locked = bLocked;

            // The cells are locked before GrdSSOperRowActivate is called.
            if (bChecked)
            {
                GCost.GrdSSOperRowActivate(1, iDataRows, 2, iDataCols, iRows, true);
            }
            else
            {
                GCost.GrdSSOperRowActivate(1, iDataRows, 2, iDataCols, iRows, false);
            }
        }

        /// <summary>
        /// 2015-01-30
        /// 운전조건 체크/언체크 이벤트
        /// </summary>
        private void fpP2Oper0_CheckChanged(int iCheckedRow, bool bChecked)
        {
            // Mirror of fpP1Oper0_CheckChanged for fpP2Oper0. It counts the columns of
            // Config.dtP2Oper0 and passes 2 as the first GrdSSOperRowActivate argument.
            int iRows = iCheckedRow;
            bool bLocked = false;
            int iDataCols = Config.dtP2Oper0.Columns.Count;
            int iDataRows = 0;

            if (bChecked)
            {
                bLocked = false;
            }
            else
            {
                bLocked = true;
            }

            // Columns 2 to 5 of the row are locked when unchecked.
            fpP2Oper0.Sheets[0].Cells[iRows, 2, iRows, 5].Locked = bLocked;

            if (bChecked)
            {
                GCost.GrdSSOperRowActivate(2, iDataRows, 2, iDataCols, iRows, true);
            }
            else
            {
                GCost.GrdSSOperRowActivate(2, iDataRows, 2, iDataCols, iRows, false);
            }
        }

        /// <summary>
        /// Both cost panels are moved to the same point (10, 32), so exactly one is shown at a
        /// time. This button shows pass 1, hides pass 2, and sets the label from message key
        /// "COST.CB02".
        /// </summary>
        private void btn_pass1_Click(object sender, EventArgs e)
        {
            this.lblPass.Text = Util.GetMessage("COST.CB02");

            // The panel is placed before it is made visible, so it appears at the shared position.
            this.panelCostPass1.Location = new System.Drawing.Point(10, 32);

            this.panelCostPass1.Visible = true;
            this.panelCostPass2.Visible = false;
            
        }

        /// <summary>
        /// Shows panelCostPass2 at (10, 32), hides panelCostPass1, and sets the label from message
        /// key "COST.CB03".
        /// </summary>
        private void btn_pass2_Click(object sender, EventArgs e)
        {
            this.lblPass.Text = Util.GetMessage("COST.CB03");

            this.panelCostPass2.Location = new System.Drawing.Point(10, 32);
            this.panelCostPass2.Visible = true;
            this.panelCostPass1.Visible = false;
            
        }

        /// <summary>
        /// Rows 1 to 3, columns 3 and 4 are checked, and all six cells use the same 0 to 99.9
        /// range. A failing cell is reset to 0 in the grid only; no Config table is written here.
        /// </summary>
        private void fpP1Oper1_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // This reads the cell's Value rather than its Text. An empty cell is read as an
            // empty string.
            string strValue = Convert.ToString(fpP1Oper1.Sheets[0].Cells[e.Row, e.Column].Value);

            double dbValue = 0;
            string[] aMinMax;
            // Rows other than 1 to 3, and columns other than 3 and 4, match no case and are left
            // unchecked.
            switch (e.Row)
            {
                case 1: // Cip Flow
                    switch(e.Column)
                    {
                        case 3: // special
                            // Column 3 of row 1 is capped at 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                        case 4: // daily
                            // Column 4 of row 1 uses the same 0 to 99.9 range.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                    }
                    break;

                case 2: // Clean Feed.pH
                    switch (e.Column)
                    {
                        case 3: // special
                            // Row 2, column 3: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                        case 4: // daily
                            // Row 2, column 4: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                    }
                    break;

                case 3: // Cip time
                    switch (e.Column)
                    {
                        case 3: // special
                            // Row 3, column 3: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                        case 4: // daily
                            // Row 3, column 4: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                    }
                    break;

            }
        }

        /// <summary>
        /// Index-based overload of the fpP1Oper1 check, with the same six cells and the 0 to 99.9
        /// range.
        /// </summary>
        private void fpP1Oper1_EditChange(int eRow, int eColumn)
        {
            // Unlike the event overload, this calls ToString on Value directly, so a cell whose
            // Value is null raises NullReferenceException instead of yielding an empty string.
            string strValue = fpP1Oper1.Sheets[0].Cells[eRow, eColumn].Value.ToString();

            double dbValue = 0;
            string[] aMinMax;
            switch (eRow)
            {
                case 1: // Cip Flow
                    switch (eColumn)
                    {
                        case 3: // special
                            // Row 1, column 3: 0 to 99.9. A failing cell is reset in the grid
                            // only.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[eRow, eColumn].Value = dbValue;
                            }
                            break;
                        case 4: // daily
                            // Row 1, column 4: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[eRow, eColumn].Value = dbValue;
                            }
                            break;
                    }
                    break;

                case 2: // Clean Feed.pH
                    switch (eColumn)
                    {
                        case 3: // special
                            // Row 2, column 3: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[eRow, eColumn].Value = dbValue;
                            }
                            break;
                        case 4: // daily
                            // Row 2, column 4: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[eRow, eColumn].Value = dbValue;
                            }
                            break;
                    }
                    break;

                case 3: // Cip time
                    switch (eColumn)
                    {
                        case 3: // special
                            // Row 3, column 3: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[eRow, eColumn].Value = dbValue;
                            }
                            break;
                        case 4: // daily
                            // Row 3, column 4: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP1Oper1.Sheets[0].Cells[eRow, eColumn].Value = dbValue;
                            }
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Mirror of the fpP1Oper1 event handler for fpP2Oper1. Rows 1 to 3, columns 3 and 4 are
        /// held to 0 to 99.9, and a failing cell is zeroed in the grid only.
        /// </summary>
        private void fpP2Oper1_EditChange(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // Convert.ToString turns a null cell Value into an empty string rather than throwing.
            string strValue = Convert.ToString(fpP2Oper1.Sheets[0].Cells[e.Row, e.Column].Value);

            double dbValue = 0;
            string[] aMinMax;
            switch (e.Row)
            {
                case 1: // Cip Flow
                    switch (e.Column)
                    {
                        case 3: // special
                            // Row 1, column 3: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP2Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                        case 4: // daily
                            // Row 1, column 4: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP2Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                    }
                    break;

                case 2: // Clean Feed.pH
                    switch (e.Column)
                    {
                        case 3: // special
                            // Row 2, column 3: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP2Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                        case 4: // daily
                            // Row 2, column 4: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP2Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                    }
                    break;

                case 3: // Cip time
                    switch (e.Column)
                    {
                        case 3: // special
                            // Row 3, column 3: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP2Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                        case 4: // daily
                            // Row 3, column 4: 0 to 99.9.
                            aMinMax = GGlobalFunc.GValidateCheck(strValue, 0, 99.9);
                            if (aMinMax[1] == "FALSE")
                            {
                                dbValue = 0;
                                fpP2Oper1.Sheets[0].Cells[e.Row, e.Column].Value = dbValue;
                            }
                            break;
                    }
                    break;
            }
        }
    }
}
