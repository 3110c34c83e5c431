/*
 * Validates the hybrid layout tables for pass 1 and pass 2 when Apply is clicked, records
 * per-stage element figures into shared Config arrays, then builds the hybrid and switches the
 * form into hybrid mode. Control runs top to bottom: a pairing check on rows 0 and 1 of each
 * hybrid table, then per-stage sum checks chosen by the stage count stored in dtPass, then a check
 * that a stage's third entry is never set while its second is not. Any failed check shows a
 * message and returns, so nothing after it runs. Values already written to elementPV1,
 * TotElementPV1, elementPV2 or TotElementPV2 before a later check fails stay written. All inputs
 * and outputs are static Config members shared with Comm, GGlobalFunc and GCalcIon, which are
 * called last in a fixed order.
 */
using System;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.COMMON.Interface;
using COMMON = BRARERIX.EVLAREL.COMMON;

namespace MAIN
{
    public partial class frmMain : frmBase
    {
        /// <summary>
        /// Reads every input from static Config tables rather than from the form's controls, and
        /// changes the form only after every check has passed.
        /// </summary>
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            // Snapshot of Config.iPassQty taken once. It later gates the pass-2 stage checks,
            // which run only when it equals 2, and it is handed to GCalcAvgFlux at the end.
            int PassQty = 0;
            // Row index in dtPass that holds the stage count for each pass column. The numeric
            // branches use it, while the pass-1 one-stage and two-stage branches read the same row
            // with a literal 9 and compare the raw text.
            int ArrayMaxSize_Row = 9;

            PassQty = COMMON.Base.Config.iPassQty;

