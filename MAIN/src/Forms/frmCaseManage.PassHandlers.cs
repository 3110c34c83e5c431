/*
 * Handles pass-level edits on the case form by rewriting tables shared through Config:
 * Config.dtPass, the per-pass array tables Config.dtArray1 and Config.dtArray2, and
 * Config.dtArrRec. A change to row 9 of pass column 1 or 2 trims that pass's array table to the
 * chosen value and rebuilds it through GGlobalFunc.GMakeArray. A change of Config.iPassQty seeds
 * or clears the second pass. A flow selection converts source columns 4 and 5 into columns 1 and 2
 * through GGlobalFunc.MChangeUnit and writes the selected text into column 3. Because every
 * handler works on the same Config tables, each one sees whatever the others last wrote.
 */
using FarPoint.Win.Spread;
using MAIN.Base;
using System;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.COMMON.Forms.EventArg;
using BRARERIX.EVLAREL.COMMON.Forms.ViewModels;
using BRARERIX.EVLAREL.COMMON.UserControls;
using BRARERIX.EVLAREL.PRINT.Base;

namespace MAIN.Forms
{
    public partial class frmCaseManage : frmBase
    {
        /// <summary>
        /// Passes dFeedpH into the shared calculation chain. When Config.bchkIonAnalysis is on,
        /// GTDSSetValue receives it as its last argument. GCO2nCO3SetValue then runs against
        /// Config.dtIonsP, and GTotAKSetValue runs with a zero value, in this order on every call.
        /// </summary>
        private void numTemp_Validate()
        {
            double dtemp = 0;

            // dFeedpH is converted to double here, and only the flag-guarded call below uses it.
            dtemp = (double)dFeedpH;
            if (Config.bchkIonAnalysis == true)
            {
                GGlobalFunc.GTDSSetValue(0, false, null, dtemp);
            }
            // Runs whether or not the ion-analysis flag is set, and always after the optional
            // GTDSSetValue call.
            GCalcIon.GCO2nCO3SetValue(0, Config.dtIonsP);

            // Runs last, with a zero value and no table, and also regardless of the flag.
            GGlobalFunc.GTotAKSetValue(0, false, null, 0);
        }

