/*
 * Recalculates the fpPass sheet and Config.dtPass after a cell in column 1 (pass 1) or column 2
 * (pass 2) is edited. The typed text is parsed and range-checked against the row's limits, falling
 * back to the value stored in Config.dtPass when the check fails, and is then written to both the
 * table and the sheet. Rows 0, 1 and 2 are tied by one formula, so editing one recomputes the
 * others, and pass 1's row 0 is kept equal to pass 2's row 2. Columns 4 and 5 hold copies of
 * columns 1 and 2, mostly passed through GGlobalFunc.MChangeUnit. Nested calls to the two-integer
 * fpPass_OnChar overload spread a change to other cells, guarded by the ablnPassReCal and
 * blnBlendApply fields. After any branch, shared Config values, feed totals and the first-design
 * flag are refreshed.
 */
using System;
using System.Timers;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using GrapeCity.Spreadsheet.Drawing;

using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace MAIN
{
    public partial class frmMain : frmBase
    {



        /// <summary>
        /// Branches first on the edited row, then on the column. A column-2 edit in rows 0 and 1
        /// also rewrites column 1, because pass 1's row 0 and pass 2's row 2 are kept equal. Any
        /// exception is caught and shown in a message box; in that case the writes already made
        /// stay in place, and ablnPassReCal is not set back to true at the end.
        /// </summary>
        private void fpPass_OnChar(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e)
        {
            // nRecv stays 0. The row-7 branch subtracts it from the column, so that nested call
            // still targets column 2 itself.
            int nRecv = 0;
            string[] strValue;

            // nArray holds the array count for the row-9 branch. It comes from the new text, or
            // from the old text when validation fails.
            int nArray = 0;
            // All working values start at 0. Each branch reads only the ones it needs, and several
            // are cleared again after the switch before the shared recalculation reuses them.
            double dRecv = 0, dConc = 0, dPers = 0, dPass = 0, dFlow = 0, dPress = 0, dBlending = 0, dSplit = 0;
            double dTempData = 0, dGPMUserData = 0, dGPM = 0, dTP0 = 0, dTP1 = 0, dTP2 = 0, dTP99 = 0, dTP100 = 0;

            string strOldValue = "", strNewValue = "";

            try
            {
                // Only columns 1 and 2 take input. This handler fills columns 4 and 5 itself as
                // derived copies, so an edit in any other column returns at once.
                if (!(e.Column == 1 || e.Column == 2)) return;

                strNewValue = fpPass.Sheets[0].Cells[e.Row, e.Column].Text;
                // The old value is read from Config.dtPass before this handler writes anything,
                // and every validated branch restores it when GValidateCheck rejects the new
                // value.
                strOldValue = Config.dtPass.Rows[e.Row][e.Column].ToString();

                // An empty stored value becomes "0.00", so the double.Parse calls that restore a
                // rejected entry have a number to read. For example, an empty row-0 cell given an
                // out-of-range entry ends up as 0.
                if (String.IsNullOrEmpty(strOldValue)) { strOldValue = "0.00"; }

                // Rows 0 to 9 and 16 have their own branches. Any other row only copies its parsed
                // number into column 4 or 5.
                switch (e.Row)
                {
                    // 배출Flow
                    case 0:
                        switch (e.Column)
                        {
                            case 1:
                                // Text that does not parse leaves dFlow at 0. That lies inside the
                                // 0 to 999999.99 range, so it is stored as 0 rather than restored.
                                double.TryParse(strNewValue, out dFlow);

                                // The second element of the array that GValidateCheck returns is
                                // compared with "FALSE" to detect an out-of-range value. Every
                                // validated branch below repeats this pattern with its own limits.
                                strValue = GGlobalFunc.GValidateCheck(dFlow.ToString(), 0, 999999.99);
                                if (strValue[1] == "FALSE") { dFlow = double.Parse(strOldValue); }
                                Config.dtPass.Rows[0][e.Column] = dFlow;
                                fpPass.Sheets[0].Cells[0, e.Column].Value = dFlow;
                                // Pass 1's row-1 percentage, row-7 value and row-16 value feed the
                                // row-2 formula below.
                                dConc = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, e.Column));

                                dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, e.Column));

                                dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, e.Column));

                                // With chkPermeateBlending unchecked, the row-7 value is dropped
                                // and the formula reduces to (dFlow + dSplit) × 100 / dConc.
                                if (chkPermeateBlending.Checked == false) dPers = 0;
                                // Example: dFlow 100, dSplit 0, dPers 0 and dConc 75 give 100 ×
                                // 100 / 75 = 133.33. With dPers 10 the result is 90 × 100 / 75 +
                                // 10 = 130. The row-1 branch rejects a typed 0 for dConc.
                                dTempData = ((dFlow - dPers + dSplit) * 100 / dConc) + dPers;
                                Config.dtPass.Rows[2][e.Column] = dTempData;
                                fpPass.Sheets[0].Cells[2, e.Column].Value = dTempData;

                                // Column 4 mirrors pass 1 through MChangeUnit with first argument
                                // 0. Row 0 gets dFlow plus the split, row 2 gets the new result,
                                // and row 1 gets the percentage unconverted.
                                dTP0 = GGlobalFunc.MChangeUnit(0, dFlow + dSplit);
                                dTP99 = GGlobalFunc.MChangeUnit(0, dTempData);

                                Config.dtPass.Rows[0][4] = dTP0;
                                Config.dtPass.Rows[2][4] = dTP99;
                                Config.dtPass.Rows[1][4] = dConc;

                                fpPass.Sheets[0].Cells[0, 4].Value = dTP0;
                                fpPass.Sheets[0].Cells[2, 4].Value = dTP99;
                                fpPass.Sheets[0].Cells[1, 4].Value = dConc;
                                break;
                            case 2:
                                // While blnBlendApply is set (the row-7 branch raises it for
                                // column 2), a row-0 edit of column 2 skips its own arithmetic and
                                // calls the overload with (2, 2).
                                if (blnBlendApply == true)
                                {
                                    // 블레딩 퍼미에트 변경 시에도 동작하도록 수정
                                    fpPass_OnChar(2, 2);
                                }
                                else
                                {
                                    double.TryParse(strNewValue, out dFlow);

                                    strValue = GGlobalFunc.GValidateCheck(dFlow.ToString(), 0, 999999.99);
                                    if (strValue[1] == "FALSE") { dFlow = double.Parse(strOldValue); }
                                    Config.dtPass.Rows[0][e.Column] = dFlow;
                                    fpPass.Sheets[0].Cells[0, e.Column].Value = dFlow;

                                    // dPass is read from pass 2's row 2 before that cell is
                                    // overwritten below. It is converted and written into row 2 of
                                    // column 5.
                                    dPass = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, e.Column));
                                    dConc = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, e.Column));
                                    dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, e.Column));

                                    // The split is taken from column 1's row 16 even for pass 2.
                                    // The pass-2 formula subtracts it where the pass-1 formula
                                    // adds it.
                                    dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, e.Column - 1));

                                    if (chkPermeateBlending.Checked == false) dPers = 0;
                                    // The result is written both as pass 2's row 2 and as pass 1's
                                    // row 0, which keeps the two equal. Example: dFlow 80 and
                                    // dConc 80 with no blend or split give 80 × 100 / 80 = 100.
                                    dTempData = ((dFlow - dPers - dSplit) * 100 / dConc) + dPers;
                                    Config.dtPass.Rows[2][e.Column] = dTempData;
                                    Config.dtPass.Rows[0][e.Column - 1] = dTempData;
                                    fpPass.Sheets[0].Cells[2, e.Column].Value = dTempData;
                                    fpPass.Sheets[0].Cells[0, e.Column - 1].Value = dTempData;

                                    // Column 4's row 0 gets this result plus the split. Column 5's
                                    // row 0 gets dFlow minus the split.
                                    dTP0 = GGlobalFunc.MChangeUnit(0, dTempData + dSplit);
                                    dTP100 = GGlobalFunc.MChangeUnit(0, dPass);
                                    dTP1 = GGlobalFunc.MChangeUnit(0, dFlow - dSplit);

                                    // Pass 1 is then recomputed from the row-0 value just written,
                                    // using pass 1's own percentage and row-7 value, so one edit
                                    // updates both passes.
                                    dRecv = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, e.Column - 1));
                                    dConc = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, e.Column - 1));
                                    dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, e.Column - 1));

                                    // Continuing the example: dRecv 100 and dConc 75 with no blend
                                    // or split give 133.33 for pass 1's row 2, which is converted
                                    // into column 4.
                                    dTempData = ((dRecv - dPers + dSplit) * 100 / dConc) + dPers;
                                    Config.dtPass.Rows[2][e.Column - 1] = dTempData;
                                    fpPass.Sheets[0].Cells[2, e.Column - 1].Value = dTempData;

                                    dTP99 = GGlobalFunc.MChangeUnit(0, dTempData);

                                    Config.dtPass.Rows[0][4] = dTP0;
                                    Config.dtPass.Rows[0][5] = dTP1;
                                    Config.dtPass.Rows[2][5] = dTP100;
                                    Config.dtPass.Rows[2][4] = dTP99;

                                    fpPass.Sheets[0].Cells[0, 4].Value = dTP0;
                                    fpPass.Sheets[0].Cells[0, 5].Value = dTP1;
                                    fpPass.Sheets[0].Cells[2, 5].Value = dTP100;
                                    fpPass.Sheets[0].Cells[2, 4].Value = dTP99;
                                }

                                break;
                        }

                        // ablnPassReCal is set true at the end of each run that finishes without
                        // an exception, and branches clear it before their nested calls. Clearing
                        // it here keeps this block from running again for the same chain of calls.
                        if (e.Column == 1 && e.Row == 0 && ablnPassReCal == true)
                        {
                            ablnPassReCal = false;
                            if (chkPermeateBlending.Checked == true)
                            {
                                // Permeate Blending 반영
                                dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 1)); //TP1PP_Pass_1_Perm_Blend_Tag
                                dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 2)); //TP1PP_Pass_2_Perm_Blend_Tag
                            }
                            // Pass 2's row 2 takes the new pass-1 row-0 value, matching how the
                            // other branches keep those two cells equal. The overload is then
                            // called with (2, 2).
                            Config.dtPass.Rows[2][2] = dFlow;
                            fpPass_OnChar(2, 2);
                        }

                        if (e.Column == 2 && (e.Row == 0 || e.Row == 1) && ablnPassReCal == true)
                        {
                            ablnPassReCal = false;
                            if (chkPermeateBlending.Checked == true)
                            {
                                // Permeate Blending 반영
                                dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 1)); //TP1PP_Pass_1_Perm_Blend_Tag
                                dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 2)); //TP1PP_Pass_2_Perm_Blend_Tag
                                dTempData = dTempData - dPers + dSplit;
                            }
                        }

                        // Auto array design runs after the flows settle, pass 2 included, so it
                        // sizes arrays from the new values.
                        if (chkAutoArrayDesign.Checked)
                        {
                            AutoArrayDesign();
                        }

                        // Config.dSysRecv takes pass 1's row-1 percentage whichever column was
                        // edited. btn_ScaleCal_Click then runs with null arguments.
                        dConc = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, 1));
                        Config.dSysRecv = dConc;
                        btn_ScaleCal_Click(null, null);

                        // GCalcIon.GCalcAvgFlux is rerun for each pass whose values changed. A
                        // column-1 edit reruns pass 1 only; a column-2 edit reruns both, because
                        // it also rewrote pass 1.
                        if (e.Row == 0)
                        {
                            if (e.Column == 1)
                            {
                                GCalcIon.GCalcAvgFlux(e.Column);
                            }
                            if (e.Column == 2)
                            {
                                GCalcIon.GCalcAvgFlux(e.Column);
                                GCalcIon.GCalcAvgFlux(e.Column - 1);
                            }
                        }

                        break;
                    case 1:
                        switch (e.Column)
                        {
                            case 1:
                                // Row 0 is read from the table here, because the edited value is
                                // the percentage.
                                dFlow = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, e.Column));
                                double.TryParse(strNewValue, out dConc);

                                strValue = GGlobalFunc.GValidateCheck(dConc.ToString(), 0, 99.99);
                                // A typed 0 is rejected along with out-of-range values, since
                                // dConc is the divisor in the row-2 formula. Example: dFlow 100
                                // and dConc 50 give 100 × 100 / 50 = 200.
                                if (strValue[1] == "FALSE" || dConc == 0) { dConc = double.Parse(strOldValue); }

                                Config.dtPass.Rows[1][e.Column] = dConc;

                                dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, e.Column));
                                dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, e.Column));

                                if (chkPermeateBlending.Checked == false) dPers = 0;

                                dTempData = ((dFlow - dPers + dSplit) * 100 / dConc) + dPers;
                                // For column 1, rows 1 and 2 are written only to Config.dtPass.
                                // The sheet receives the column-4 copies.
                                Config.dtPass.Rows[2][e.Column] = dTempData;

                                dTP0 = GGlobalFunc.MChangeUnit(0, dFlow + dSplit);
                                dTP99 = GGlobalFunc.MChangeUnit(0, dTempData);

                                Config.dtPass.Rows[0][4] = dTP0;
                                Config.dtPass.Rows[2][4] = dTP99;
                                Config.dtPass.Rows[1][4] = dConc;

                                fpPass.Sheets[0].Cells[0, 4].Value = dTP0;
                                fpPass.Sheets[0].Cells[2, 4].Value = dTP99;
                                fpPass.Sheets[0].Cells[1, 4].Value = dConc;
                                break;
                            case 2:
                                if (blnBlendApply == true)
                                {
                                    // 블레딩 퍼미에트 변경 시에도 동작하도록 수정
                                    fpPass_OnChar(2, 2);
                                }
                                else
                                {
                                    // This follows the same chain as the row-0, column-2 branch.
                                    // The difference is that the percentage is the typed value and
                                    // row 0 is read from the table.
                                    dPass = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, e.Column));
                                    dFlow = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, e.Column));
                                    dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, e.Column));

                                    dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, e.Column - 1));

                                    double.TryParse(strNewValue, out dConc);
                                    strValue = GGlobalFunc.GValidateCheck(dConc.ToString(), 0, 99.99);
                                    if (strValue[1] == "FALSE" || dConc == 0) { dConc = double.Parse(strOldValue); }
                                    Config.dtPass.Rows[1][e.Column] = dConc;

                                    if (chkPermeateBlending.Checked == false) dPers = 0;
                                    dTempData = ((dFlow - dPers - dSplit) * 100 / dConc) + dPers;
                                    Config.dtPass.Rows[2][e.Column] = dTempData;
                                    Config.dtPass.Rows[0][e.Column - 1] = dTempData;
                                    fpPass.Sheets[0].Cells[2, e.Column].Value = dTempData;
                                    fpPass.Sheets[0].Cells[0, e.Column - 1].Value = dTempData;

                                    dTP0 = GGlobalFunc.MChangeUnit(0, dTempData + dSplit);
                                    dTP100 = GGlobalFunc.MChangeUnit(0, dPass);
                                    dTP1 = GGlobalFunc.MChangeUnit(0, dFlow - dSplit);

                                    dRecv = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, e.Column - 1));
                                    dConc = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, e.Column - 1));
                                    dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, e.Column - 1));

                                    dTempData = ((dRecv - dPers + dSplit) * 100 / dConc) + dPers;
                                    Config.dtPass.Rows[2][e.Column - 1] = dTempData;
                                    fpPass.Sheets[0].Cells[2, e.Column - 1].Value = dTempData;

                                    dTP99 = GGlobalFunc.MChangeUnit(0, dTempData);

                                    Config.dtPass.Rows[0][4] = dTP0;
                                    Config.dtPass.Rows[0][5] = dTP1;
                                    Config.dtPass.Rows[2][5] = dTP100;
                                    Config.dtPass.Rows[2][4] = dTP99;

                                    fpPass.Sheets[0].Cells[0, 4].Value = dTP0;
                                    fpPass.Sheets[0].Cells[0, 5].Value = dTP1;
                                    fpPass.Sheets[0].Cells[2, 5].Value = dTP100;
                                    fpPass.Sheets[0].Cells[2, 4].Value = dTP99;
                                }

                                break;
                        }
                        // In this branch AutoArrayDesign runs before the ablnPassReCal checks, the
                        // reverse of the order in the row-0 branch.
                        if (chkAutoArrayDesign.Checked)
                        {
                            AutoArrayDesign();
                        }

                        if (e.Column == 1 && e.Row == 0 && ablnPassReCal == true)
                        {
                            ablnPassReCal = false;
                            if (chkPermeateBlending.Checked == true)
                            {
                                // Permeate Blending 반영
                                dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 1)); //TP1PP_Pass_1_Perm_Blend_Tag
                                dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 2)); //TP1PP_Pass_2_Perm_Blend_Tag
                            }
                            Config.dtPass.Rows[2][2] = dFlow;
                            fpPass.Sheets[0].Cells[2, 2].Value = dFlow;
                            fpPass_OnChar(2, 2);
                        }
                        if (e.Column == 2 && (e.Row == 0 || e.Row == 1) && ablnPassReCal == true)
                        {
                            ablnPassReCal = false;
                            if (chkPermeateBlending.Checked == true)
                            {
                                // Permeate Blending 반영
                                dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 1)); //TP1PP_Pass_1_Perm_Blend_Tag
                                dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 2)); //TP1PP_Pass_2_Perm_Blend_Tag
                                dTempData = dTempData - dPers + dSplit;
                            }
                        }

                        dConc = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, 1));
                        Config.dSysRecv = dConc;
                        btn_ScaleCal_Click(null, null);

                        if (e.Row == 0)
                        {
                            if (e.Column == 1)
                            {
                                GCalcIon.GCalcAvgFlux(e.Column);
                            }
                            if (e.Column == 2)
                            {
                                GCalcIon.GCalcAvgFlux(e.Column);
                                GCalcIon.GCalcAvgFlux(e.Column - 1);
                            }
                        }

                        break;
                    case 2:
                        // A row-2 edit runs the formula backwards: dFlow = (dTempData − dPers) /
                        // 100 × dConc + dPers. The split is then subtracted for pass 1 and added
                        // for pass 2.
                        double.TryParse(strNewValue, out dTempData);
                        strValue = GGlobalFunc.GValidateCheck(dTempData.ToString(), 0, 999999.99);
                        if (strValue[1] == "FALSE") { dTempData = double.Parse(strOldValue); }
                        Config.dtPass.Rows[2][e.Column] = dTempData;
                        fpPass.Sheets[0].Cells[2, e.Column].Value = dTempData;
                        dConc = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, e.Column));
                        dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, e.Column));

                        // Both passes use column 1's row-16 value as the split.
                        if (e.Column == 1) dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, e.Column));
                        else dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, e.Column - 1));

                        if (chkPermeateBlending.Checked == false) dPers = 0;
                        // Unlike the row-0 and row-1 branches, this one also drops the split when
                        // chkSplit is unchecked.
                        if (chkSplit.Checked == false) dSplit = 0;
                        switch (e.Column)
                        {
                            case 1:
                                // Example: dTempData 133.33 and dConc 75 with no blend or split
                                // give 100. With chkSplit checked and a split of 5, pass 1 gets
                                // 95.
                                dFlow = (dTempData - dPers) / 100 * dConc + dPers - dSplit;
                                break;
                            case 2:
                                dFlow = (dTempData - dPers) / 100 * dConc + dPers + dSplit;
                                break;
                        }

                        dPass = dTempData;
                        // For pass 1, the result goes into its own row 0 and into pass 2's row 2,
                        // keeping those two cells equal.
                        if (e.Column == 1)
                        {
                            Config.dtPass.Rows[0][e.Column] = dFlow; //TP1PP_Pass_1_Array_Feed_Recv_Tag;
                            Config.dtPass.Rows[2][e.Column + 1] = dFlow; //TP1PP_Pass_2_Array_Feed_Recv_Tag;
                            fpPass.Sheets[0].Cells[0, e.Column].Value = dFlow;
                            fpPass.Sheets[0].Cells[2, e.Column + 1].Value = dFlow;
                            // The column-4 copy of row 0 adds the split back onto the value just
                            // stored before converting it.
                            dTP0 = GGlobalFunc.MChangeUnit(0, dFlow + dSplit);
                        }
                        else if (e.Column == 2)
                        {
                            // For pass 2 the computed product is written into row 0, not into
                            // row 2, the row just edited.
                            Config.dtPass.Rows[0][e.Column] = dFlow; //TP1PP_Pass_2_Prod_Flow_Tag;
                            fpPass.Sheets[0].Cells[0, e.Column].Value = dFlow;
                            dTP0 = GGlobalFunc.MChangeUnit(0, dFlow);
                        }

                        // dTP99 converts the edited value itself, not the computed one.
                        dTP99 = GGlobalFunc.MChangeUnit(0, dPass);

                        switch (e.Column)
                        {
                            case 1:
                                Config.dtPass.Rows[0][4] = dTP0;
                                Config.dtPass.Rows[2][4] = dTP99;
                                fpPass.Sheets[0].Cells[0, 4].Value = dTP0;
                                fpPass.Sheets[0].Cells[2, 4].Value = dTP99;
                                // Pass 2's converted row 2 becomes dTP0 minus column 4's row-16
                                // value. The row-16 branch stores the converted split in that
                                // cell.
                                dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 4));
                                Config.dtPass.Rows[2][5] = dTP0 - dSplit;
                                fpPass.Sheets[0].Cells[2, 5].Value = dTP0 - dSplit;
                                // ablnPassReCal is cleared before pass 1's flux is recalculated
                                // and the overload is called with (2, 2).
                                if (ablnPassReCal == true)
                                {
                                    ablnPassReCal = false;
                                }
                                GCalcIon.GCalcAvgFlux(1);
                                fpPass_OnChar(2, 2);
                                break;
                            case 2:
                                // For pass 2, the split comes from column 5's row 16, and column
                                // 5's row 0 gets the converted value minus that split. With
                                // chkSplit on, column 4's row 0 becomes the converted row-2 value
                                // plus the split.
                                dSplit = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 5));
                                Config.dtPass.Rows[0][5] = dTP0 - dSplit;
                                Config.dtPass.Rows[2][5] = dTP99;
                                if (chkSplit.Checked == true)
                                    Config.dtPass.Rows[0][4] = dTP99 + dSplit;
                                if (ablnPassReCal == true)
                                {
                                    ablnPassReCal = false;
                                }
                                break;

                        }
                        break;
                    case 3:
                        // Rows 3, 4 and 5 are range-checked (0 to 999.99, 0 to 999.99 and 0 to 20)
                        // and copied unconverted into column 4 or 5.
                        double.TryParse(strNewValue, out dTP0);
                        strValue = GGlobalFunc.GValidateCheck(dTP0.ToString(), 0, 999.99);
                        if (strValue[1] == "FALSE") { dTP0 = double.Parse(strOldValue); }
                        // Row 3 is written only to Config.dtPass. Rows 4 and 5 also write the
                        // checked value back to the edited sheet cell.
                        Config.dtPass.Rows[3][e.Column] = dTP0;
                        switch (e.Column)
                        {
                            case 1:
                                Config.dtPass.Rows[3][4] = dTP0;
                                break;
                            case 2:
                                Config.dtPass.Rows[3][5] = dTP0;
                                break;
                        }
                        break;
                    case 4:
                        dTP0 = 0;
                        double.TryParse(strNewValue, out dTP0);
                        strValue = GGlobalFunc.GValidateCheck(dTP0.ToString(), 0, 999.99);
                        if (strValue[1] == "FALSE") { dTP0 = double.Parse(strOldValue); }
                        Config.dtPass.Rows[4][e.Column] = dTP0;
                        fpPass.Sheets[0].Cells[4, e.Column].Value = dTP0;
                        switch (e.Column)
                        {
                            case 1:
                                Config.dtPass.Rows[4][4] = dTP0;
                                break;
                            case 2:
                                Config.dtPass.Rows[4][5] = dTP0;
                                break;
                        }
                        break;
                    case 5:
                        dTP0 = 0;
                        double.TryParse(strNewValue, out dTP0);
                        strValue = GGlobalFunc.GValidateCheck(dTP0.ToString(), 0, 20);
                        if (strValue[1] == "FALSE") { dTP0 = double.Parse(strOldValue); }
                        Config.dtPass.Rows[5][e.Column] = dTP0;
                        fpPass.Sheets[0].Cells[5, e.Column].Value = dTP0;
                        switch (e.Column)
                        {
                            case 1:
                                Config.dtPass.Rows[5][4] = dTP0;
                                break;
                            case 2:
                                Config.dtPass.Rows[5][5] = dTP0;
                                break;
                        }
                        break;
                    case 6:
                        // Row 6 ignores the typed text. It converts the value already in
                        // Config.dtPass, using MChangeUnit with first argument 2 instead of 0.
                        dTP0 = Util.String2Double(Util.GetDtValue(Config.dtPass, 6, e.Column));
                        dTP99 = GGlobalFunc.MChangeUnit(2, dTP0);
                        switch (e.Column)
                        {
                            case 1:
                                Config.dtPass.Rows[6][4] = dTP99;
                                break;
                            case 2:
                                Config.dtPass.Rows[6][5] = dTP99;
                                break;
                        }
                        break;
                    case 7:
                        nRecv = 0;
                        dPers = 0;
                        // Row 7 holds the blend value of the edited pass. The previous value is
                        // kept in a Funcdef tag so that the change can be applied to row 0.
                        Double.TryParse(strNewValue, out dPers);

                        strValue = GGlobalFunc.GValidateCheck(dPers.ToString(), 0, 999999.99);
                        if (strValue[1] == "FALSE") { dPers = Double.Parse(strOldValue); }

                        Config.dtPass.Rows[7][e.Column] = dPers;
                        fpPass.Sheets[0].Cells[7, e.Column].Value = dPers;

                        dRecv = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, e.Column));
                        dConc = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, e.Column));
                        // dSplit here holds the previous pass-1 blend tag, read before the tag is
                        // overwritten with the new value.
                        dSplit = Funcdef.Pass_1_Perm_Blend_Tag;
                        if (e.Column == 1) Funcdef.Pass_1_Perm_Blend_Tag = dPers;

                        if (e.Column == 1)
                        {
                            if (chkPermeateBlending.Checked == false)
                            {
                                // With blending off, row 0 becomes dRecv + old tag + new value.
                                // With blending on, it becomes dRecv + old tag − new value; for
                                // example, 100 with old 10 and new 15 gives 95. Pass 2's row 2
                                // receives the same number.
                                Config.dtPass.Rows[0][e.Column] = dRecv + (dSplit + dPers);
                                Config.dtPass.Rows[2][e.Column + 1] = dRecv + (dSplit + dPers);
                            }
                            else
                            {
                                Config.dtPass.Rows[0][e.Column] = dRecv + (dSplit - dPers);
                                Config.dtPass.Rows[2][e.Column + 1] = dRecv + (dSplit - dPers);
                            }
                            // With ablnPassReCal cleared, the overload is called first for pass
                            // 1's row 0 and then for pass 2's row 2.
                            ablnPassReCal = false;
                            fpPass_OnChar(0, e.Column);
                            fpPass_OnChar(2, e.Column + 1);
                        }
                        else
                        {
                            // Pass 2 swaps its own tag the same way but leaves rows 0 and 2
                            // unchanged. Instead, blnBlendApply is raised around the overload call
                            // with (2, 2) and lowered after it.
                            dSplit = Funcdef.Pass_2_Perm_Blend_Tag;
                            Funcdef.Pass_2_Perm_Blend_Tag = dPers;

                            ablnPassReCal = false;
                            blnBlendApply = true;
                            fpPass_OnChar(2, e.Column - nRecv);

                            blnBlendApply = false;
                        }
                        ablnPassReCal = false;

                        // The new blend value is converted into column 4 or 5 of row 7, and all
                        // three summary panels are redrawn.
                        dTP0 = GGlobalFunc.MChangeUnit(0, dPers);
                        switch (e.Column)
                        {
                            case 1:
                                Config.dtPass.Rows[7][4] = dTP0;
                                break;
                            case 2:
                                Config.dtPass.Rows[7][5] = dTP0;
                                break;
                        }
                        GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null, null);
                        GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null, null);
                        GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null, null);

                        break;
                    case 8:
                        dTP1 = 0;
                        // Row 8 also drives Config.dtArrRec, whichever column was edited. A
                        // nonzero value fills its rows 0 to 2 in columns 1 and 4 with pass 1's
                        // row-9 value, 1, and the value with its converted copy. A value of 0
                        // clears those six cells.
                        Double.TryParse(strNewValue, out dTP1);
                        strValue = GGlobalFunc.GValidateCheck(dTP1.ToString(), 0, 999999.99);
                        if (strValue[1] == "FALSE") { dTP1 = Double.Parse(strOldValue); }
                        Config.dtPass.Rows[8][e.Column] = dTP1;
                        fpPass.Sheets[0].Cells[8, e.Column].Value = dTP1;
                        if (dTP1 != 0)
                        {
                            dTP0 = Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));
                            Config.dtArrRec.Rows[0][1] = dTP0;
                            Config.dtArrRec.Rows[1][1] = 1;
                            Config.dtArrRec.Rows[0][4] = dTP0;
                            Config.dtArrRec.Rows[1][4] = 1;

                            dTP99 = GGlobalFunc.MChangeUnit(0, dTP1);
                            Config.dtArrRec.Rows[2][1] = dTP1;
                            Config.dtArrRec.Rows[2][4] = dTP99;
                        }
                        else
                        {
                            Config.dtArrRec.Rows[0][1] = 0;
                            Config.dtArrRec.Rows[1][1] = 0;
                            Config.dtArrRec.Rows[0][4] = 0;
                            Config.dtArrRec.Rows[1][4] = 0;
                            Config.dtArrRec.Rows[2][1] = 0;
                            Config.dtArrRec.Rows[2][4] = 0;
                        }
                        dTP99 = GGlobalFunc.MChangeUnit(0, dTP1);
                        switch (e.Column)
                        {
                            case 1:
                                Config.dtPass.Rows[8][4] = dTP99;
                                break;
                            case 2:
                                Config.dtPass.Rows[8][5] = dTP99;
                                break;
                        }
                        GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null, null);
                        GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null, null);
                        GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null, null);
                        break;
                    case 9:
                        // Default
                        int nUnit = 1;
                        nArray = 1;
                        int.TryParse(strNewValue, out nUnit);

                        // Unit
                        strValue = GGlobalFunc.GValidateCheck(strNewValue, 1, 8);

                        // Hybrid Checked = true일 때 Array1을 변경으로 인한 Array2 Cell변경 불가능하도록 수정
                        if (chkHybrid.Checked && strNewValue != strOldValue)
                        {
                            chkHybrid.Checked = false;
                            chkHybrid_CheckedChanged(null, null);
                        }

                        // When invalid, the old text is restored and the column-changed handler is
                        // rerun. nArray takes the old count for the rebuild below.
                        if (strValue[1] == "FALSE")
                        {
                            Config.dtPass.Rows[9][e.Column] = strOldValue;
                            fpPass.Sheets[0].Cells[9, e.Column].Value = strOldValue;
                            dtPass_OnColumnChanged(9, e.Column);
                            nArray = (int)Util.String2Double(strOldValue);
                        }
                        else
                        {
                            int.TryParse(strNewValue, out nArray);
                        }
                        // Entering a count by hand turns chkAutoArrayDesign off, so later row-0
                        // and row-1 edits no longer call AutoArrayDesign.
                        chkAutoArrayDesign.Checked = false;

                        if (e.Column == 1)
                        {
                            // GMakeArray rebuilds Config.dtArray1 or Config.dtArray2 for the
                            // edited pass with the count nArray.
                            GGlobalFunc.GMakeArray(Config.dtArray1, e.Column, nArray, true);
                        }
                        else if (e.Column == 2)
                        {
                            GGlobalFunc.GMakeArray(Config.dtArray2, e.Column, nArray, true);
                        }

                        switch (e.Column)
                        {
                            case 1:
                                // Column 4 or 5 gets the count unconverted. For pass 1, the
                                // Config.dtArrRec cells are refreshed by the same rules as the
                                // row-8 branch, re-reading pass 1's row-8 and row-9 values from
                                // Config.dtPass.
                                Config.dtPass.Rows[9][4] = nArray;
                                dTP1 = Util.String2Double(Util.GetDtValue(Config.dtPass, 8, 1));
                                if (dTP1 != 0)
                                {
                                    dTP0 = Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));
                                    Config.dtArrRec.Rows[0][1] = dTP0;
                                    Config.dtArrRec.Rows[1][1] = 1;
                                    Config.dtArrRec.Rows[0][4] = dTP0;
                                    Config.dtArrRec.Rows[1][4] = 1;

                                    dTP99 = GGlobalFunc.MChangeUnit(0, dTP1);
                                    Config.dtArrRec.Rows[2][1] = dTP1;
                                    Config.dtArrRec.Rows[2][4] = dTP99;
                                }
                                else
                                {
                                    Config.dtArrRec.Rows[0][1] = 0;
                                    Config.dtArrRec.Rows[1][1] = 0;
                                    Config.dtArrRec.Rows[0][4] = 0;
                                    Config.dtArrRec.Rows[1][4] = 0;
                                    Config.dtArrRec.Rows[2][1] = 0;
                                    Config.dtArrRec.Rows[2][4] = 0;
                                }
                                break;
                            case 2:
                                Config.dtPass.Rows[9][5] = nArray;
                                break;
                        }
                        // e.Row is always 9 inside this branch, so flux is recalculated for the
                        // edited pass, and for both passes when column 2 changed.
                        if (e.Row == 9)
                        {
                            if (e.Column == 1)
                            {
                                GCalcIon.GCalcAvgFlux(e.Column);
                            }
                            if (e.Column == 2)
                            {
                                GCalcIon.GCalcAvgFlux(e.Column);
                                GCalcIon.GCalcAvgFlux(e.Column - 1);
                            }
                        }

                        break;
                    case 16:
                        // Row 16 holds the split and is acted on only for column 1. A column-2
                        // entry is validated but makes no change in this branch.
                        dSplit = 0;
                        double.TryParse(strNewValue, out dSplit);

                        strValue = GGlobalFunc.GValidateCheck(dSplit.ToString(), 0, 999999.99);
                        if (strValue[1] == "FALSE") { dSplit = double.Parse(strOldValue); }

                        dTempData = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, e.Column));
                        dRecv = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, e.Column));
                        dConc = Util.String2Double(Util.GetDtValue(Config.dtPass, 1, e.Column));
                        dPers = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, e.Column));

                        if (e.Column == 1)
                        {
                            if (chkSplit.Checked == false)
                            {
                                // With chkSplit off, the previous pass-1 split tag is read and
                                // then zeroed. Row 0 and pass 2's row 2 become dRecv + old tag +
                                // typed value, and all four row-16 cells are cleared.
                                dGPMUserData = Funcdef.Pass_1_Pass_Split_Tag;
                                Funcdef.Pass_1_Pass_Split_Tag = 0;
                                Config.dtPass.Rows[0][e.Column] = dRecv + (dGPMUserData + dSplit);
                                Config.dtPass.Rows[2][e.Column + 1] = dRecv + (dGPMUserData + dSplit);
                                dTP0 = GGlobalFunc.MChangeUnit(0, dRecv + (dGPMUserData + dSplit));
                                dTP99 = GGlobalFunc.MChangeUnit(0, dTempData);
                                Config.dtPass.Rows[16][1] = 0;
                                Config.dtPass.Rows[16][2] = 0;
                                Config.dtPass.Rows[16][4] = 0;
                                Config.dtPass.Rows[16][5] = 0;
                                Config.dtPass.Rows[0][4] = dTP0;
                                Config.dtPass.Rows[2][4] = dTP99;
                                Config.dtPass.Rows[1][4] = dConc;
                            }
                            else
                            {
                                // With chkSplit on, the previous value comes from the pass-2 split
                                // tag, which then stores the new split. Row 0 and pass 2's row 2
                                // become dRecv + old − new; for example, 100 with 0 then 20 gives
                                // 80. The split is copied to both passes' row 16, raw and
                                // converted.
                                dGPMUserData = Funcdef.Pass_2_Pass_Split_Tag;
                                Funcdef.Pass_2_Pass_Split_Tag = dSplit;
                                Config.dtPass.Rows[0][e.Column] = dRecv + (dGPMUserData - dSplit);
                                Config.dtPass.Rows[2][e.Column + 1] = dRecv + (dGPMUserData - dSplit);
                                dTP0 = GGlobalFunc.MChangeUnit(0, dSplit);
                                dTP99 = GGlobalFunc.MChangeUnit(0, dRecv + (dGPMUserData - dSplit));
                                Config.dtPass.Rows[16][4] = dTP0;
                                Config.dtPass.Rows[16][5] = dTP0;
                                Config.dtPass.Rows[16][1] = dSplit;
                                Config.dtPass.Rows[16][2] = dSplit;
                            }
                            ablnPassReCal = false;
                            GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true, null, null);
                            GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true, null, null);
                            GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true, null, null);
                            // After the summary panels are redrawn, the overload is called with
                            // (2, 2) while ablnPassReCal is cleared.
                            fpPass_OnChar(2, e.Column + 1);
                        }

                        break;
                    default:
                        // Other rows skip validation. Text that does not parse stores 0 in column
                        // 4 or 5, and the edited cell itself is not rewritten.
                        Double.TryParse(strNewValue, out dTP0);
                        switch (e.Column)
                        {
                            case 1:
                                Config.dtPass.Rows[e.Row][4] = dTP0;
                                break;
                            case 2:
                                Config.dtPass.Rows[e.Row][5] = dTP0;
                                break;
                        }
                        break;
                }
                // After any branch, shared values are recomputed from the table, so the locals are
                // cleared first.
                dRecv = 0;
                dConc = 0;
                dPass = 0;
                dPers = 0;
                dFlow = 0;
                dPress = 0;

                // Whatever a branch left in it, the pass-1 split tag ends equal to column 1's
                // row-16 cell.
                Funcdef.Pass_1_Pass_Split_Tag = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 1));

                // Config.dGPMUserData and Config.dGPM are derived from column 4's row 2, the
                // converted pass-1 value.
                dPass = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 4));
                Config.dGPMUserData = dPass;
                dGPM = GInitializeFunc.GConVertGPM_Else(dPass);
                Config.dGPM = dGPM;

                dGPMUserData = Config.dGPMUserData;
                dSplit = 0;
                // dSplit is fixed at 0, so dBlending equals dPass and (dPass × dGPMUserData) /
                // dBlending returns dPass itself; for example, 133.33 stays 133.33. The visible
                // effect is that Config.dGPM is rounded to two decimals. The dPass != 0 test
                // avoids dividing by a zero dBlending.
                dBlending = dGPMUserData + dSplit;

                if (dPass != 0)
                {
                    dGPMUserData = (dPass * dGPMUserData) / dBlending;
                    Config.dGPMUserData = dGPMUserData;
                    dGPM = GInitializeFunc.GConVertGPM_Else(dGPMUserData);
                    Config.dGPM = Math.Round(dGPM, 2);
                }

                // GTotFeedSetValue runs after every handled edit, whatever the row, with the
                // listed controls and Config.dtIonsP.
                GGlobalFunc.GTotFeedSetValue(numTDS, numEcond, txtExtraIon, txtTotalAnion, txtTotalCation, Config.dtIonsP);

                // gblnFirstSystemDesign is cleared unless column 4's row 0 is exactly 22.5 and the
                // row-2, column-1 cells of both Config.dtArray1 and Config.dtArray2 equal 1. The
                // comparison is exact, so 22.49 already clears the flag. Nothing here sets it back
                // to true.
                dTP0 = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 4));
                dTP1 = Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, 1));
                dTP2 = Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, 1));

                // FANN System 설계 시작
                if (!(dTP0 == 22.5 && dTP1 == 1 && dTP2 == 1))
                {
                    gblnFirstSystemDesign = false;
                }
                // ablnPassReCal is re-armed when a run reaches this point. An exception skips this
                // step and leaves the flag as the branch left it.
                ablnPassReCal = true;
            }
            catch (Exception ex)
            {
                // The full exception text is shown with the method name in front. Table and sheet
                // writes made before the failure are not undone.
                MessageBox.Show("fpPass_OnChar : " + ex.ToString());
            }
        }
    }
}