            // Check
            if (COMMON.Base.Config.iPassQty >= 1)
            {
                // Column 0 is skipped. For every later column, rows 0 and 1 must be both filled or
                // both empty, and the first offending column stops the handler. This block runs
                // only when iPassQty is at least 1, so zero or a negative count skips it.
                for (int i = 1; i < COMMON.Base.Config.dtHybrid1.Columns.Count; i++)
                {
                    // dtHybrid1 is checked here for one or more passes. With any pass count other
                    // than one, dtHybrid2 is checked as well.
                    if (!string.IsNullOrEmpty(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 0, i)))
                    {
                        // Row 0 filled but row 1 empty, for example "A" and "", gives PMSG033.
                        if (string.IsNullOrEmpty(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, i)))
                        {
                            MessageBox.Show(COMMON.Base.Util.GetMessage("MESSAGE.PMSG033"));
                            return;
                        }
                    }
                    // The reverse case, row 1 filled but row 0 empty, for example "" and "3",
                    // gives PMSG034.
                    if (!string.IsNullOrEmpty(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, i)))
                    {
                        if (string.IsNullOrEmpty(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 0, i)))
                        {
                            MessageBox.Show(COMMON.Base.Util.GetMessage("MESSAGE.PMSG034"));
                            return;
                        }
                    }
                }
            }
            // Same pairing rule for dtHybrid2, with the same two messages. It runs for any pass
            // count other than 1, including 0 and 2.
            if (COMMON.Base.Config.iPassQty != 1)
            {
                for (int i = 1; i < COMMON.Base.Config.dtHybrid2.Columns.Count; i++)
                {
                    if (!string.IsNullOrEmpty(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 0, i)))
                    {
                        if (string.IsNullOrEmpty(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, i)))
                        {
                            MessageBox.Show(COMMON.Base.Util.GetMessage("MESSAGE.PMSG033"));
                            return;
                        }
                    }
                    if (!string.IsNullOrEmpty(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, i)))
                    {
                        if (string.IsNullOrEmpty(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 0, i)))
                        {
                            MessageBox.Show(COMMON.Base.Util.GetMessage("MESSAGE.PMSG034"));
                            return;
                        }
                    }
                }
            }
            //hybrid

            //1pass 1stage

            COMMON.Base.Config.elementPV1[0] = (int)COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray1, 2, "ARRAY1"));
            // elementPV1[k] is stage k+1's target, taken from dtArray1 row 2 and truncated to int.
            // TotElementPV1[k] is the total character length of that stage's three dtHybrid1 row-1
            // texts, not their numeric sum: "6", "4" and "2" give 3, while their values add to 12.
            COMMON.Base.Config.TotElementPV1[0] = COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY1").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY2").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY3").Length;
            COMMON.Base.Config.elementPV1[1] = (int)COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray1, 2, "ARRAY2"));
            COMMON.Base.Config.TotElementPV1[1] = COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY4").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY5").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY6").Length;
            COMMON.Base.Config.elementPV1[2] = (int)COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray1, 2, "ARRAY3"));
            COMMON.Base.Config.TotElementPV1[2] = COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY7").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY8").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY9").Length;

            //1stage 직/병렬 확인
            if (COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtPass, 9, "PASS1") == "1")
            {
                double A, B = 0;

                // One-stage case, selected only when the row-9 text is exactly "1". The stage-1
                // target from dtArray1 must equal ARRAY1 + ARRAY2 + ARRAY3 of dtHybrid1 row 1,
                // compared exactly as doubles. For example, a target of 12 with 6 + 4 + 2 passes,
                // but 6 + 4 + 1 = 11 raises PMSG035 with pass "1" and stage "1".
                A = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray1, 2, "ARRAY1"));
                B = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY1")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY2")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY3"));
                if (A != B)
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG035", "1", "1");
                    return;
                }

                // ARRAY3 may be positive only if ARRAY2 is too. Both values are cast to int first,
                // so 0.5 in ARRAY2 counts as 0. With ARRAY2 = 0 and ARRAY3 = 3, PMSG055 is raised
                // for pass 1, stage 1.
                if ((int)COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY3")) > 0 && !((int)COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY2")) > 0))
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG055", "1", "1");
                    return;
                }


            }

            // Two-stage case, again an exact text match, this time on "2". Both sums are checked
            // before either ordering rule, and the first failure is the only message shown.
            if (COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtPass, 9, "PASS1") == "2")
            {
                double A, B = 0;
                A = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray1, 2, "ARRAY1"));
                B = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY1")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY2")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY3"));
                if (A != B)
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG035", "1", "1");
                    return;
                }

                // Each stage owns three consecutive hybrid columns: stage n uses ARRAY(3n-2)
                // through ARRAY(3n). So stage 2 compares dtArray1 ARRAY2 with the sum of dtHybrid1
                // ARRAY4, ARRAY5 and ARRAY6.
                A = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray1, 2, "ARRAY2"));
                B = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY4")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY5")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY6"));
                if (A != B)
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG035", "1", "2");
                    return;
                }

                // Same ordering rule as the one-stage branch, but compared as doubles without int
                // truncation, so ARRAY2 = 0.5 satisfies it here.
                if (COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY3")) > 0 && COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY2")) <= 0)
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG055", "1", "1");
                    return;
                }

                // Stage 2 ordering: ARRAY6 may be positive only when ARRAY5 is greater than zero.
                // Otherwise PMSG055 is raised with stage "2".
                if (COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY6")) > 0 && COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY5")) <= 0)
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG055", "1", "2");
                    return;
                }

            }

            // Three-stage case. Here the row-9 value is parsed and compared to 3 as a number
            // rather than as text. Because the row holds one value, at most one of the three
            // pass-1 branches runs, and any other value skips the pass-1 stage checks entirely.
            if (COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtPass, ArrayMaxSize_Row, "PASS1")) == 3)
            {
                double A, B = 0;

                A = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray1, 2, "ARRAY1"));
                B = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY1")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY2")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY3"));
                if (A != B)
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG035", "1", "1");
                    return;
                }

                // Assigns elementPV1[1] again from the same dtArray1 ARRAY2 expression used above
                // it, before the stage-2 sum check.
                COMMON.Base.Config.elementPV1[1] = (int)COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray1, 2, "ARRAY2"));
                A = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray1, 2, "ARRAY2"));
                B = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY4")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY5")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY6"));
                if (A != B)
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG035", "1", "2");
                    return;
                }

                // Stage 3 compares dtArray1 ARRAY3 with the sum of dtHybrid1 ARRAY7, ARRAY8 and
                // ARRAY9. A mismatch reports stage "3".
                A = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray1, 2, "ARRAY3"));
                B = COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY7")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY8")) + COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY9"));
                if (A != B)
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG035", "1", "3");
                    return;
                }

                if (COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY3")) > 0 && COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY2")) <= 0)
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG055", "1", "1");
                    return;
                }

                if (COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY6")) > 0 && COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY5")) <= 0)
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG055", "1", "2");
                    return;
                }

                // Last pass-1 ordering rule: ARRAY9 needs ARRAY8. The three ordering rules run
                // only after all three sums have matched.
                if (COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY9")) > 0 && COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid1, 1, "ARRAY8")) <= 0)
                {
                    COMMON.Base.Util.Alert("MESSAGE.PMSG055", "1", "3");
                    return;
                }

            }


            //pass2
            //array와 hybrid 확인
            COMMON.Base.Config.elementPV2[0] = (int)COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray2, 2, "ARRAY1"));
            // Pass-2 counterparts, built from dtArray2 and dtHybrid2 with the same rules: the
            // target is truncated to int and the total is a sum of text lengths. They are written
            // on every run that gets past the pass-1 checks, even when PassQty is 1.
            COMMON.Base.Config.TotElementPV2[0] = COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY1").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY2").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY3").Length;
            COMMON.Base.Config.elementPV2[1] = (int)COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray2, 2, "ARRAY2"));
            COMMON.Base.Config.TotElementPV2[1] = COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY4").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY5").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY6").Length;
            COMMON.Base.Config.elementPV2[2] = (int)COMMON.Base.Util.String2Double(COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtArray2, 2, "ARRAY3"));
            COMMON.Base.Config.TotElementPV2[2] = COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY7").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY8").Length + COMMON.Base.Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY9").Length;

            // Pass-2 stage checks run only when the snapshot equals exactly 2. They read the stage
            // count numerically from row 9 of column PASS2, and every alert carries "2" as the
            // pass argument. A stage count other than 1, 2 or 3 runs no pass-2 stage checks.
            if (PassQty == 2)
            {
                //2pass 1stage

                if (Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtPass, ArrayMaxSize_Row, "PASS2")) == 1)
                {
                    double A, B = 0;

                    // One-stage rule for pass 2: the dtArray2 ARRAY1 target must equal dtHybrid2
                    // ARRAY1 + ARRAY2 + ARRAY3, for example 9 = 5 + 4 + 0.
                    A = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtArray2, 2, "ARRAY1"));
                    B = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY1")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY2")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY3"));
                    if (A != B)
                    {
                        COMMON.Base.Util.Alert("MESSAGE.PMSG035", "2", "1");
                        return;
                    }

                    // Written as "not greater than zero". For ordinary numbers this matches <= 0,
                    // so ARRAY3 = 2 with ARRAY2 = 0 raises PMSG055 for pass 2, stage 1.
                    if (Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY3")) > 0 && !(Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY2")) > 0))
                    {
                        COMMON.Base.Util.Alert("MESSAGE.PMSG055", "2", "1");
                        return;
                    }



                }

                //2pass 2stage


                if (Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtPass, ArrayMaxSize_Row, "PASS2")) == 2)
                {
                    double A, B = 0;

                    // Two-stage pass 2 checks the stage-1 and stage-2 sums first, then the
                    // ordering rules for stages 1 and 2.
                    A = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtArray2, 2, "ARRAY1"));
                    B = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY1")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY2")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY3"));
                    if (A != B)
                    {
                        COMMON.Base.Util.Alert("MESSAGE.PMSG035", "2", "1");
                        return;
                    }

                    A = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtArray2, 2, "ARRAY2"));
                    B = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY4")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY5")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY6"));
                    if (A != B)
                    {
                        COMMON.Base.Util.Alert("MESSAGE.PMSG035", "2", "2");
                        return;
                    }

                    if (Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY3")) > 0 && !(Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY2")) > 0))
                    {
                        COMMON.Base.Util.Alert("MESSAGE.PMSG055", "2", "1");
                        return;
                    }

                    if (Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY6")) > 0 && !(Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY5")) > 0))
                    {
                        // In this branch a fixed English message box appears first, then the
                        // PMSG055 alert, so the user sees two prompts before the handler returns.
                        MessageBox.Show("Do not allow empty values. (Pass2-stage2)");
                        COMMON.Base.Util.Alert("MESSAGE.PMSG055", "2", "2");
                        return;
                    }

                }

                // Three-stage pass 2 follows the same order as pass 1: all three sums, then all
                // three ordering rules.
                if (Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtPass, ArrayMaxSize_Row, "PASS2")) == 3)
                {
                    double A, B = 0;

                    A = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtArray2, 2, "ARRAY1"));
                    B = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY1")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY2")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY3"));
                    if (A != B)
                    {
                        COMMON.Base.Util.Alert("MESSAGE.PMSG035", "2", "1");
                        return;
                    }

                    A = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtArray2, 2, "ARRAY2"));
                    B = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY4")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY5")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY6"));
                    if (A != B)
                    {
                        COMMON.Base.Util.Alert("MESSAGE.PMSG035", "2", "2");
                        return;
                    }

                    // Stage 3 of pass 2 compares dtArray2 ARRAY3 with dtHybrid2 ARRAY7 + ARRAY8 +
                    // ARRAY9, and a mismatch reports stage "3".
                    A = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtArray2, 2, "ARRAY3"));
                    B = Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY7")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY8")) + Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY9"));
                    if (A != B)
                    {
                        COMMON.Base.Util.Alert("MESSAGE.PMSG035", "2", "3");
                        return;
                    }


                    if (Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY3")) > 0 && !(Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY2")) > 0))
                    {
                        COMMON.Base.Util.Alert("MESSAGE.PMSG055", "2", "1");
                        return;
                    }

                    if (Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY6")) > 0 && !(Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY5")) > 0))
                    {
                        COMMON.Base.Util.Alert("MESSAGE.PMSG055", "2", "2");
                        return;
                    }

                    // Final ordering rule: ARRAY9 needs ARRAY8. Getting past it means every
                    // applicable check has passed.
                    if (Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY9")) > 0 && !(Util.String2Double(Util.GetDtValue(COMMON.Base.Config.dtHybrid2, 1, "ARRAY8")) > 0))
                    {
                        COMMON.Base.Util.Alert("MESSAGE.PMSG055", "2", "3");
                        return;
                    }
                }
            }

            // Reached only when no check returned. The order is HybridSetValue, then GMakeHybrid,
            // then the form changes, and last GCalcAvgFlux.
            Comm.HybridSetValue();
            GGlobalFunc.GMakeHybrid();

            // Marks the hybrid as applied and hides the hybrid panel.
            hybridcheck = true;
            panelHybrid.Visible = false;
            chkHybrid.Enabled = true;
            // The hybrid box ends up enabled and checked, and the auto array design box ends up
            // unchecked and disabled. Setting Checked raises CheckedChanged whenever the value
            // actually changes, so any handlers on these boxes run before GCalcAvgFlux, which
            // receives the PassQty snapshot taken at the start.
            chkHybrid.Checked = true;
            chkAutoArrayDesign.Checked = false;
            chkAutoArrayDesign.Enabled = false;

            //CalcIon
            GCalcIon.GCalcAvgFlux(PassQty);
        }
    }
}
