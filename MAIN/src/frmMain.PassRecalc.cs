/*
 * Recalculates the two-pass flow table Config.dtPass after a cell in column 1 (first pass) or
 * column 2 (second pass) of the fpPass spread changes, then mirrors the results into columns 4 and
 * 5, mostly unit-converted. fpPass_OnChar dispatches on the edited row and derives related rows
 * from formulas over rows 0, 1, 2, 7 and 16. It then calls itself again, most often as
 * fpPass_OnChar(2, 2), so the second pass is rebuilt from the first pass's new output; the (2, 2)
 * call makes no further nested call, so the chain stays shallow. The form fields ablnPassReCal and
 * blnBlendApply decide which nested branches run, and Funcdef tags keep the previous blend and
 * split amounts so a later edit can combine the old amount with the new one. Each call that passes
 * the column check and throws nothing ends by refreshing the GPM values, the feed ion totals and
 * gblnFirstSystemDesign, and then re-arms ablnPassReCal.
 */
namespace MAIN
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    using System.Data.OleDb;
    using System.Xml.Serialization;

    using GrapeCity.Spreadsheet;
    using GrapeCity.Win.Editors;
    using GrapeCity.Spreadsheet.Data;
    using GrapeCity.Win.Editors.Fields;

    using FarPoint.Win;
    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;

    using Microsoft.CSharp; // for using "dynamic" keyword
    using BRARERIX.EVLAREL.COMMON.Forms;
    using BRARERIX.EVLAREL.COMMON.Forms.Dialogs;

    // For Reflection
    using RT = BRARERIX.EVLAREL.RESULT.MainFService<MAIN.frmMain>; // Inherited Class
    using BT = BRARERIX.EVLAREL.COMMON.Forms.frmBase; // Base Class

    using BRARERIX.EVLAREL.COMMON.Base;
    
    partial class frmMain : BRARERIX.EVLAREL.COMMON.Forms.frmBase
    {
        // Pass Spread OnChar Event
        private void fpPass_OnChar(int eRow, int eColumn)
        {
            // eRow and eColumn are the edited cell's row and column in Config.dtPass. Columns 1
            // and 2 hold the values as entered for pass 1 and pass 2, and columns 4 and 5 hold
            // their mirrored copies, mostly converted through GGlobalFunc.MChangeUnit.
            int i = 0, j;

            int nX = 0;
            int nY = 0;
            int nChangeFlag = 0;
            int nRowCnt;
            int nCol, nRow;
            int nParam = 0;

            dynamic sParam = "";
            dynamic sParamP = "";
            dynamic sParamA = "";

            string st;
            string sData;
            double dData;
            double dPassPerm;
            double dAutoDesign;
            double dInitData = 0;
            double dParam;
            double dParamA = 0;
            double dParamP = 0;
            double dBlendTag = 0;

            double dParamCol;
            double dTemp1, dTemp2;
            double dRecov;
            double dTemp3;
            double dTemp4;
            double dPass1Cnt;
            double dPass2Cnt;
            double dArrayCnt;
            double dArrDue;

            double dRowPassPermeateFlow1 = 0;
            double dRowPassPermeateFlow2;
            double dRowPassFeedFlow1;
            double dRowPassFeedFlow2;
            double dRowPassConcFlow1;
            double dRowPassConcFlow2;
            double dRowPassRecov1;
            double dRowPassRecov2;
            double dRowPassReturnFlow1 = 0;
            double dRowPassReturnFlow2;
            double dRowPassInitRecov1;
            double dRowPassInitRecov2;


            double dTemp, dTemp5;
            string stLangData;
            string stData;

            try
            {
                // Only the two pass columns are handled. An edit in columns 4 or 5, or any other
                // column, returns at once: no table is touched and the GPM refresh below is
                // skipped.
                if ((eColumn != 1) && (eColumn != 2)) return;  // Return (Pass Spread Range : 1 or 2) 

                string lchangeData;
                bool lblnApply;

                lchangeData = fpPass.Sheets[0].Cells[eRow, eColumn].Text;
                stData = Config.dtPass.Rows[eRow][eColumn].ToString();
                  
                // Each case reads its inputs from Config.dtPass, not from the spread text, so the
                // table must already hold the edited value when this runs.
                switch (eRow)
                {
                    // Rows 0 and 1 run the same code. It rebuilds row 2 of the edited pass from
                    // rows 0, 1, 7 and 16, then reruns auto design, scaling and average flux.
                    case 0:    // Feed

                        switch (eColumn)
                        {
                            case 1:  // Pass1
                                dRowPassPermeateFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, eColumn));     // Permeate
                                dRowPassConcFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, eColumn));     // Conc.

                                dRowPassRecov1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, eColumn));        // Recovery

                                dRowPassReturnFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, eColumn));     // Return Flow

                                // With permeate blending off, the row 7 amount drops out of the
                                // formula below.
                                if (!chkPermeateBlending.Checked) dRowPassRecov1 = 0;

                                // Example: row 0 = 75, row 1 = 75, row 7 = 0 and row 16 = 0 gives
                                // (75 - 0 + 0) * 100 / 75 + 0 = 100. A zero in row 1 raises no
                                // error; the double division yields infinity or NaN, and that
                                // value is stored.
                                dInitData = (((dRowPassPermeateFlow1 - dRowPassRecov1) +
                                              dRowPassReturnFlow1) * 100) / dRowPassConcFlow1 + dRowPassRecov1;

                                Config.dtPass.Rows[2][eColumn] = dInitData;

                                // Column 4 receives converted (row 0 + row 16) and converted row
                                // 2, while row 1 is copied without conversion.
                                dTemp1 = GGlobalFunc.MChangeUnit(0, dRowPassPermeateFlow1 + dRowPassReturnFlow1, false);  // Unit Change
                                dTemp2 = GGlobalFunc.MChangeUnit(0, dInitData, false);  // Unit Change

                                Config.dtPass.Rows[0][4] = dTemp1;
                                Config.dtPass.Rows[2][4] = dTemp2;
                           
                                Config.dtPass.Rows[1][4] = dRowPassConcFlow1;

                                break;
                                
                            case 2: // Pass2
                                // While a pass 2 blend edit is being applied, the row 2
                                // recalculation path replaces the formula below.
                                if (blnBlendApply)   // Re-Calculation
                                {
                                    this.fpPass_OnChar(2, 2);
                                }
                                else
                                {
                                    // For pass 2, pass 1's row 16 amount is subtracted instead of
                                    // added. The result is written to both pass 2's row 2 and pass
                                    // 1's row 0, which ties the two passes together.
                                    dRowPassPermeateFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, eColumn));     // Permeate
                                    dRowPassFeedFlow2 = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, eColumn));     // Feed.
                                    dRowPassConcFlow2 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, eColumn));     // Conc.

                                    dRowPassRecov2 = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, eColumn));        // Recovery

                                    dRowPassReturnFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, eColumn - 1)); // Return Flow

                                    if (!chkPermeateBlending.Checked)
                                        dRowPassRecov2 = 0;

                                    // Example: row 0 = 60, row 1 = 80, row 7 = 0 and pass 1 row 16
                                    // = 4 gives (60 - 0 - 4) * 100 / 80 + 0 = 70.
                                    dInitData = (dRowPassPermeateFlow1 - dRowPassRecov2 - dRowPassReturnFlow1) * 100 / dRowPassConcFlow2 + dRowPassRecov2;

                                    Config.dtPass.Rows[2][eColumn] = dInitData;
                                    Config.dtPass.Rows[0][eColumn - 1] = dInitData;

                                    dTemp1 = GGlobalFunc.MChangeUnit(0, dInitData + dRowPassReturnFlow1, false);  // Unit Change
                                    dTemp2 = GGlobalFunc.MChangeUnit(0, dInitData, false);  // Unit Change


                                    // dTemp3 must be computed before the locals are reloaded with
                                    // pass 1 values below; otherwise it would convert pass 1 data.
                                    dTemp3 = GGlobalFunc.MChangeUnit(0, dRowPassPermeateFlow1 - dRowPassReturnFlow1, false);  // Unit Change

                                    // Pass 1 is then recomputed from its row 0, which was just
                                    // updated. Unlike the pass 2 formula, this one uses row 7
                                    // whatever the blending check box says.
                                    dRowPassPermeateFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, eColumn - 1));    // Permeate
                                    dRowPassConcFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, eColumn - 1));    // Conc.
                                    dRowPassRecov1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, eColumn - 1));    // Recovery 

                                    dInitData = ((dRowPassPermeateFlow1 - dRowPassRecov1 + dRowPassReturnFlow1) * 100) / dRowPassConcFlow1 + dRowPassRecov1;

                                    Config.dtPass.Rows[2][eColumn-1] = dInitData;
                                    dTemp4 = GGlobalFunc.MChangeUnit(0, dInitData, false);  // Unit Change


                                    // Pass 1 values go to column 4 and pass 2 values to column 5.
                                    // Row 0 of column 4 includes the row 16 amount, and row 0 of
                                    // column 5 excludes it.
                                    Config.dtPass.Rows[0][4] = dTemp1;
                                    Config.dtPass.Rows[0][5] = dTemp3;
                                    Config.dtPass.Rows[2][5] = dTemp2;
                                    Config.dtPass.Rows[2][4] = dTemp4;
                                }
                                break;
                        }

                        // Runs after the pass rows are updated, so the automatic array design
                        // works from the new flows.
                        if (chkAutoArrayDesign.Checked) AutoArrayDesign();

                        // Only a call that finds ablnPassReCal set runs this step, which carries
                        // pass 1's output into pass 2 and recalculates pass 2. The flag is cleared
                        // first, and the nested call is a row 2 edit, so it cannot reach this
                        // block again.
                        if ((eColumn == 1) && (eRow == 0) && ablnPassReCal)
                        {
                            ablnPassReCal = false;
                            if (chkPermeateBlending.Checked)
                            {
                                dParamP = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 1));
                                dParamA = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 2));
                            }
                            
                            // Pass 2's row 2 takes the pass 1 row 0 value read above, so pass 1's
                            // output becomes the second pass's input.
                            Config.dtPass.Rows[2][2] = dRowPassPermeateFlow1;
                            fpPass_OnChar(2, 2);
                            
                        }

                        // For a pass 2 edit, this step only clears the flag.
                        if ((eColumn == 2) && ((eRow == 0) || (eRow == 1)) && ablnPassReCal)
                        {
                            ablnPassReCal = false;
                            if (chkPermeateBlending.Checked)
                            {
                                dParamP = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 1));
                                dParamA = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 2));
                                dInitData = dInitData - dParamP + dParamA;
                            }
                        }

                        // Row 1 of pass 1 is copied to Config.dSysRecv on every row 0 or row 1
                        // edit, whichever pass was changed.
                        dRowPassFeedFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, 1));  // Spread Data
                        Config.dSysRecv = dRowPassFeedFlow1;  // 1 Pass Feed Flow -> System.top Variable

                        // The scaling button handler is called directly with null sender and
                        // arguments, so scaling reruns after each flow change.
                        btn_ScaleCal_Click(null, null);  // 2013. 10. 01 : Design 변행도 scaling (tag_list 저장을 위해)

                        // Average flux is recomputed only for row 0 edits. A pass 2 edit also
                        // rewrites pass 1's row 0, so both passes are recomputed.
                        if (eRow == 0)
                        {
                            if (eColumn == 1)
                                GCalcIon.GCalcAvgFlux(eColumn);

                            if (eColumn == 2)
                            {
                                GCalcIon.GCalcAvgFlux(eColumn);
                                GCalcIon.GCalcAvgFlux(eColumn-1);
                            }
                        }
                            

                        break;
                        
                    // Row 1 edits repeat the row 0 logic line for line, including the redirect to
                    // the row 2 path when blnBlendApply is set.
                    case 1:    // Conc
                        switch (eColumn)
                        {
                            case 1:  // Pass1

                                dRowPassPermeateFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, eColumn));     // Permeate
                                dRowPassConcFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, eColumn));     // Conc.
                                dRowPassRecov1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, eColumn));        // Recovery
                                dRowPassReturnFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, eColumn));        // Return Flow

                                if (!chkPermeateBlending.Checked) dRowPassRecov1 = 0; 

                                dInitData = (((dRowPassPermeateFlow1 - dRowPassRecov1) +
                                              dRowPassReturnFlow1) * 100) / dRowPassConcFlow1 + dRowPassRecov1;
                                Config.dtPass.Rows[2][eColumn] = dInitData;

                                dTemp1 = GGlobalFunc.MChangeUnit(0, dRowPassPermeateFlow1 + dRowPassReturnFlow1, false);  // Unit Change
                                dTemp2 = GGlobalFunc.MChangeUnit(0, dInitData, false);  // Unit Change

                                Config.dtPass.Rows[0][4] = dTemp1;
                                Config.dtPass.Rows[2][4] = dTemp2;
                                Config.dtPass.Rows[1][4] = dRowPassConcFlow1;

                                break;
                        
                            case 2: // Pass2

                                if (blnBlendApply)  // Re-Calculation
                                {
                                    fpPass_OnChar(2, 2);
                                }
                                else
                                {
                                    dRowPassFeedFlow2 = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, eColumn));    // Feed Flow
                                    dRowPassPermeateFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, eColumn));    // Permeate Flow
                                    dRowPassConcFlow2 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, eColumn));    // Conc. Flow
                                    dRowPassRecov2 = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, eColumn));    // Recovery
            
                                    dRowPassReturnFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, eColumn - 1));    // Return Flow

                                    if (!chkPermeateBlending.Checked) dRowPassRecov2 = 0;

                                    dInitData = ((dRowPassPermeateFlow1 - dRowPassRecov2 - dRowPassReturnFlow1) * 100) / dRowPassConcFlow2 + dRowPassRecov2;
                                    Config.dtPass.Rows[2][eColumn] = dInitData;
                                    Config.dtPass.Rows[0][eColumn - 1] = dInitData;

                                    dTemp1 = GGlobalFunc.MChangeUnit(0, dInitData + dRowPassReturnFlow1, false);  // Unit Change
                                    dTemp2 = GGlobalFunc.MChangeUnit(0, dInitData, false);  // Unit Change

                                    dTemp3 = GGlobalFunc.MChangeUnit(0, dRowPassPermeateFlow1-dRowPassReturnFlow1, false);  // Unit Change

                                    dRowPassPermeateFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, eColumn - 1));    // Permeate Flow
                                    dRowPassConcFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, eColumn - 1));    // Conc. Flow
                                    dRowPassRecov1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, eColumn - 1));    // Recovery         

                                    dInitData = ((dRowPassPermeateFlow1 - dRowPassRecov1 + dRowPassReturnFlow1) * 100) / dRowPassConcFlow1 + dRowPassRecov1;
                                    Config.dtPass.Rows[2][eColumn-1] = dInitData;

                                    dTemp4 = GGlobalFunc.MChangeUnit(0, dInitData, false);  // Unit Change

                                    Config.dtPass.Rows[0][4] = dTemp1;
                                    Config.dtPass.Rows[0][5] = dTemp3;
                                    Config.dtPass.Rows[2][5] = dTemp2;
                                    Config.dtPass.Rows[2][4] = dTemp4;
                                }
                                break;
                        }

                        if (chkAutoArrayDesign.Checked) AutoArrayDesign();

                        if ((eColumn == 1) && (eRow == 0) && ablnPassReCal)
                        {    
                            ablnPassReCal = false;
                            if (chkPermeateBlending.Checked)
                            {
                                dParamP = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 1));
                                dParamA = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 2));
                            }
                            
                            Config.dtPass.Rows[2][2] = dRowPassPermeateFlow1;
                            fpPass_OnChar(2, 2);
                        }
                        
                        if ((eColumn == 2) && ((eRow == 0) || (eRow == 1)) && ablnPassReCal)
                        {
                            ablnPassReCal = false;
                            if (chkPermeateBlending.Checked)
                            {
                                dParamP = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 1));
                                dParamA = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 2));
                                dInitData = dInitData - dParamP + dParamA;
                            }
                        }

                        dRowPassFeedFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, 1));  // Spread Data
                        Config.dSysRecv = dRowPassFeedFlow1;  // 1 Pass Feed Flow -> System.top Variable

                        btn_ScaleCal_Click(null, null);  // 2013. 10. 01 : Design 변행도 scaling (tag_list 저장을 위해)
                        
                        if (eRow == 0)
                        {
                            if (eColumn == 1)
                                GCalcIon.GCalcAvgFlux(eColumn);

                            if (eColumn == 2)
                            {
                                GCalcIon.GCalcAvgFlux(eColumn);
                                GCalcIon.GCalcAvgFlux(eColumn-1);
                            }
                        }

                        break;

                        
                    // Row 2 edits work the other way: row 0 is derived from row 2 scaled by row 1
                    // as a percentage, adjusted by the row 7 blend and the split amount in pass
                    // 1's row 16.
                    case 2:   // Recovery Value Change

                        // Here the locals hold other rows than their names suggest:
                        // dRowPassConcFlow1 holds row 1, dRowPassFeedFlow2 holds row 2 and
                        // dRowPassPermeateFlow1 holds row 7.
                        dRowPassConcFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, eColumn));    // Conc. Flow (= Feed Flow)
                        dRowPassFeedFlow2 = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, eColumn));    // Feed Flow
                        dRowPassPermeateFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, eColumn));    // Recovery (Pass1,2 두번 scaling)

                        // Both passes take the split amount from pass 1's column; for pass 2 this
                        // means column eColumn - 1.
                        if (eColumn == 1)
                            dPassPerm = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, eColumn));
                        else
                            dPassPerm = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, eColumn - 1));

                        // Each adjustment drops out when its check box is off.
                        if (!chkPermeateBlending.Checked) dRowPassPermeateFlow1 = 0;
                        if (!chkSplit.Checked) dPassPerm = 0;
                        switch (eColumn)
                        {
                            case 1:
                                // Example: row 2 = 100, row 1 = 75, row 7 = 5 and split = 10 gives
                                // (100 - 5) / 100 * 75 + 5 - 10 = 66.25 for pass 1. Pass 2 adds
                                // the split instead of subtracting it.
                                dRowPassReturnFlow1 = (dRowPassFeedFlow2 - dRowPassPermeateFlow1) / 100 * dRowPassConcFlow1 + dRowPassPermeateFlow1 - dPassPerm;
                                break;
                            case 2:
                                dRowPassReturnFlow1 = (dRowPassFeedFlow2 - dRowPassPermeateFlow1) / 100 * dRowPassConcFlow1 + dRowPassPermeateFlow1 + dPassPerm;
                                break;
                        }

                        dInitData = dRowPassFeedFlow2;

                        // Permeate Flow 계산
                        if (eColumn == 1)
                        {
                            // Pass 1's new row 0 also becomes pass 2's row 2, and its converted
                            // copy adds the split back in.
                            Config.dtPass.Rows[0][eColumn] = dRowPassReturnFlow1;
                            Config.dtPass.Rows[2][eColumn + 1] = dRowPassReturnFlow1;
                            dTemp1 = GGlobalFunc.MChangeUnit(0, dRowPassReturnFlow1 + dPassPerm, false);  // Unit Change
                        }
                        else
                        {
                            Config.dtPass.Rows[0][eColumn] = dRowPassReturnFlow1;
                            dTemp1 = GGlobalFunc.MChangeUnit(0, dRowPassReturnFlow1, false);  // Unit Change
                        }

                        dTemp2 = GGlobalFunc.MChangeUnit(0, dInitData, false);  // Unit Change

                        switch (eColumn)
                        {
                        case 1:
                            Config.dtPass.Rows[0][4] = dTemp1;
                            Config.dtPass.Rows[2][4] = dTemp2;

                            // Row 2 of column 5 gets pass 1's converted output minus the converted
                            // split held in row 16, column 4.
                            dPassPerm = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 4));
                            Config.dtPass.Rows[2][5] = Convert.ToDouble(dTemp1 - dPassPerm);
                            // The flag is dropped before the nested pass 2 call, which sets it
                            // again when it ends. Pass 2 is then recalculated from the feed just
                            // written into its row 2.
                            if (ablnPassReCal) ablnPassReCal = false;

                            GCalcIon.GCalcAvgFlux(1);
                            fpPass_OnChar(2, 2);

                            break;
                        case 2:
                            // Pass 2 stores its converted row 0 minus the column 5 split. With
                            // splitting on, row 0 of column 4 becomes pass 2's converted row 2
                            // plus that split.
                            dPassPerm = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 5));
                            Config.dtPass.Rows[0][5] = Convert.ToDouble(dTemp1 - dPassPerm);

                            Config.dtPass.Rows[2][5] = dTemp2;

                            if (chkSplit.Checked)
                            {
                                Config.dtPass.Rows[0][4] = (dTemp2 + dPassPerm);
                            }
                            if (ablnPassReCal) ablnPassReCal = false;

                            break;
                        }


                        break;
                        
                        
                        
                    // Row 6 is only mirrored into column 4 or 5.
                    case 6: // CIP Tank Volume
                        dTemp1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, eColumn));    // CIP Tank Volume
                        
                        // Uses unit kind 2, where the flow rows use kind 0.
                        dTemp2 = GGlobalFunc.MChangeUnit(2, dTemp1, false);  // Unit Change
                        switch (eColumn)
                        {
                            case 1:  // Pass1
                                Config.dtPass.Rows[6][4] = dTemp2;
                                break;
                            case 2: // Pass2
                                Config.dtPass.Rows[6][5] = dTemp2;
                                break;
                        }

                        break;


                    // Row 7 edits apply a change in the blend amount. The Funcdef tag holds the
                    // amount from the previous edit and is replaced by the new one, and both
                    // amounts feed into pass 1's row 0.
                    case 7: // Permeate Flow(=Recovery)
                        nX = 0;

                        dRowPassFeedFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, eColumn - nX));
                        dRowPassConcFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, eColumn - nX));

                        dRowPassRecov1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, eColumn));

                        if (eColumn == 1)
                        {
                            dBlendTag = Funcdef.Pass_1_Perm_Blend_Tag;
                            Funcdef.Pass_1_Perm_Blend_Tag = dRowPassRecov1;

                            if (!chkPermeateBlending.Checked)
                            {
                                // Blending on, row 0 = 75, old tag 0 and new value 5 gives 70; a
                                // later edit to 8 gives 70 + (5 - 8) = 67. With blending off, both
                                // amounts are added instead.
                                Config.dtPass.Rows[0][eColumn] = (dRowPassFeedFlow1 + (dBlendTag + dRowPassRecov1));
                                Config.dtPass.Rows[2][eColumn + 1] = (dRowPassFeedFlow1 + (dBlendTag + dRowPassRecov1));
                            }
                            else
                            {
                                Config.dtPass.Rows[0][eColumn] = (dRowPassFeedFlow1 + (dBlendTag - dRowPassRecov1));
                                Config.dtPass.Rows[2][eColumn + 1] = (dRowPassFeedFlow1 + (dBlendTag - dRowPassRecov1));
                            }

                            // With the flag cleared, the nested row 0 call does not chain into
                            // pass 2 by itself. Pass 2 is recalculated once, by the explicit call
                            // that follows.
                            ablnPassReCal = false;

                            fpPass_OnChar(0, eColumn);
                            fpPass_OnChar(2, eColumn + 1);
                        }
                        else
                        {
                            dBlendTag = Funcdef.Pass_2_Perm_Blend_Tag;
                            Funcdef.Pass_2_Perm_Blend_Tag = dRowPassRecov1;

                            // blnBlendApply is set only for the nested call. Any pass 2 row 0 or
                            // row 1 recalculation reached during that call then takes the row 2
                            // path.
                            ablnPassReCal = false;
                            blnBlendApply = true;
                            fpPass_OnChar(2, eColumn - nX);
                            blnBlendApply = false;

                        }

                        // Cleared again because each nested call ends by setting it back to true.
                        ablnPassReCal = false;
                        dTemp1 = GGlobalFunc.MChangeUnit(0, dRowPassRecov1, false);

                        switch (eColumn)
                        {
                        case 1:
                            Config.dtPass.Rows[7][4] = dTemp1;
                            break;
                        case 2:
                            Config.dtPass.Rows[7][5] = dTemp1;
                            break;
                        }

                        // Redraws all three summary pictures so the pipeline colors reflect the
                        // new blend values.
                        GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true); // feed 탭 색상 변경(파이프라인)
                        GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true); // pass1 탭 색상 변경(파이프라인)
                        GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true); // pass2 탭 색상 변경(파이프라인)
                        break;


                    // Row 8 is always read from pass 1's column, whichever column was edited. A
                    // non-zero value fills the array recovery table from pass 1's row 9, and zero
                    // clears the same cells.
                    case 8:  // Membrane Area
                        dParam = Util.String2Double(Util.GetDtValue(Config.dtPass, 8, 1));   // (2012.10.13) Recovery Design Method 

                        if (dParam != 0)  
                        {   
                            dParamA = Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));

                            Config.dtArrRec.Rows[0][1] = dParamA;
                            Config.dtArrRec.Rows[1][1] = 1;

                            Config.dtArrRec.Rows[0][4] = dParamA;
                            Config.dtArrRec.Rows[1][4] = 1;

                            dTemp = GGlobalFunc.MChangeUnit(0, dParam, false);  // 2013. 02. 18 : Unit Change
                            Config.dtArrRec.Rows[2][1] = dTemp;
                        }
                        else
                        {   
                            Config.dtArrRec.Rows[0][1] = 0;
                            Config.dtArrRec.Rows[1][1] = 0;

                            Config.dtArrRec.Rows[0][4] = 0;
                            Config.dtArrRec.Rows[1][4] = 0;

                            Config.dtArrRec.Rows[2][1] = 0;
                        }

                        break;
                        

                    case 9: // 2013. 01. 31 : Row Count change, etc.
                        // The cast truncates, so 2.7 becomes 2.
                        nParam = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, eColumn));
                        // Editing row 9 turns automatic array design off before
                        // GGlobalFunc.GMakeArray rebuilds that pass's array table.
                        chkAutoArrayDesign.Checked = false;
                   
                        if (eColumn == 1)
                        {
                            GGlobalFunc.GMakeArray(Config.dtArray1, eColumn, nParam, true);
                        }
                        else if (eColumn == 2)
                        {
                            GGlobalFunc.GMakeArray(Config.dtArray2, eColumn, nParam, true);
                        }

                        GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true); // feed 탭 색상 변경(파이프라인)
                        GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true); // pass1 탭 색상 변경(파이프라인)
                        GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true); // pass2 탭 색상 변경(파이프라인)

                           
                        switch (eColumn)
                        {
                            case 1:  // Pass1

                                // Pass 1 copies the count unconverted to column 4 and refreshes
                                // the array recovery table the same way as row 8. Pass 2 only
                                // copies it to column 5.
                                Config.dtPass.Rows[eRow][4] = nParam;  // 2013. 09. 30 : Pass 1,2를 한 곳에서만 입력 할 수 있도록

                                dParam = Util.String2Double(Util.GetDtValue(Config.dtPass, 8, 1));   // (2012.10.13) Recovery Design Method 
                                if (dParam != 0)
                                {
                                    dParamA = Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));   // Automatic Array Design
                                    Config.dtArrRec.Rows[0][1] = dParamA;
                                    Config.dtArrRec.Rows[1][1] = 1;

                                    Config.dtArrRec.Rows[0][4] = dParamA;
                                    Config.dtArrRec.Rows[1][4] = 1;

                                    dTemp = GGlobalFunc.MChangeUnit(0, dParam, false);  // 2013. 02. 18 : Unit Change
                                    Config.dtArrRec.Rows[2][1] = dTemp;
                                }
                                else
                                {
                                    Config.dtArrRec.Rows[0][1] = 0;
                                    Config.dtArrRec.Rows[1][1] = 0;

                                    Config.dtArrRec.Rows[0][4] = 0;
                                    Config.dtArrRec.Rows[1][4] = 0;

                                    Config.dtArrRec.Rows[2][1] = 0;
                                }

                                break;

                            case 2: // Pass2
                                Config.dtPass.Rows[eRow][5] = nParam;
                                break;
                        }

                        break;


                    // Only pass 1 edits do anything in this case. For column 2 it does nothing
                    // before the GPM refresh.
                    case 16:   // Pass 1,2 Permeate for Pass1 -> Pass2
                        
                        // Here dRowPassConcFlow1 holds row 2, dRowPassFeedFlow1 holds row 0 and
                        // dRowPassFeedFlow2 holds row 1.
                        dRowPassConcFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, eColumn));    // Feed Flow
                       
                        dRowPassFeedFlow1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, eColumn));    // Permeate Flow
                        dRowPassFeedFlow2 = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, eColumn));    // Conc Flow
                        dRowPassRecov1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, eColumn));    // Recovery
                        dPassPerm = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, eColumn));    // Pass Permeate

                        if (eColumn == 1)
                        {   
                            if (!chkSplit.Checked)
                            {
                                // With splitting off, the split saved in Pass_1_Pass_Split_Tag is
                                // added back to pass 1's row 0 together with the current row 16
                                // value, and every row 16 cell is zeroed. The tag was set from row
                                // 16, column 1 at the end of the last completed call.
                                dRowPassReturnFlow1 = Funcdef.Pass_1_Pass_Split_Tag;
                                Funcdef.Pass_1_Pass_Split_Tag = 0;

                                Config.dtPass.Rows[0][eColumn] = (dRowPassFeedFlow1 + (dRowPassReturnFlow1 + dPassPerm));
                                Config.dtPass.Rows[2][eColumn + 1] = (dRowPassFeedFlow1 + (dRowPassReturnFlow1 + dPassPerm));

                                dTemp1 = GGlobalFunc.MChangeUnit(0, dRowPassFeedFlow1 + (dRowPassReturnFlow1 + dPassPerm), false);
                                dTemp2 = GGlobalFunc.MChangeUnit(0, dRowPassConcFlow1, false);

                                Config.dtPass.Rows[16][1] = 0;
                                Config.dtPass.Rows[16][2] = 0;

                                Config.dtPass.Rows[16][4] = 0;
                                Config.dtPass.Rows[16][5] = 0;

                                Config.dtPass.Rows[0][4] = dTemp1;
                                Config.dtPass.Rows[2][4] = dTemp2;

                                Config.dtPass.Rows[1][4] = dRowPassFeedFlow2;
                            }
                            else
                            {
                                // With splitting on, Pass_2_Pass_Split_Tag holds the previous
                                // split, and row 0 changes by old minus new. Example: row 0 = 75,
                                // old 0 and new 10 gives 65; a later edit to 15 gives 65 + 10 - 15
                                // = 60.
                                dRowPassReturnFlow1 = Funcdef.Pass_2_Pass_Split_Tag;
                                Funcdef.Pass_2_Pass_Split_Tag = dPassPerm;

                                Config.dtPass.Rows[0][eColumn] = (dRowPassFeedFlow1 + (dRowPassReturnFlow1 - dPassPerm));
                                Config.dtPass.Rows[2][eColumn + 1] = (dRowPassFeedFlow1 + (dRowPassReturnFlow1 - dPassPerm));

                                dTemp1 = GGlobalFunc.MChangeUnit(0, (dPassPerm), false);
                                dTemp2 = GGlobalFunc.MChangeUnit(0, (dRowPassFeedFlow1 + (dRowPassReturnFlow1 - dPassPerm)), false);

                                // The split is copied to both passes, raw in columns 1 and 2 and
                                // converted in columns 4 and 5.
                                Config.dtPass.Rows[16][4] = dTemp1;
                                Config.dtPass.Rows[16][5] = dTemp1;

                                Config.dtPass.Rows[16][1] = dPassPerm;
                                Config.dtPass.Rows[16][2] = dPassPerm;
                               
                            }

                            ablnPassReCal = false;

                            GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true); // feed 탭 색상 변경(파이프라인)
                            GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true); // pass1 탭 색상 변경(파이프라인)
                            GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true); // pass2 탭 색상 변경(파이프라인)

                            // Recalculates pass 2 from the feed just written into its row 2.
                            fpPass_OnChar(2, eColumn + 1);
                           
                        }

                        break;

                   
                    // Other rows are copied raw into the matching column 4 or 5, without unit
                    // conversion.
                    default:
                        dData = Util.String2Double(Util.GetDtValue(Config.dtPass, eRow, eColumn));                  

                        switch (eColumn)
                        {
                            case 1:
                                Config.dtPass.Rows[eRow][4] = dData;
                                break;
                            case 2:
                                Config.dtPass.Rows[eRow][5] = dData;
                                break;
                        }

                        break;
                }

                #region GPM Calculation

                // Runs after every handled edit. It saves the current split for the next row 16
                // edit, derives the GPM values from pass 1's converted row 2 and refreshes the
                // feed ion totals.
                dAutoDesign = 0;
                dTemp1 = 0;
                dData = 0;
                dTemp2 = 0;
                dRecov = 0;

                // Because the tag is read from row 16, column 1 here, the next row 16 edit with
                // splitting off sees the amount as it stood after this call.
                Funcdef.Pass_1_Pass_Split_Tag = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 1));
                                                
                dTemp2 = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 4));
                Config.dGPMUserData = dTemp2;
                dTemp1 = GInitializeFunc.GConVertGPM_Else(dTemp2);
                Config.dGPM = dTemp1;

                dData = Config.dGPMUserData;
                dRecov = 0;
                // dRecov is 0, so dPass1Cnt equals dData and the division below returns dTemp2
                // unchanged; for example, 100 * 100 / 100 = 100.
                dPass1Cnt = dData + dRecov;   // Temp 줄이기

                // The zero test keeps the quotient from becoming 0/0 = NaN. When it is skipped,
                // Config.dGPM keeps the unrounded conversion set above.
                if (dTemp2 != 0)
                {
                    dData = dTemp2 * dData / dPass1Cnt;
                    Config.dGPMUserData = dData;

                    dTemp1 = GInitializeFunc.GConVertGPM_Else(dData);
                    // This is the only place Config.dGPM is rounded, to two decimals.
                    Config.dGPM = Math.Round(dTemp1, 2);
                }

                // Recomputes feed totals from Config.dtIonsP into the numTDS, numEcond and ion
                // total controls.
                GGlobalFunc.GTotFeedSetValue(this.numTDS, this.numEcond, this.txtExtraIon, this.txtTotalAnion, this.txtTotalCation, Config.dtIonsP);

                // 2013. 01. 02 : PassTemp(%) 확인
                dTemp3 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 4));
                // 2013. 01. 02 : FeedRowCnt (%) 확인
                dTemp4 = Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, 1));
                // 2013. 01. 02 : RejRowCnt (%) 확인
                dTemp5 = Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, 1));

                // gblnFirstSystemDesign is cleared as soon as any of these three cells differs
                // from the listed values. Nothing in this method sets it back to true.
                if (!(dTemp3 == 22.5 && dTemp4 == 1 && dTemp5 == 1))
                {
                    gblnFirstSystemDesign = false; ;
                }

                // Set again at the end of every completed call, nested ones included, so the next
                // user edit can again start the pass 2 chain. A thrown exception skips this line.
                ablnPassReCal = true;

                #endregion
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box and not rethrown, so table writes made before
                // the failure stay in place.
                MessageBox.Show("fpPass_OnChar : " + ex.ToString());
            }
        }
    }
}