        /// <summary>
        /// Reacts to an edit in Config.dtPass. Only row 9 of column 1 (PASS1) or column 2 (PASS2)
        /// does anything; other cells fall through untouched. The row 9 value v decides which array
        /// columns of Config.dtArray1 or Config.dtArray2 survive: columns 2 through v are kept and
        /// columns v+1 through 8 are cleared. GMakeArray then rebuilds that pass's table.
        /// </summary>
        private void dtPass_OnColumnChanged(int eRow, int eColumn)
        {
            int i = 0;
            double k;
            long j = 0;
            int n = 0;
            // Column index 1 maps to the PASS1 branch and index 2 to PASS2. Any other index gives
            // an empty name, so neither branch runs.
            string sName = eColumn == 1 ? "PASS1" : (eColumn == 2 ? "PASS2" : "");


            if (sName == "PASS1")
            {
                // Only row 9 of the column drives the array layout; its value picks one of the
                // cases below.
                if (eRow == 9)
                {

                    // The cell is parsed to a double and turned back into text so it can be
                    // matched against the string labels. Whole numbers 1 to 8 match. A fractional
                    // value such as 2.5 matches no label, so no column is reset, yet the rebuild
                    // below still runs with the value truncated to 2.
                    switch (Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS1")).ToString())
                    {
                        // Value 1 keeps none of columns 2 to 8: each gets empty text in row 0 and
                        // zero in rows 1 and 2. Columns 0 and 1 are never touched by any case.
                        case "1":
                            for (i = 2; i < 9; i++)
                            {
                                Config.dtArray1.Rows[0][i] = "";
                                Config.dtArray1.Rows[1][i] = 0;
                                Config.dtArray1.Rows[2][i] = 0;
                            }
                            break;
                        // For a value v from 2 to 7, the loop keeps columns whose index is below
                        // v+1. So v=2 keeps only column 2, and v=4 keeps columns 2, 3 and 4 while
                        // clearing 5 to 8.
                        case "2":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 3)
                                {
                                    // Rows 0 and 2 of a kept column are written back with the
                                    // value read through Util.GetDtValue, so the cell ends up
                                    // holding what that helper returns.
                                    Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i);
                                    // Row 1 is parsed and truncated to an int; for example, 2.9
                                    // becomes 2.
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
                                    // A count that truncates to 0 is raised to 1, so a kept column
                                    // never carries a zero count. Negative values pass through
                                    // unchanged.
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray1.Rows[1][i] = n;
                                    Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i);
                                }
                                else
                                {
                                    // Columns past the kept range are blanked the same way as in
                                    // case 1.
                                    Config.dtArray1.Rows[0][i] = "";
                                    Config.dtArray1.Rows[1][i] = 0;
                                    Config.dtArray1.Rows[2][i] = 0;
                                }
                            }
                            break;
                        // Same pattern with a bound of 4: columns 2 and 3 are kept and columns 4
                        // to 8 are cleared.
                        case "3":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 4)
                                {
                                    Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i);
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray1.Rows[1][i] = n;
                                    Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i);
                                }
                                else
                                {
                                    Config.dtArray1.Rows[0][i] = "";
                                    Config.dtArray1.Rows[1][i] = 0;
                                    Config.dtArray1.Rows[2][i] = 0;
                                }
                            }
                            break;
                        // A bound of 5 keeps columns 2, 3 and 4 and clears 5 to 8.
                        case "4":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 5)
                                {
                                    Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i);
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray1.Rows[1][i] = n;
                                    Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i);
                                }
                                else
                                {
                                    Config.dtArray1.Rows[0][i] = "";
                                    Config.dtArray1.Rows[1][i] = 0;
                                    Config.dtArray1.Rows[2][i] = 0;
                                }
                            }
                            break;
                        // A bound of 6 keeps columns 2 to 5 and clears 6 to 8.
                        case "5":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 6)
                                {
                                    Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i);
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray1.Rows[1][i] = n;
                                    Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i);
                                }
                                else
                                {
                                    Config.dtArray1.Rows[0][i] = "";
                                    Config.dtArray1.Rows[1][i] = 0;
                                    Config.dtArray1.Rows[2][i] = 0;
                                }
                            }
                            break;
                        // A bound of 7 keeps columns 2 to 6 and clears 7 and 8.
                        case "6":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 7)
                                {
                                    Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i);
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray1.Rows[1][i] = n;
                                    Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i);
                                }
                                else
                                {
                                    Config.dtArray1.Rows[0][i] = "";
                                    Config.dtArray1.Rows[1][i] = 0;
                                    Config.dtArray1.Rows[2][i] = 0;
                                }
                            }
                            break;
                        // A bound of 8 keeps columns 2 to 7 and clears only column 8.
                        case "7":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 8)
                                {
                                    Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i);
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray1.Rows[1][i] = n;
                                    Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i);
                                }
                                else
                                {
                                    Config.dtArray1.Rows[0][i] = "";
                                    Config.dtArray1.Rows[1][i] = 0;
                                    Config.dtArray1.Rows[2][i] = 0;
                                }
                            }
                            break;
                        // Value 8 keeps all seven columns from 2 to 8 and only normalizes their
                        // counts; no column is cleared.
                        case "8":
                            for (i = 2; i < 9; i++)
                            {
                                Config.dtArray1.Rows[0][i] = Util.GetDtValue(Config.dtArray1, 0, i);
                                n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 1, i));
                                if (n == 0)
                                {
                                    n = 1;
                                }
                                Config.dtArray1.Rows[1][i] = n;
                                Config.dtArray1.Rows[2][i] = Util.GetDtValue(Config.dtArray1, 2, i);
                            }
                            break;
                    }
                }
                // Runs after the switch, so GMakeArray works on the trimmed table. The value is
                // read again, this time by column index 1, and truncated to int. Values the switch
                // did not match, such as 0 or 9, still reach GMakeArray unchanged apart from
                // truncation.
                if (eRow == 9)
                {
                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, eRow, 1));
                    // The auto-design flag is cleared before GMakeArray is called, so that call
                    // runs with the flag off.
                    Config.bchkAutoArrayDesign = false;
                    // The second argument is 1 here and 2 in the PASS2 branch, matching the table
                    // passed with it.
                    GGlobalFunc.GMakeArray(Config.dtArray1, 1, n, true);
                }
            }
            else if (sName == "PASS2")
            {
                // Mirrors the PASS1 branch step for step, with Config.dtArray2 in place of
                // Config.dtArray1 and column 2 in place of column 1. Any change to one branch has
                // to be repeated in the other to keep both passes alike.
                if (eRow == 9)
                {
                    // Same text match as for PASS1: only whole values 1 to 8 select a case.
                    switch (Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS2")).ToString())
                    {
                        case "1":
                            for (i = 2; i < 9; i++)
                            {
                                Config.dtArray2.Rows[0][i] = "";
                                Config.dtArray2.Rows[1][i] = 0;
                                Config.dtArray2.Rows[2][i] = 0;
                            }
                            break;
                        // Value 2 keeps only column 2 of dtArray2 and clears columns 3 to 8.
                        case "2":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 3)
                                {
                                    Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray2.Rows[1][i] = n;
                                    Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i);
                                }
                                else
                                {
                                    Config.dtArray2.Rows[0][i] = "";
                                    Config.dtArray2.Rows[1][i] = 0;
                                    Config.dtArray2.Rows[2][i] = 0;
                                }
                            }
                            break;
                        case "3":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 4)
                                {
                                    Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray2.Rows[1][i] = n;
                                    Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i);
                                }
                                else
                                {
                                    Config.dtArray2.Rows[0][i] = "";
                                    Config.dtArray2.Rows[1][i] = 0;
                                    Config.dtArray2.Rows[2][i] = 0;
                                }
                            }
                            break;
                        case "4":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 5)
                                {
                                    Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray2.Rows[1][i] = n;
                                    Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i);
                                }
                                else
                                {
                                    Config.dtArray2.Rows[0][i] = "";
                                    Config.dtArray2.Rows[1][i] = 0;
                                    Config.dtArray2.Rows[2][i] = 0;
                                }
                            }
                            break;
                        case "5":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 6)
                                {
                                    Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray2.Rows[1][i] = n;
                                    Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i);
                                }
                                else
                                {
                                    Config.dtArray2.Rows[0][i] = "";
                                    Config.dtArray2.Rows[1][i] = 0;
                                    Config.dtArray2.Rows[2][i] = 0;
                                }
                            }
                            break;
                        case "6":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 7)
                                {
                                    Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray2.Rows[1][i] = n;
                                    Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i);
                                }
                                else
                                {
                                    Config.dtArray2.Rows[0][i] = "";
                                    Config.dtArray2.Rows[1][i] = 0;
                                    Config.dtArray2.Rows[2][i] = 0;
                                }
                            }
                            break;
                        case "7":
                            for (i = 2; i < 9; i++)
                            {
                                if (i < 8)
                                {
                                    Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);
                                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
                                    if (n == 0)
                                    {
                                        n = 1;
                                    }
                                    Config.dtArray2.Rows[1][i] = n;
                                    Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i);
                                }
                                else
                                {
                                    Config.dtArray2.Rows[0][i] = "";
                                    Config.dtArray2.Rows[1][i] = 0;
                                    Config.dtArray2.Rows[2][i] = 0;
                                }
                            }
                            break;
                        // Value 8 keeps every column from 2 to 8 of dtArray2 and clears none.
                        case "8":
                            for (i = 2; i < 9; i++)
                            {
                                Config.dtArray2.Rows[0][i] = Util.GetDtValue(Config.dtArray2, 0, i);
                                n = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 1, i));
                                if (n == 0)
                                {
                                    n = 1;
                                }
                                Config.dtArray2.Rows[1][i] = n;
                                Config.dtArray2.Rows[2][i] = Util.GetDtValue(Config.dtArray2, 2, i);
                            }
                            break;
                    }
                }
                // Rebuilds dtArray2 from the row 9 value read by column index 2, after clearing
                // the auto-design flag as in the PASS1 branch.
                if (eRow == 9)
                {
                    n = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, eRow, 2));
                    Config.bchkAutoArrayDesign = false;
                    GGlobalFunc.GMakeArray(Config.dtArray2, 2, n, true);
                }
            }
        }
        /// <summary>
        /// Applies Config.iPassQty to the second-pass data. A quantity of exactly 2 seeds the
        /// ARRAY1 column of dtArray2, sets the PASS2 value in dtPass row 9 to 1, and recalculates
        /// flux around a rebuild. Any other quantity of 1 or more, including 3 and above, clears
        /// the seeded cells, zeroes row 16 of PASS1 and reinitializes pass 1. A quantity below 1
        /// changes nothing.
        /// </summary>
        private void PassQty_OnChanged()
        {
            int iqty = Config.iPassQty;
            if (iqty == 2)
            {
                if (iqty > 2) return;
                // Sets the PASS2 value in row 9 to 1, the same value passed to GMakeArray below,
                // so the table and the rebuild agree.
                Config.dtPass.Rows[9]["PASS2"] = 1;
                // Seeds the ARRAY1 column of dtArray2 with a fixed name in row 0 and 1 in rows 1
                // and 2.
                Config.dtArray2.Rows[0]["ARRAY1"] = "RE8040-BE";
                Config.dtArray2.Rows[1]["ARRAY1"] = 1;
                Config.dtArray2.Rows[2]["ARRAY1"] = 1;
                // Pass 2 is initialized only after the seed values are in place.
                GInitializeFunc.InitializePassValue(2);
                // GCalcAvgFlux runs twice: with 1 before GMakeArray and with the quantity, here 2,
                // after it. The last flux calculation therefore comes after dtArray2 has been
                // rebuilt.
                GCalcIon.GCalcAvgFlux(1);
                GGlobalFunc.GMakeArray(Config.dtArray2, 2, 1, true);
                GCalcIon.GCalcAvgFlux(iqty);
            }
            else
            {
                // Quantities below 1 leave every table as it is.
                if (iqty < 1)  return;
 
                // Row 16 is the row cboFlow_SelectedValueChanged treats as the split; here its
                // PASS1 cell is zeroed.
                Config.dtPass.Rows[16]["PASS1"] = 0;
                // Clears the cells seeded in the quantity-2 branch, using empty text in all three
                // rows rather than the zeros that case 1 of dtPass_OnColumnChanged writes.
                Config.dtArray2.Rows[0]["ARRAY1"] = "";
                Config.dtArray2.Rows[1]["ARRAY1"] = "";
                Config.dtArray2.Rows[2]["ARRAY1"] = "";
                // Reinitializes pass 1 only; no flux calculation or array rebuild follows in this
                // branch.
                GInitializeFunc.InitializePassValue(1);

            }

        }
        /// <summary>
        /// Re-expresses the pass values after a flow selection. Each target cell in column 1 or 2
        /// comes from the matching cell in column 4 (pass 1) or column 5 (pass 2) through
        /// GGlobalFunc.MChangeUnit(0, value, true). The text in Config.cboFlowValue is stored in
        /// column 3 of the same rows. The row 16 split is subtracted from the pass 1 feed and added
        /// to the pass 2 feed before conversion.
        /// </summary>
        private void cboFlow_SelectedValueChanged(object sender, EventArgs e)
        {
            double dtemp;
            string sTmp;
            double dfeed = 0;
            double dpass = 0;
            double dsplit = 0;
            // The selection text is read once and reused for every column 3 cell below.
            sTmp = Config.cboFlowValue;

            // Perm Blend/Pass Split
            dtemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 4));
            // The split is taken from the unconverted column 4 value, so both feed adjustments use
            // the same source number.
            dsplit = dtemp;
            dtemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 4));
            // Subtraction happens before conversion: with 100 in row 0 column 4 and 10 in row 16
            // column 4, MChangeUnit receives 90.
            dfeed = GGlobalFunc.MChangeUnit(0, dtemp - dsplit, true);
            // Converted results go to column 1, and column 4 is never overwritten, so a repeated
            // selection starts again from the same source values.
            Config.dtPass.Rows[0][1] = dfeed;

            dtemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 4));
            dpass = GGlobalFunc.MChangeUnit(0, dtemp, true);
            Config.dtPass.Rows[2][1] = dpass;

            dtemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 4));
            dpass = GGlobalFunc.MChangeUnit(0, dtemp, true);
            Config.dtPass.Rows[7][1] = dpass;
            // The converted row 7 value is also copied to Funcdef.Pass_1_Perm_Blend_Tag; the row
            // 16 value below goes to Pass_1_Pass_Split_Tag.
            Funcdef.Pass_1_Perm_Blend_Tag = dpass;

            dtemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 8, 4));
            dpass = GGlobalFunc.MChangeUnit(0, dtemp, true);
            Config.dtPass.Rows[8][1] = dpass;

            // Row 16 column 4 is read again; it equals dsplit, since no column 4 cell is written
            // in between.
            dtemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 16, 4));
            dpass = GGlobalFunc.MChangeUnit(0, dtemp, true);
            Config.dtPass.Rows[16][1] = dpass;
            Funcdef.Pass_1_Pass_Split_Tag = dpass;
            //---------------------------
            //Pass 2
            dtemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, 5));
            // The split is added here: with 50 in row 0 column 5 and a split of 10, MChangeUnit
            // receives 60. The amount taken from the pass 1 feed therefore reappears in the pass 2
            // feed.
            dpass = GGlobalFunc.MChangeUnit(0, dtemp + dsplit, true);
            Config.dtPass.Rows[0][2] = dpass;

            dtemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 2, 5));
            dpass = GGlobalFunc.MChangeUnit(0, dtemp, true);
            Config.dtPass.Rows[2][2] = dpass;

            // Pass 2 converts only rows 0, 2 and 7, and only row 7 is copied to a Funcdef tag.
            dtemp = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, 5));
            dpass = GGlobalFunc.MChangeUnit(0, dtemp, true);
            Config.dtPass.Rows[7][2] = dpass;
            Funcdef.Pass_2_Perm_Blend_Tag = dpass;
            //---------------------------
            //Rec Vessel 
            Config.dtPass.Rows[0][3] = sTmp;
            // Column 3 gets the selected text in every converted row: 0, 2, 7, 8 and 16.
            Config.dtPass.Rows[2][3] = sTmp;
            Config.dtPass.Rows[7][3] = sTmp;
            Config.dtPass.Rows[8][3] = sTmp;
            Config.dtPass.Rows[16][3] = sTmp;
            //RecVessel_Flux
            dtemp = Util.String2Double(Util.GetDtValue(Config.dtArrRec, 2, 4));
            // Row 2 of Config.dtArrRec uses the same layout as dtPass: source values in columns 4
            // and 5, converted values in columns 1 and 2.
            dpass = GGlobalFunc.MChangeUnit(0, dtemp, true);
            Config.dtArrRec.Rows[2][1] = dpass;
            dtemp = Util.String2Double(Util.GetDtValue(Config.dtArrRec, 2, 5));
            dpass = GGlobalFunc.MChangeUnit(0, dtemp, true);
            Config.dtArrRec.Rows[2][2] = dpass;

            // The selected text goes last into column 3 of the same dtArrRec row.
            Config.dtArrRec.Rows[2][3] = sTmp;

        }
    }
}
