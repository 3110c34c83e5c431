/*
 * Computes capital and operating cost figures for a project with one or two passes, and labels the
 * cost sheets, working entirely on DataTables held in Config. MBaseSheetSet copies vessel,
 * element, flow, recovery and pressure figures from the project tables into the base display
 * tables and into the static pass fields. MResultCost later reads those fields together with the
 * capital and operation input tables, fills per-row detail tables, one total per group, a summary
 * table for each pass, and the combined table dtCost_0. Calculate runs MCostInputDataCheck first
 * and calls MResultCost only when the check leaves bCostInputDataCheck true. MOperCostSheetSet,
 * GrdSSOperRowActivate and InitializeInputTab prepare the operation input tables, while MResultERD
 * and MCostHeaderSetUnit set the summary rows and headers for the chosen unit.
 */
using System;
using System.Windows.Forms;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Calc 관련 데이터 및 Function 선언 
    /// </summary>
    public static class GCost
    {
        /// <summary>
        /// Counts for pass 1 and pass 2. MBaseSheetSet sets them and MResultCost reads them.
        /// Calculate does not refresh them, so MBaseSheetSet must run before a calculation for the
        /// results to match the current project tables.
        /// </summary>
        private static int mPass1VesselCnt, mPass1EleCnt;
        /// <summary>
        /// Pass-1 figures written by MBaseSheetSet. Perm and Feed are flows scaled by
        /// Funcdef.gdblm3Hr, Recovery is a fraction (75 becomes 0.75), and Press is converted with
        /// gdblBar / gdblpsig. MResultCost uses them as divisors and multipliers, and treats a zero
        /// as a reason to give 0.
        /// </summary>
        private static double mPass1Perm, mPass1Feed, mPass1Recovery, mPass1Press;
        /// <summary>
        /// Pass-2 counterparts of the fields above. MBaseSheetSet resets the vessel count, flows,
        /// recovery and pressure to zero and fills them only when it is called with aintPass == 2,
        /// so after a one-pass run those stay at 0.
        /// </summary>
        private static int mPass2VesselCnt, mPass2EleCnt;
        /// <summary>
        /// Filled by MBaseSheetSet only for two-pass projects, and read only in the pass-2 block of
        /// MResultCost.
        /// </summary>
        private static double mPass2Perm, mPass2Feed, mPass2Recovery, mPass2Press;
        private static double gintCntX = 0;
        private static double gintCntY1 = 0;
        private static double gintCntY2 = 0;
        private static double gintCntA1 = 0;
        private static double gintCntA2 = 0;
        private static double gintCntTp = 0;
        private static double gintWidthArrow = 0;
        private static double gintWidthArray = 0;
        private static double gintWidthPump = 0;
        private static double gintHeightArray = 0;
        private static double gintWidthLine = 0;
        private static double gintHeightArrow = 0;
        private static double gintTextPosXX = 0;
        private static double gintTextPosXY = 0;
        private static double gintTextPosYX = 0;
        private static double gintTextPosYY = 0;
        private static double gintBaseX = 0;
        private static double gintBaseY = 0;
        private static double gintAddY = 0;
        private static double gintAddP = 0;
        private static double gintTipX = 0;
        private static double gintTipY = 0;
        private static double gintTipSL = 0;
        /// <summary>
        /// Result of the last MCostInputDataCheck run. Calculate reads this field rather than the
        /// method's return value, so the check must run immediately before the field is tested.
        /// </summary>
        private static bool bCostInputDataCheck = false;


        //Calc 작업(Sheet, 차트, Label 등)
        public static void Calculate()
        {
            // Config.iPassQty picks the branch. Any value other than 1 or 2 matches neither
            // branch, so neither the check nor the result calculation runs.
            int pass;
            pass = Config.iPassQty;

            // Both branches run the same check. The pass count only decides whether MResultCost
            // also fills the second-pass tables.
            if (pass == 1)
            {
                // Sets bCostInputDataCheck, which the next line reads. With pass 1, MResultCost is
                // told not to build the pass-2 tables, so dtCost_0 keeps the pass-1 values in its
                // combined column.
                MCostInputDataCheck(pass);
                if (bCostInputDataCheck)
                    MResultCost("SI", false);
            }
            else if (pass == 2)
            {
                // Same check as for one pass. A true flag then makes MResultCost also compute the
                // pass-2 capital and operation tables and add them into the combined column of
                // dtCost_0.
                MCostInputDataCheck(pass);
                if (bCostInputDataCheck)
                    MResultCost("SI", true);
            }
        }



        /// <summary>
        /// Walks the cost inputs and asks the user about each gap it finds. Returns false, and
        /// leaves bCostInputDataCheck false, as soon as the user chooses to stop. Carries on past
        /// any gap the user declines to stop for. The pass argument is not read, so the pass-2
        /// tables are checked for one-pass projects too.
        /// </summary>
        public static bool MCostInputDataCheck(int aintPass)
        {
            // The counters are shared by the pass-1 and pass-2 scans, and each for statement
            // resets them.
            int j = 0, i = 0, r = 0, c = 0, cols = 0;
            // strValue holds each cell as text. Blank and "0" are tested on this text, not on a
            // parsed number.
            string strValue = "", strItem = "";
            string strItem2 = "", strMsg = "", strMsgTitle = "";
            // Holds the user's answer to each prompt. Only one answer per prompt is acted on: Yes
            // in the first dialog, OK in the later ones.
            DialogResult dr;
            System.Data.DataTable dtInput = new System.Data.DataTable();

            // Starts true so that any early return below is the only way to report failure.
            bCostInputDataCheck = true;

            // Only row 3, column 1 of the pass-1 capital table is checked here. This is the value
            // MResultCost divides by as dblInstallRate.
            strValue = Util.GetDtValue(Config.dtP1CapitalCost, 3, 1);
            // A value of "0" counts as missing, because a zero here would make every capital
            // cost-per-volume figure come out as 0.
            if (string.IsNullOrEmpty(strValue) || strValue.Trim() == "0")
            {
                // The message text, item name, sub-item name and title all come from message
                // resources, so the prompt wording follows the language of those resources.
                strMsg = Util.GetMessage("MESSAGE.PMSG030");
                strItem = Util.GetMessage("COST.CL03");
                strItem2 = Util.GetMessage("COST.SS2C04");
                strMsgTitle = Util.GetMessage("MESSAGE.PMSG109");
                // The "$01$" placeholder in the message text is replaced with the item name and
                // sub-item joined by " - ".
                strMsg = strMsg.Replace("$01$", strItem + " - " + strItem2);

                // Button1 is the default, so pressing Enter answers Yes and stops the check.
                dr = MessageBox.Show(strMsg, strMsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                // Yes stops the check so the user can fill the value in. No accepts the gap and
                // goes on to the operation tables.
                if (dr == DialogResult.Yes)
                {
                    // The field is set before returning, so Calculate sees the failure even though
                    // it ignores the return value.
                    bCostInputDataCheck = false;
                    return bCostInputDataCheck;
                }
            }


            // Checks the three pass-1 operation tables: energy (0), cleaning (1) and chemical (2).
            for (j = 0; j < 3; j++)
            {
                // Index 0, 1 and 2 map to the energy, cleaning and chemical tables. The name
                // compare further down depends on which table is assigned here.
                if (j == 0)
                    dtInput = Config.dtP1Oper0;
                else if (j == 1)
                    dtInput = Config.dtP1Oper1;
                else if (j == 2)
                    dtInput = Config.dtP1Oper2;

                // r is the row count of the table in use. A table with no rows adds no prompts.
                r = dtInput.Rows.Count;
                // Columns 2 to Count-2 are checked. Column 0 is the enable flag, column 1 is the
                // row label, and the last column is not part of the check.
                cols = dtInput.Columns.Count - 2;

                // Rows are scanned top to bottom. The first gap the user stops at ends the whole
                // check, so later rows are not examined.
                for (i = 0; i < r; i++)
                {
                    // All three tables keep their row flag in COLUMN0.
                    strValue = Util.GetDtValue(dtInput, i, "COLUMN0");

                    // Only rows whose flag reads "true" in any case after trimming are checked.
                    // Any other text skips the row.
                    if (strValue.Trim().ToUpper() == "TRUE")

                    {
                        // Example: a table with 8 columns gives cols = 6, so c runs 1 to 6. Column
                        // 1 is skipped, columns 2 to 6 are checked and column 7 is never looked
                        // at.
                        for (c = 1; c <= cols; c++)
                        {

                            // Column 1 holds the row label, so it is never required.
                            if (c == 1)
                                continue;
                            else
                            {
                                // The column is addressed by index here, but COLUMN0 is addressed
                                // by name, so index 0 and the name COLUMN0 must refer to the same
                                // column.
                                strValue = Util.GetDtValue(dtInput, i, c);

                                // Treats blank and "0" alike, since either one would zero out or
                                // cancel that row's cost in the result formulas.
                                if (string.IsNullOrEmpty(strValue.Trim()) || strValue == "0")

                                {
                                    // Column 4 of the pass-1 chemical table may stay empty. The
                                    // match is by table name, so it only applies if the DataTable
                                    // is named exactly "dtP1Oper2".
                                    if (dtInput.TableName == "dtP1Oper2")
                                        if (c == 4)
                                            continue;
                                    // The same generic message is used for every cell, and it does
                                    // not name the table, row or column that is missing.
                                    strMsg = Util.GetMessage("MESSAGE.PMSG029");
                                    strMsgTitle = Util.GetMessage("MESSAGE.PMSG109");

                                    // OK is the default button, so pressing Enter stops the check
                                    // at the first gap.
                                    dr = MessageBox.Show(strMsg, strMsgTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                                    // OK stops and returns false. Cancel skips this cell and keeps
                                    // scanning, so one missing row can raise several prompts.
                                    if (dr == DialogResult.OK)
                                    {
                                        // As with the capital prompt, the field is set before
                                        // returning so that Calculate skips MResultCost.
                                        bCostInputDataCheck = false;
                                        return bCostInputDataCheck;
                                    }
                                }
                            }
                        }
                    }
                }
            }


            // Same scan for the pass-2 tables. The column-4 exemption matches on the name
            // "dtP2Oper2".
            for (j = 0; j < 3; j++)
            {
                // The pass-2 tables are chosen here in the same 0, 1, 2 order as for pass 1.
                if (j == 0)
                    dtInput = Config.dtP2Oper0;
                else if (j == 1)
                    dtInput = Config.dtP2Oper1;
                else if (j == 2)
                    dtInput = Config.dtP2Oper2;

                // The same column range as pass 1: 2 to Count-2. The last column of each pass-2
                // table is not checked.
                r = dtInput.Rows.Count;
                cols = dtInput.Columns.Count - 2;

                for (i = 0; i < r; i++)
                {
                    // The flag column is read by name, as in pass 1.
                    strValue = Util.GetDtValue(dtInput, i, "COLUMN0");

                    // The flag is trimmed and upper-cased, so " True " counts as enabled.
                    if (strValue.Trim().ToUpper() == "TRUE")

                    {
                        for (c = 1; c <= cols; c++)
                        {

                            // Column 1 holds the row label and is skipped, as in pass 1.
                            if (c == 1)
                                continue;
                            else
                            {
                                strValue = Util.GetDtValue(dtInput, i, c);

                                // Same blank-or-"0" rule as the pass-1 scan.
                                if (string.IsNullOrEmpty(strValue.Trim()) || strValue == "0")

                                {
                                    // Column 4 of the pass-2 chemical table may stay empty,
                                    // matched by table name as for pass 1.
                                    if (dtInput.TableName == "dtP2Oper2")
                                        if (c == 4)
                                            continue;
                                    strMsg = Util.GetMessage("MESSAGE.PMSG029");
                                    strMsgTitle = Util.GetMessage("MESSAGE.PMSG109");

                                    // The same message and default button as the pass-1 prompt, so
                                    // the user cannot tell from the dialog which pass the gap is
                                    // in.
                                    dr = MessageBox.Show(strMsg, strMsgTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                                    // OK ends the check with a false result. Cancel moves on to
                                    // the next cell.
                                    if (dr == DialogResult.OK)
                                    {
                                        bCostInputDataCheck = false;
                                        return bCostInputDataCheck;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached only when every prompt was declined or no gap was found.
            bCostInputDataCheck = true;

            // Returns the same value that Calculate reads from the field.
            return bCostInputDataCheck;
        }


        ///Cost에 필요한 데이터를 Project 정보에서 받아온다.
        public static void MBaseSheetSet(int aintPass, int aintArr1, int aintArr2)
        {

            // i is reused by every loop below, and each loop resets it.
            int i = 0;
            string strValue = "";
            // The two locals first hold pass-1 values, then pass-2 values. They are named for pass
            // 1 but serve both passes.
            double pass1CIPTF = 0, blockQty = 0;


            // Vessel counts are sums and must restart at zero. Element counts are not reset and
            // keep their last value when the new cell is blank or "0".
            mPass1VesselCnt = 0;

            // Feed and Perm are reassigned below in every case, but Recovery and Press are set
            // only when their cell is non-blank. This reset is what makes a blank cell give 0
            // instead of the previous run's value.
            mPass1Perm = 0; mPass1Feed = 0; mPass1Recovery = 0; mPass1Press = 0;

            // Reset even for one-pass projects, so MResultCost never sees a pass-2 vessel count
            // left over from an earlier two-pass run.
            mPass2VesselCnt = 0;

            // Kept at zero here unless the pass-2 block below runs.
            mPass2Perm = 0; mPass2Feed = 0; mPass2Recovery = 0; mPass2Press = 0;

            // Any exception in the copy, such as a bad number, a missing column or a row index out
            // of range, is passed on to the caller.
            try
            {
                // Clears all 8 display columns first, so stages removed since the last run do not
                // leave old counts behind.
                for (i = 1; i <= 8; i++)
                {
                    // The rows are indexed by name "COLUMN1" to "COLUMN8", so each of these four
                    // tables needs a row 0 that has those columns.
                    Config.dtBase_2.Rows[0]["COLUMN" + i] = "";
                    Config.dtBase_5.Rows[0]["COLUMN" + i] = "";
                    Config.dtBase1_2.Rows[0]["COLUMN" + i] = "";
                    Config.dtBase1_5.Rows[0]["COLUMN" + i] = "";
                }

                // aintArr1 is the stage count and must not exceed 8, the number of columns cleared
                // above. Row 1 of dtArray1 holds vessels per stage. Example: 4 and 2 vessels give
                // mPass1VesselCnt = 6.
                for (i = 1; i <= aintArr1; i++)
                {
                    // Stage i's vessel count is row 1, column i of dtArray1. Stage 1 is column 1.
                    strValue = Util.GetDtValue(Config.dtArray1, 1, i);
                    // The raw text is copied for display, "0" included. Only the sum below skips
                    // blank and "0".
                    Config.dtBase_2.Rows[0]["COLUMN" + i] = strValue;

                    // Convert.ToInt32 accepts only integer text. Text such as "2.5" throws, and
                    // the catch passes the exception on.
                    if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                        mPass1VesselCnt += Convert.ToInt32(strValue);
                }

                // The element count is read from stage 1 only and applied to every vessel in the
                // pass.
                strValue = Util.GetDtValue(Config.dtArray1, 2, 1);

                // The element count text is shown as entered, even when it is blank.
                Config.dtBase_3.Rows[0]["COLUMN1"] = strValue;
                // mPass1EleCnt is not reset before this line. A blank or "0" here leaves the
                // element count from the previous call.
                if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                    mPass1EleCnt = Convert.ToInt32(strValue);

                // Feed flow comes from row 2 of P1_GPM and is scaled by Funcdef.gdblm3Hr. Blank or
                // "0" gives 0, which later zeroes the chemical costs.
                strValue = Util.GetDtValue(Config.dtPass, 2, "P1_GPM");
                // double.Parse follows the current culture's number format, and text it cannot
                // read throws.
                if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                    mPass1Feed = double.Parse(strValue) * Funcdef.gdblm3Hr;
                else
                    mPass1Feed = 0;

                // Both are set to zero before they are read, so a value left from an earlier call
                // cannot be used.
                pass1CIPTF = 0;
                blockQty = 0;
                // Row 0 is the total flow and row 7 the block quantity. The product flow is their
                // difference. Example: 100 and 20 give 80 before the unit factor. A row-7 value of
                // 0 leaves the total flow as it is.
                pass1CIPTF = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, "P1_GPM"));
                // Example with 100 and 20 as text: String2Double gives 100 and 20, so mPass1Perm =
                // 80 × gdblm3Hr.
                blockQty = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, "P1_GPM"));

                // A zero block quantity is treated as "no block", not as subtracting zero, though
                // both give the same result.
                if (blockQty != 0)
                    mPass1Perm = (pass1CIPTF - blockQty) * Funcdef.gdblm3Hr;
                else
                    mPass1Perm = pass1CIPTF * Funcdef.gdblm3Hr;

                // dtBase_4 row 0 is the value MResultCost reads back as dblBlockPerm for the
                // capital cost-per-volume divisor.
                Config.dtBase_4.Rows[0]["COLUMN1"] = mPass1Perm;

                // Recovery is read from row 1 of the PASS1 column of dtPass.
                strValue = Util.GetDtValue(Config.dtPass, 1, "PASS1");
                // The recovery text is shown in dtBase_3 as entered, before it is divided by 100.
                Config.dtBase_3.Rows[1]["COLUMN1"] = strValue;
                // Recovery is entered as a percentage and stored as a fraction. Example: "75"
                // becomes 0.75.
                if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                    mPass1Recovery = (double.Parse(strValue) / 100);

                // Feed pressure is read from row 23 of the PASS1_INFOFEED column of dtpMain.
                strValue = Util.GetDtValue(Config.dtpMain, 23, "PASS1_INFOFEED");
                // Pressure from row 23 of the main table is converted with gdblBar / gdblpsig. It
                // stays 0 when blank, which later zeroes the pass-1 pump energy row.
                if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                    mPass1Press = (double.Parse(strValue) * Funcdef.gdblBar) / Funcdef.gdblpsig;

                // The converted pressure is displayed, not the entered text. Example: a blank cell
                // shows 0.
                Config.dtBase_4.Rows[1]["COLUMN1"] = mPass1Press;

                // Starts at stage 2 because the stage-1 entry is not copied into dtBase_5. Energy
                // rows k>0 read column k+1 of this row. A "0" is shown as blank.
                for (i = 2; i <= aintArr1; i++)
                {
                    // Row 3 of dtArray1 holds the per-stage value that MResultCost reads back from
                    // dtBase_5 as the stage pressure.
                    strValue = Util.GetDtValue(Config.dtArray1, 3, i);
                    // Only an exact "0" is blanked. An empty cell is copied and stays empty.
                    if (strValue == "0")
                        Config.dtBase_5.Rows[0]["COLUMN" + i] = "";
                    else
                        Config.dtBase_5.Rows[0]["COLUMN" + i] = strValue;
                }

                // Pass-2 values are filled only for two-pass projects. Otherwise the pass-2 fields
                // stay at the zeros set above.
                if (aintPass == 2)
                {
                    // aintArr2 is the pass-2 stage count. Like aintArr1, it must not exceed the 8
                    // columns cleared above.
                    for (i = 1; i <= aintArr2; i++)
                    {
                        // Same layout as pass 1: row 1 of dtArray2 holds vessels per stage, and
                        // the values are summed into mPass2VesselCnt.
                        strValue = Util.GetDtValue(Config.dtArray2, 1, i);
                        Config.dtBase1_2.Rows[0]["COLUMN" + i] = strValue;

                        if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                            mPass2VesselCnt += Convert.ToInt32(strValue);
                    }

                    // As in pass 1, only stage 1's element count is read. mPass2EleCnt is not
                    // reset, so a blank keeps its old value.
                    strValue = Util.GetDtValue(Config.dtArray2, 2, 1);
                    Config.dtBase1_3.Rows[0]["COLUMN1"] = strValue;
                    if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                        mPass2EleCnt = Convert.ToInt32(strValue);

                    // Pass-2 feed flow comes from row 2 of P2_GPM and uses the same gdblm3Hr
                    // scaling.
                    strValue = Util.GetDtValue(Config.dtPass, 2, "P2_GPM");
                    if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                        mPass2Feed = double.Parse(strValue) * Funcdef.gdblm3Hr;
                    else
                        mPass2Feed = 0;

                    // The same two locals are reused for pass 2: total flow minus block quantity,
                    // as for pass 1.
                    pass1CIPTF = blockQty = 0;
                    // Row 0 is total flow and row 7 is block quantity, now from the P2_GPM column.
                    pass1CIPTF = Util.String2Double(Util.GetDtValue(Config.dtPass, 0, "P2_GPM"));
                    blockQty = Util.String2Double(Util.GetDtValue(Config.dtPass, 7, "P2_GPM"));

                    if (blockQty != 0)
                        mPass2Perm = (pass1CIPTF - blockQty) * Funcdef.gdblm3Hr;
                    else
                        mPass2Perm = pass1CIPTF * Funcdef.gdblm3Hr;

                    // dtBase1_4 row 0 is read back by MResultCost as the pass-2 dblBlockPerm.
                    Config.dtBase1_4.Rows[0]["COLUMN1"] = mPass2Perm;

                    // Pass-2 recovery percentage from row 1 of the PASS2 column, stored as a
                    // fraction below.
                    strValue = Util.GetDtValue(Config.dtPass, 1, "PASS2");
                    Config.dtBase1_3.Rows[1]["COLUMN1"] = strValue;
                    if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                        mPass2Recovery = double.Parse(strValue) / 100;

                    // Pass-2 feed pressure from row 23 of PASS2_INFOFEED, converted as for pass 1.
                    strValue = Util.GetDtValue(Config.dtpMain, 23, "PASS2_INFOFEED");
                    if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                        mPass2Press = (double.Parse(strValue) * Funcdef.gdblBar) / Funcdef.gdblpsig;

                    // Shows the converted pass-2 pressure, which is 0 when its cell was blank.
                    Config.dtBase1_4.Rows[1]["COLUMN1"] = mPass2Press;

                    // The loop starts at stage 2. MResultCost reads pass-2 energy row i from
                    // column i+1 of dtBase1_5.
                    for (i = 2; i <= aintArr2; i++)
                    {
                        strValue = Util.GetDtValue(Config.dtArray2, 3, i);
                        // As for pass 1, only an exact "0" is shown as blank.
                        if (strValue == "0")
                            Config.dtBase1_5.Rows[0]["COLUMN" + i] = "";
                        else
                            Config.dtBase1_5.Rows[0]["COLUMN" + i] = strValue;
                    }
                }
            }
            catch (Exception e)
            {
                // Rethrowing with "throw e" resets the stack trace to this line.
                throw e;
            }
        }

        //최초로 계산을 수행 하였는지를 확인하여 Operation cost계산 input Spread Sheet에 Column Item 을 Display한다.
        public static void MOperCostSheetSet()
        {
            // cols and r are refreshed for each table. cols is the full column count here, not
            // Count-2.
            int j = 0, i = 0, r = 0, cols = 0;
            string strItem = "", strValue = "";

            // Nothing happens when Funcdef.gOperSetFirst is false. This method only reads the flag
            // and never changes it.
            if (Funcdef.gOperSetFirst)
            {
                // j runs 0 to 2, but every j other than 0 reads and writes the cleaning table
                // (dtP1Oper1). The chemical table is not touched here.
                for (j = 0; j <= 2; j++)
                {
                    // For j = 0 the energy table's size is used. Every other j takes the cleaning
                    // table's size.
                    if (j == 0)
                    {
                        // cols is passed on to GrdSSOperRowActivate as aCol2, which does not read
                        // it.
                        cols = Config.dtP1Oper0.Columns.Count;
                        r = Config.dtP1Oper0.Rows.Count;
                    }
                    else
                    {
                        cols = Config.dtP1Oper1.Columns.Count;
                        r = Config.dtP1Oper1.Rows.Count;
                    }

                    // Each row gets a label check first and then an enable check, so a disabled
                    // row keeps its label while its inputs are blanked.
                    for (i = 0; i < r; i++)
                    {
                        // The label is column 1, read by index.
                        if (j == 0)
                            strValue = Util.GetDtValue(Config.dtP1Oper0, i, 1);
                        else
                            strValue = Util.GetDtValue(Config.dtP1Oper1, i, 1);

                        // Only blank labels are replaced, so text the user typed is kept. Row 0,
                        // and rows past the last case, have no case and reuse strItem from the
                        // previous row.
                        if (string.IsNullOrEmpty(strValue))
                        {
                            // The key chosen depends on the table (j) and the row (i). A row
                            // number without a case keeps the previous key, as noted above.
                            if (j == 0)
                            {
                                // Here row i maps to key i. Example: a blank label on row 3 gets
                                // COST.SS0P03, whereas InitializeInputTab puts COST.SS0P03 on row
                                // 2.
                                switch (i)
                                {
                                    case 1:
                                        strItem = Util.GetMessage("COST.SS0P01");
                                        break;
                                    case 2:
                                        strItem = Util.GetMessage("COST.SS0P02");
                                        break;
                                    case 3:
                                        strItem = Util.GetMessage("COST.SS0P03");
                                        break;
                                    case 4:
                                        strItem = Util.GetMessage("COST.SS0P04");
                                        break;
                                    case 5:
                                        strItem = Util.GetMessage("COST.SS0P05");
                                        break;
                                    case 6:
                                        strItem = Util.GetMessage("COST.SS0P06");
                                        break;
                                    case 7:
                                        strItem = Util.GetMessage("COST.SS0P07");
                                        break;
                                    case 8:
                                        strItem = Util.GetMessage("COST.SS0P08");
                                        break;
                                    case 9:
                                        strItem = Util.GetMessage("COST.SS0P09");
                                        break;
                                    case 10:
                                        strItem = Util.GetMessage("COST.SS0P10");
                                        break;
                                }

                            }
                            else if (j == 1)
                            {
                                // Cleaning-table keys for rows 1 to 6. Rows beyond 6 keep the last
                                // key set.
                                switch (i)
                                {
                                    case 1:
                                        strItem = Util.GetMessage("COST.SS1H01");
                                        break;
                                    case 2:
                                        strItem = Util.GetMessage("COST.SS1H02");
                                        break;
                                    case 3:
                                        strItem = Util.GetMessage("COST.SS1H03");
                                        break;
                                    case 4:
                                        strItem = Util.GetMessage("COST.SS1H04");
                                        break;
                                    case 5:
                                        strItem = Util.GetMessage("COST.SS1H05");
                                        break;
                                    case 6:
                                        strItem = Util.GetMessage("COST.SS1H06");
                                        break;
                                }
                            }
                            else
                            {
                                // Used when j is 2. Rows 1 to 4 reuse the cleaning keys and rows 5
                                // and 6 take chemical keys, and the result is written to the
                                // cleaning table below.
                                switch (i)
                                {
                                    case 1:
                                        strItem = Util.GetMessage("COST.SS1H01");
                                        break;
                                    case 2:
                                        strItem = Util.GetMessage("COST.SS1H02");
                                        break;
                                    case 3:
                                        strItem = Util.GetMessage("COST.SS1H03");
                                        break;
                                    case 4:
                                        strItem = Util.GetMessage("COST.SS1H04");
                                        break;
                                    case 5:
                                        strItem = Util.GetMessage("COST.SS2P05");
                                        break;
                                    case 6:
                                        strItem = Util.GetMessage("COST.SS2P06");
                                        break;
                                }
                            }

                            // The label goes into column 1 by index, the same column that was read
                            // as blank.
                            if (j == 0)
                                Config.dtP1Oper0.Rows[i][1] = strItem;
                            else
                                Config.dtP1Oper1.Rows[i][1] = strItem;
                        }

                        // The enable flag is read by name after the label step.
                        if (j == 0)
                            strValue = Util.GetDtValue(Config.dtP1Oper0, i, "COLUMN0");
                        else
                            strValue = Util.GetDtValue(Config.dtP1Oper1, i, "COLUMN0");

                        // Any COLUMN0 value other than "true" in any case counts as off. Passing
                        // false makes GrdSSOperRowActivate blank that row's inputs.
                        if (strValue.ToUpper() != "TRUE")
                            GrdSSOperRowActivate(1, j, 2, cols, i, false);   //비활성화
                    }
                }

                // Same label fill and row clearing for pass 2.
                for (j = 0; j <= 2; j++)
                {
                    // Same table size selection as pass 1, using the pass-2 energy and cleaning
                    // tables.
                    if (j == 0)
                    {
                        cols = Config.dtP2Oper0.Columns.Count;
                        r = Config.dtP2Oper0.Rows.Count;
                    }
                    else
                    {
                        cols = Config.dtP2Oper1.Columns.Count;
                        r = Config.dtP2Oper1.Rows.Count;
                    }

                    for (i = 0; i < r; i++)
                    {
                        // The pass-2 label is read from column 1, by index, as in pass 1.
                        if (j == 0)
                            strValue = Util.GetDtValue(Config.dtP2Oper0, i, 1);
                        else
                            strValue = Util.GetDtValue(Config.dtP2Oper1, i, 1);


                        // Compares with "" directly, so a null cell is not treated as blank here,
                        // unlike the pass-1 loop.
                        if (strValue == "")
                        {
                            if (j == 0)
                            {
                                switch (i)
                                {
                                    case 1:
                                        strItem = Util.GetMessage("COST.SS0P01");
                                        break;
                                    case 2:
                                        strItem = Util.GetMessage("COST.SS0P02");
                                        break;
                                    case 3:
                                        strItem = Util.GetMessage("COST.SS0P03");
                                        break;
                                    case 4:
                                        strItem = Util.GetMessage("COST.SS0P04");
                                        break;
                                    case 5:
                                        strItem = Util.GetMessage("COST.SS0P05");
                                        break;
                                    case 6:
                                        strItem = Util.GetMessage("COST.SS0P06");
                                        break;
                                    case 7:
                                        strItem = Util.GetMessage("COST.SS0P07");
                                        break;
                                    case 8:
                                        strItem = Util.GetMessage("COST.SS0P08");
                                        break;
                                    case 9:
                                        strItem = Util.GetMessage("COST.SS0P09");
                                        break;
                                    case 10:
                                        strItem = Util.GetMessage("COST.SS0P10");
                                        break;
                                }
                            }
                            else if (j == 1)
                            {
                                switch (i)
                                {
                                    case 1:
                                        strItem = Util.GetMessage("COST.SS1H01");
                                        break;
                                    case 2:
                                        strItem = Util.GetMessage("COST.SS1H02");
                                        break;
                                    case 3:
                                        strItem = Util.GetMessage("COST.SS1H03");
                                        break;
                                    case 4:
                                        strItem = Util.GetMessage("COST.SS1H04");
                                        break;
                                    case 5:
                                        strItem = Util.GetMessage("COST.SS1H05");
                                        break;
                                    case 6:
                                        strItem = Util.GetMessage("COST.SS1H06");
                                        break;
                                }
                            }
                            else
                            {
                                // For j = 2 in pass 2, rows 1 to 6 take chemical keys SS2P01 to
                                // SS2P06. The label is still written to dtP2Oper1 below.
                                switch (i)
                                {
                                    case 1:
                                        strItem = Util.GetMessage("COST.SS2P01");
                                        break;
                                    case 2:
                                        strItem = Util.GetMessage("COST.SS2P02");
                                        break;
                                    case 3:
                                        strItem = Util.GetMessage("COST.SS2P03");
                                        break;
                                    case 4:
                                        strItem = Util.GetMessage("COST.SS2P04");
                                        break;
                                    case 5:
                                        strItem = Util.GetMessage("COST.SS2P05");
                                        break;
                                    case 6:
                                        strItem = Util.GetMessage("COST.SS2P06");
                                        break;
                                }
                            }

                            // Writes the pass-2 label into column 1 of the table selected above.
                            if (j == 0)
                                Config.dtP2Oper0.Rows[i][1] = strItem;
                            else
                                Config.dtP2Oper1.Rows[i][1] = strItem;
                        }

                        // The pass-2 flag is read by name from COLUMN0.
                        if (j == 0)
                            strValue = Util.GetDtValue(Config.dtP2Oper0, i, "COLUMN0");
                        else
                            strValue = Util.GetDtValue(Config.dtP2Oper1, i, "COLUMN0");


                        // The flag is not trimmed here, so " true" with spaces counts as off and
                        // its row is blanked. The input check does trim.
                        if (strValue.ToUpper() != "TRUE")
                            GrdSSOperRowActivate(2, j, 2, cols, i, false);   //비활성화
                    }
                }
            }
        }


        /// <summary>
        /// Picks the operation table from the pass (1 or other) and index (0 to 2). Switching a row
        /// off blanks its inputs. Switching an energy row on loads defaults. aCol and aCol2 are not
        /// read.
        /// </summary>
        public static void GrdSSOperRowActivate(int aintPass, int aIndex, int aCol, int aCol2, int aRow, bool aActive)
        {
            // Stays null when aIndex is not 0, 1 or 2. The blanking step then does nothing.
            System.Data.DataTable dtOper = null;

            // Any aintPass other than 1 selects a pass-2 table, so 0 or 3 also act on pass 2.
            if (aIndex == 0)
                dtOper = (aintPass == 1) ? Config.dtP1Oper0 : Config.dtP2Oper0;
            else if (aIndex == 1)
                dtOper = (aintPass == 1) ? Config.dtP1Oper1 : Config.dtP2Oper1;
            else if (aIndex == 2)
                dtOper = (aintPass == 1) ? Config.dtP1Oper2 : Config.dtP2Oper2;

            //비활성화: 입력값 초기화
            if (!aActive && dtOper != null)
            {
                // Blanks from column 2 onward, so the enable flag (0) and the label (1) survive.
                // An index outside 0 to 2 leaves dtOper null and skips this.
                for (int c = 2; c < dtOper.Columns.Count; c++)
                    dtOper.Rows[aRow]["COLUMN" + c] = "";
            }

            // Energy rows get 80, 90 and 24 in columns 3 to 5. MResultCost reads columns 3 and 4
            // as percentages and column 5 as a multiplier. An index outside 0 to 2 with aActive
            // true would dereference null.
            if (aIndex == 0 && aActive)
            {
                // Column 3 is read in MResultCost as dblInterestRate / 100, so "80" becomes 0.8.
                // The blanking loop addresses columns by the name "COLUMN" + c while these lines
                // use the index, so index c must be the column named COLUMN{c}.
                dtOper.Rows[aRow][3] = "80";
                // Column 4 becomes dblInstallRate / 100, so "90" gives 0.9. Both rates divide the
                // energy formula, so leaving them blank would make the row's energy 0.
                dtOper.Rows[aRow][4] = "90";
                // Column 5 is the years value. MResultCost reads row 0's column 5 as dblYears for
                // the capital divisor and for every cleaning, chemical and other row.
                dtOper.Rows[aRow][5] = "24";
            }
        }


        /// <summary>
        /// Puts default values into empty inputs, then rewrites every fixed row label from the
        /// message resources. Runs for both passes in the same way.
        /// </summary>
        public static void InitializeInputTab()
        {
            // Each default below is applied only when the cell reads empty. A cell holding "0" is
            // left unchanged.
            string strCheckValue = "";

            // The defaults are 1 for COLUMN2 and 0 for COLUMN1 of the base tables. These are the
            // two counts that multiply every per-unit cost, so 1 + 0 keeps a single unit.
            strCheckValue = Util.GetDtValue(Config.dtBase_0, 0, "COLUMN2");
            // Defaults the pass-1 count that multiplies capital totals and divides capital cost
            // per volume. Example: 1 keeps the per-unit cost as the total.
            if (string.IsNullOrEmpty(strCheckValue))
                Config.dtBase_0.Rows[0]["COLUMN2"] = 1;


            // Defaults the second pass-1 count to 0. MResultCost adds it to the first count.
            strCheckValue = Util.GetDtValue(Config.dtBase_1, 0, "COLUMN1");
            if (string.IsNullOrEmpty(strCheckValue))
                Config.dtBase_1.Rows[0]["COLUMN1"] = 0;

            // Pass-2 copy of the count default in dtBase1_0.
            strCheckValue = Util.GetDtValue(Config.dtBase1_0, 0, "COLUMN2");
            if (string.IsNullOrEmpty(strCheckValue))
                Config.dtBase1_0.Rows[0]["COLUMN2"] = 1;

            // Pass-2 copy of the zero default in dtBase1_1.
            strCheckValue = Util.GetDtValue(Config.dtBase1_1, 0, "COLUMN1");
            if (string.IsNullOrEmpty(strCheckValue))
                Config.dtBase1_1.Rows[0]["COLUMN1"] = 0;

            // Cost
            strCheckValue = Util.GetDtValue(Config.dtP1CapitalCost, 3, "COLUMN1");
            // Defaults to 1 so that the capital cost-per-volume divisor is never zero on a new
            // project.
            if (string.IsNullOrEmpty(strCheckValue))
                Config.dtP1CapitalCost.Rows[3]["COLUMN1"] = 1;

            // Same divisor default for the pass-2 capital table. MCostInputDataCheck checks only
            // the pass-1 cell.
            strCheckValue = Util.GetDtValue(Config.dtP2CapitalCost, 3, "COLUMN1");
            if (string.IsNullOrEmpty(strCheckValue))
                Config.dtP2CapitalCost.Rows[3]["COLUMN1"] = 1;

            // Other
            string strCost_N2 = "";
            // Defaults the "Other" rate to 14.3. It is read as a percentage, giving 0.143 in
            // MResultCost.
            strCost_N2 = Util.GetDtValue(Config.dtP1Oper3, 1, "COLUMN1");
            // 14.3 is stored as a double, not as text, and GetDtValue later reads it back.
            if (string.IsNullOrEmpty(strCost_N2))
                Config.dtP1Oper3.Rows[1]["COLUMN1"] = 14.3;

            // Same default for the pass-2 other table.
            strCost_N2 = Util.GetDtValue(Config.dtP2Oper3, 1, "COLUMN1");
            if (string.IsNullOrEmpty(strCost_N2))
                Config.dtP2Oper3.Rows[1]["COLUMN1"] = 14.3;

            // The loop only switches between the pass-1 and pass-2 tables. Label keys are the same
            // for both passes.
            for (int i = 1; i <= 2; i++)
            {
                // Unlike the default step above, the labels are written every time, so text typed
                // over them is replaced.
                if (i == 1)
                {
                    // Rows 0 to 2 get labels in column 0. Row 3 is the divisor value row and gets
                    // no label here.
                    Config.dtP1CapitalCost.Rows[0][0] = Util.GetMessage("COST.SS2C01");
                    Config.dtP1CapitalCost.Rows[1][0] = Util.GetMessage("COST.SS2C02");
                    Config.dtP1CapitalCost.Rows[2][0] = Util.GetMessage("COST.SS2C03");
                }
                else {
                    Config.dtP2CapitalCost.Rows[0][0] = Util.GetMessage("COST.SS2C01");
                    Config.dtP2CapitalCost.Rows[1][0] = Util.GetMessage("COST.SS2C02");
                    Config.dtP2CapitalCost.Rows[2][0] = Util.GetMessage("COST.SS2C03");
                }

                if (i == 1)
                {
                    // Row 0 of dtP1Oper3 is the other cost and row 1 its rate. The labels go in
                    // column 0 and the values stay in COLUMN1.
                    Config.dtP1Oper3.Rows[0][0] = Util.GetMessage("COST.SS3C01");
                    Config.dtP1Oper3.Rows[1][0] = Util.GetMessage("COST.SS3C02");
                }
                else
                {
                    Config.dtP2Oper3.Rows[0][0] = Util.GetMessage("COST.SS3C01");
                    Config.dtP2Oper3.Rows[1][0] = Util.GetMessage("COST.SS3C02");
                }

                if (i == 1)
                {
                    // Energy rows 0 to 7 get keys SS0P01 to SS0P08, so row 0 (the feed pump row in
                    // MResultCost) has key 01. The table must have at least 8 rows, or the row
                    // indexer throws.
                    Config.dtP1Oper0.Rows[0][1] = Util.GetMessage("COST.SS0P01");
                    Config.dtP1Oper0.Rows[1][1] = Util.GetMessage("COST.SS0P02");
                    Config.dtP1Oper0.Rows[2][1] = Util.GetMessage("COST.SS0P03");
                    Config.dtP1Oper0.Rows[3][1] = Util.GetMessage("COST.SS0P04");
                    Config.dtP1Oper0.Rows[4][1] = Util.GetMessage("COST.SS0P05");
                    Config.dtP1Oper0.Rows[5][1] = Util.GetMessage("COST.SS0P06");
                    Config.dtP1Oper0.Rows[6][1] = Util.GetMessage("COST.SS0P07");
                    Config.dtP1Oper0.Rows[7][1] = Util.GetMessage("COST.SS0P08");
                }
                else
                {
                    // The pass-2 energy table gets the same 8 keys and needs at least 8 rows.
                    Config.dtP2Oper0.Rows[0][1] = Util.GetMessage("COST.SS0P01");
                    Config.dtP2Oper0.Rows[1][1] = Util.GetMessage("COST.SS0P02");
                    Config.dtP2Oper0.Rows[2][1] = Util.GetMessage("COST.SS0P03");
                    Config.dtP2Oper0.Rows[3][1] = Util.GetMessage("COST.SS0P04");
                    Config.dtP2Oper0.Rows[4][1] = Util.GetMessage("COST.SS0P05");
                    Config.dtP2Oper0.Rows[5][1] = Util.GetMessage("COST.SS0P06");
                    Config.dtP2Oper0.Rows[6][1] = Util.GetMessage("COST.SS0P07");
                    Config.dtP2Oper0.Rows[7][1] = Util.GetMessage("COST.SS0P08");
                }

                if (i == 1)
                {
                    // The cleaning rows get every other key: SS1H01, SS1H03 and SS1H05.
                    Config.dtP1Oper1.Rows[0][1] = Util.GetMessage("COST.SS1H01");
                    Config.dtP1Oper1.Rows[1][1] = Util.GetMessage("COST.SS1H03");
                    Config.dtP1Oper1.Rows[2][1] = Util.GetMessage("COST.SS1H05");
                }
                else
                {
                    // The same three cleaning keys for the pass-2 table.
                    Config.dtP2Oper1.Rows[0][1] = Util.GetMessage("COST.SS1H01");
                    Config.dtP2Oper1.Rows[1][1] = Util.GetMessage("COST.SS1H03");
                    Config.dtP2Oper1.Rows[2][1] = Util.GetMessage("COST.SS1H05");
                }

                if (i == 1)
                {
                    // The chemical rows get SS2P01, SS2P02 and SS2P04. Row 2 therefore skips
                    // SS2P03.
                    Config.dtP1Oper2.Rows[0][1] = Util.GetMessage("COST.SS2P01");
                    Config.dtP1Oper2.Rows[1][1] = Util.GetMessage("COST.SS2P02");
                    Config.dtP1Oper2.Rows[2][1] = Util.GetMessage("COST.SS2P04");
                }
                else
                {
                    // The same chemical keys for the pass-2 table.
                    Config.dtP2Oper2.Rows[0][1] = Util.GetMessage("COST.SS2P01");
                    Config.dtP2Oper2.Rows[1][1] = Util.GetMessage("COST.SS2P02");
                    Config.dtP2Oper2.Rows[2][1] = Util.GetMessage("COST.SS2P04");
                }
            }
        }

        //Visual 에서 실제 Calc 결과를 보여 주는 Sheet 작성
        public static void MResultCost(string astrUnit, bool ablnPass2)
        {
            string strDevice = "", strValue = "";
            double dblValue = 0, dblResValue = 0;
            // These ints hold the two counts from the base tables and are reused for pass 2. The
            // cast drops fractions, so "2.7" counts as 2.
            int pass1CIPNF = 0, pass1CIPTF = 0;
            // dblInstallRate first holds the capital divisor and is later overwritten by the
            // energy rows' column-4 rate. The capital section must therefore run before the
            // operation loop.
            double dblBlockPerm = 0, dblYears = 0, dblInstallRate = 0, dblInterestRate = 0, dblUnitLabour = 0;
            double dblUnitCost = 0, dblRate1 = 0, dblRate2 = 0, dblFactor1 = 0, dblFactor2 = 0;
            double dblElectric = 0, dblElectric1 = 0, dblCostSum = 0;
            double dblElecQty = 0, dblElecQty1 = 0;
            double dblOtherCost = 0, dblOtherRate = 0;
            double dblOper1_10Item3Sum = 0, dblOper1_10Item4Sum = 0, dblOper1_10Item5Sum = 0;
            double dblCapitalSum = 0, dblOperSum = 0;
            double dblCo2SF = 0;
            // intCount starts at 1, and pass-1 energy rows use that value. intStageOffset is used
            // only by pass 2.
            int intCount = 1, intOtherCount = 0, intStageOffset = 0;
            int i = 0, k = 0, r = 0, nTable = 0, nSubTable = 0;
            System.Data.DataTable dtInput = new System.Data.DataTable();
            System.Data.DataTable dtTotal = new System.Data.DataTable();

            // The result tables are cleared so that every run rebuilds their rows. dtResCapital_0
            // and dtResCapital1_0 are not cleared because their cells are overwritten by index, so
            // their three rows must already exist.
            Config.dtResOper_0.Clear();
            Config.dtResOper1_0.Clear();
            Config.dtResTemp_10.Clear();
            Config.dtResTemp_11.Clear();
            Config.dtResTemp_20.Clear();
            Config.dtResTemp_21.Clear();
            Config.dtResTemp_30.Clear();
            Config.dtResTemp_31.Clear();
            Config.dtResTemp_40.Clear();
            // The pass-2 temp tables are cleared even when ablnPass2 is false, so a one-pass run
            // leaves them empty.
            Config.dtResTemp1_10.Clear();
            Config.dtResTemp1_11.Clear();
            Config.dtResTemp1_20.Clear();
            Config.dtResTemp1_21.Clear();
            Config.dtResTemp1_30.Clear();
            Config.dtResTemp1_31.Clear();
            Config.dtResTemp1_40.Clear();

            // Any unit other than "SI" ($/kgal) divides the flow in m3 by the m3 per kgal
            // (1 / 0.264172052) in every per-volume cost. Example: a flow of 10 m3 becomes 2.64 kgal.
            if (astrUnit == "SI")
                dblCo2SF = 1;
            else
                dblCo2SF = 1 / 0.264172052;

            //PASS1
            //Capital
            dblValue = Util.String2Double(Util.GetDtValue(Config.dtP1CapitalCost, 0, "COLUMN1"));
            // Example: 10 vessels × 6 elements × 500 per element = 30000 per unit.
            dblResValue = mPass1VesselCnt * mPass1EleCnt * dblValue;
            // Column 1 is the per-unit amount, column 2 the amount times the counts, and column 3
            // the amount per volume.
            Config.dtResCapital_0.Rows[0][1] = Math.Round(dblResValue, 3);

            // From dtBase_0 COLUMN2, which InitializeInputTab defaults to 1. It is also the count
            // that divides the volume below.
            pass1CIPNF = (int)Util.String2Double(Util.GetDtValue(Config.dtBase_0, 0, "COLUMN2"));
            // From dtBase_1 COLUMN1, which defaults to 0. It enters only the sum of the two
            // counts.
            pass1CIPTF = (int)Util.String2Double(Util.GetDtValue(Config.dtBase_1, 0, "COLUMN1"));

            // Multiplies by the two counts added together. Example: 30000 × (1 + 0) = 30000.
            dblResValue *= pass1CIPNF + pass1CIPTF;
            Config.dtResCapital_0.Rows[0][2] = Math.Round(dblResValue, 3);

            // Reads back the mPass1Perm value that MBaseSheetSet wrote to dtBase_4, as text,
            // rather than using the field directly.
            dblBlockPerm = Util.String2Double(Util.GetDtValue(Config.dtBase_4, 0, "COLUMN1"));
            // The years value comes from row 0 of the energy table, whose default from
            // GrdSSOperRowActivate is 24.
            dblYears = Util.String2Double(Util.GetDtValue(Config.dtP1Oper0, 0, "COLUMN5"));
            // The capital cell that MCostInputDataCheck refuses as blank or "0" and that
            // InitializeInputTab defaults to 1.
            dblInstallRate = Util.String2Double(Util.GetDtValue(Config.dtP1CapitalCost, 3, "COLUMN1"));

            // Spreads the total cost over the volume produced. Example: 30000 / (10 / 1 × 1) / 1 /
            // 365 / 1 = 8.219. Any zero input gives 0 instead of a division by zero.
            if (dblBlockPerm != 0 && pass1CIPNF != 0 && dblYears != 0 && dblInstallRate != 0)
                dblResValue = dblResValue / (dblBlockPerm / dblCo2SF * pass1CIPNF) / dblYears / 365 / dblInstallRate;
            else
                dblResValue = 0;

            // Column 3 feeds the capital sum that goes into dtCost_0.
            Config.dtResCapital_0.Rows[0][3] = Math.Round(dblResValue, 3);

            // Row 1 of the capital table is a cost per vessel.
            dblValue = Util.String2Double(Util.GetDtValue(Config.dtP1CapitalCost, 1, "COLUMN1"));
            // The per-vessel capital cost is multiplied by the vessel count only, without
            // elements.
            dblResValue = mPass1VesselCnt * dblValue;
            Config.dtResCapital_0.Rows[1][1] = Math.Round(dblResValue, 3);

            // Same count sum as row 0. Example: 10 vessels × 200 = 2000, × (1 + 0) = 2000.
            dblResValue *= pass1CIPNF + pass1CIPTF;
            Config.dtResCapital_0.Rows[1][2] = Math.Round(dblResValue, 3);

            // Same divisor and zero rule as capital row 0.
            if (dblBlockPerm != 0 && pass1CIPNF != 0 && dblYears != 0 && dblInstallRate != 0)
                dblResValue = dblResValue / (dblBlockPerm / dblCo2SF * pass1CIPNF) / dblYears / 365 / dblInstallRate;
            else
                dblResValue = 0;

            Config.dtResCapital_0.Rows[1][3] = Math.Round(dblResValue, 3);

            // The third capital row is a flat amount and is rounded to whole units in columns 1
            // and 2.
            dblResValue = Util.String2Double(Util.GetDtValue(Config.dtP1CapitalCost, 2, "COLUMN1"));
            // Column 1 of this row is the entered amount itself, rounded to whole units.
            Config.dtResCapital_0.Rows[2][1] = Math.Round(dblResValue, 0);

            // The flat amount is still multiplied by the two counts. Example: 5000 × (2 + 1) =
            // 15000.
            dblResValue *= pass1CIPNF + pass1CIPTF;
            Config.dtResCapital_0.Rows[2][2] = Math.Round(dblResValue, 0);

            // Divided like the other capital rows, then rounded to 3 places in column 3.
            if (dblBlockPerm != 0 && pass1CIPNF != 0 && dblYears != 0 && dblInstallRate != 0)
                dblResValue = dblResValue / (dblBlockPerm / dblCo2SF * pass1CIPNF) / dblYears / 365 / dblInstallRate;
            else
                dblResValue = 0;

            Config.dtResCapital_0.Rows[2][3] = Math.Round(dblResValue, 3);

            //Operation
            for (i = 0; i <= 2; i++)
            {
                // The group index i is 0 for energy, 1 for cleaning and 2 for chemical. It picks
                // both the input table and the detail table the rows go to.
                if (i == 0)
                    dtInput = Config.dtP1Oper0;
                else if (i == 1)
                    dtInput = Config.dtP1Oper1;
                else if (i == 2)
                    dtInput = Config.dtP1Oper2;

                r = dtInput.Rows.Count;
                // Inside this switch, k is the row number. Energy row 0 and chemical rows 3 to 5
                // are treated specially by their index.
                for (k = 0; k < r; k++)
                {
                    // The flag is not trimmed here, so a padded " true" counts as enabled in the
                    // input check but is skipped here.
                    strValue = Util.GetDtValue(dtInput, k, "COLUMN" + 0).ToUpper();

                    // Here a row counts as enabled only when COLUMN0 reads "true" in any case.
                    // The input check uses the same rule.
                    if (strValue == "TRUE")
                    {
                        switch (i)
                        {
                            case 0:
                                // The label in column 1 becomes the first cell of the detail row.
                                strDevice = Util.GetDtValue(dtInput, k, 1);

                                // Columns 3 and 4 hold percentages. Example: defaults 80 and 90
                                // give 0.8 and 0.9, and both divide the energy figure.
                                dblInterestRate = Util.String2Double(Util.GetDtValue(dtInput, k, "COLUMN" + 3));
                                dblInterestRate = dblInterestRate / 100;
                                dblInstallRate = Util.String2Double(Util.GetDtValue(dtInput, k, 4));
                                dblInstallRate = dblInstallRate / 100;
                                // Each energy row has its own years value in column 5.
                                dblYears = Util.String2Double(Util.GetDtValue(dtInput, k, 5));
                                // Column 2 is the last multiplier in the energy formula, so a
                                // blank value gives 0 for the row.
                                dblUnitLabour = Util.String2Double(Util.GetDtValue(dtInput, k, 2));

                                // Energy row 0 uses the pass feed pump: product flow / recovery ×
                                // feed pressure. Rows 1 and up use each stage's flow and pressure
                                // instead.
                                if (k == 0)
                                {
                                    // Example: Perm 80, recovery 0.8, pressure 10, rates 0.8 and
                                    // 0.9, years 24, column 2 value 0.1 give 0.163 × 80 / 0.8 / 60
                                    // × 10 × 10 / 0.8 / 0.9 × 24 × 365 × 0.1 ≈ 33052.8.
                                    if (mPass1Recovery != 0 && mPass1Press != 0 && dblInterestRate != 0 && dblInstallRate != 0
                                            && dblYears != 0 && dblUnitLabour != 0)
                                        dblElectric = 0.163 * mPass1Perm / mPass1Recovery / 60 * mPass1Press * 10 / dblInterestRate / dblInstallRate * dblYears * 365 * dblUnitLabour;
                                    else
                                        dblElectric = 0;

                                    // intCount is 1 while the energy rows are processed. It is set
                                    // from the count cell only when the cleaning and chemical rows
                                    // are reached.
                                    dblElectric1 = dblElectric * intCount;

                                    // Example continued: 33052.8 / 80 / 24 / 365 ≈ 0.047 per
                                    // volume in SI.
                                    if (mPass1Perm != 0 && dblYears != 0)
                                        dblCostSum = dblElectric / (mPass1Perm / dblCo2SF) / dblYears / 365;
                                    else
                                        dblCostSum = 0;
                                }
                                else
                                {
                                    // Stage k's flow comes from row 24 of dtpArray, column k × 3.
                                    // Example: k = 2 reads column 6. Its pressure comes from
                                    // column k+1 of dtBase_5.
                                    dblElecQty = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, k * 3));
                                    // Scaled by the same gdblm3Hr factor as the pass flows.
                                    dblElecQty = dblElecQty * Funcdef.gdblm3Hr;
                                    // Energy row k reads COLUMN(k+1) of dtBase_5, so row 1 uses
                                    // stage 2's value. That is the first column MBaseSheetSet
                                    // fills.
                                    dblElecQty1 = Util.String2Double(Util.GetDtValue(Config.dtBase_5, 0, k + 1));

                                    // Every listed input must be non-zero, or this stage row's
                                    // energy is 0.
                                    if (mPass1Recovery != 0 && dblElecQty1 != 0 && dblInterestRate != 0 && dblInstallRate != 0
                                            && dblYears != 0 && dblUnitLabour != 0)
                                        dblElectric = 0.163 * dblElecQty / 60 * dblElecQty1 * 10 / dblInterestRate / dblInstallRate * dblYears * 365 * dblUnitLabour;
                                    else
                                        dblElectric = 0;

                                    // intCount is still 1 here in pass 1, so column 2 equals
                                    // column 1 for energy rows.
                                    dblElectric1 = dblElectric * intCount;

                                    // Stage energy is spread over that stage's flow, not over the
                                    // pass product flow.
                                    if (dblElecQty != 0 && dblYears != 0)
                                        dblCostSum = dblElectric / (dblElecQty / dblCo2SF) / dblYears / 365;
                                    else
                                        dblCostSum = 0;
                                }

                                // Values are stored as rounded text, and the total loop below
                                // parses them back.
                                Config.dtResTemp_11.Rows.Add(new object[] { strDevice, Math.Round(dblElectric, 3).ToString(), 
                                    Math.Round(dblElectric1, 3).ToString(), Math.Round(dblCostSum, 3).ToString() });
                                break;
                            case 1:
                                strDevice = Util.GetDtValue(dtInput, k, 1);
                                // In the cleaning formula, column 2 is the unit cost, columns 3
                                // and 4 are percentages, and columns 5 and 6 are plain
                                // multipliers.
                                dblUnitCost = Util.String2Double(Util.GetDtValue(dtInput, k, 2));

                                dblRate1 = Util.String2Double(Util.GetDtValue(dtInput, k, 3));
                                dblRate1 = dblRate1 / 100;
                                dblRate2 = Util.String2Double(Util.GetDtValue(dtInput, k, 4));
                                dblRate2 = dblRate2 / 100;
                                dblFactor1 = Util.String2Double(Util.GetDtValue(dtInput, k, 5));
                                dblFactor2 = Util.String2Double(Util.GetDtValue(dtInput, k, 6));

                                // Cleaning and chemical rows use the count from dtBase_0 and the
                                // years from energy row 0, not their own row.
                                intCount = (int)Util.String2Double(Util.GetDtValue(Config.dtBase_0, 0, 2));
                                // As noted above, the years value comes from energy row 0 and
                                // overrides any years read earlier in the loop.
                                dblYears = Util.String2Double(Util.GetDtValue(Config.dtP1Oper0, 0, 5));

                                // Example: 100 × 0.5 × 1000 / 0.8 × 2 × 1 = 125000. A zero rate2
                                // or factor gives 0.
                                if (dblRate2 != 0 && dblFactor1 != 0 && dblFactor2 != 0)
                                    dblElectric = dblUnitCost * dblRate1 * 1000 / dblRate2 * dblFactor1 * dblFactor2;
                                else
                                    dblElectric = 0;

                                // Example continued: 125000 × a count of 1 = 125000.
                                dblElectric1 = dblElectric * intCount;

                                // The cost per volume uses the pass product flow, so a zero
                                // mPass1Perm gives 0.
                                if (mPass1Perm != 0 && dblYears != 0)
                                    dblCostSum = dblElectric / (mPass1Perm / dblCo2SF) / dblYears / 365;
                                else
                                    dblCostSum = 0;

                                // Cleaning results go to detail table 21, totalled later into
                                // table 20.
                                Config.dtResTemp_21.Rows.Add(new object[] { strDevice, Math.Round(dblElectric, 3).ToString(), 
                                    Math.Round(dblElectric1, 3).ToString(), Math.Round(dblCostSum, 3).ToString() });
                                break;
                            case 2:
                                strDevice = Util.GetDtValue(dtInput, k, 1);
                                // A chemical row reads only columns 2 to 4. Column 4 is the
                                // divisor rate, the same cell the input check lets stay empty.
                                dblUnitCost = Util.String2Double(Util.GetDtValue(dtInput, k, 2));
                                dblRate1 = Util.String2Double(Util.GetDtValue(dtInput, k, 3));
                                dblRate1 = dblRate1 / 100;
                                dblRate2 = Util.String2Double(Util.GetDtValue(dtInput, k, 4));
                                dblRate2 = dblRate2 / 100;

                                // The years value and the count come from the same shared cells as
                                // for cleaning rows.
                                dblYears = Util.String2Double(Util.GetDtValue(Config.dtP1Oper0, 0, 5));
                                intCount = (int)Util.String2Double(Util.GetDtValue(Config.dtBase_0, 0, 2));

                                // The feed flow must be non-zero even though neither formula uses
                                // it.
                                if (dblRate2 != 0 && mPass1Feed != 0 && mPass1Perm != 0 && mPass1Recovery != 0
                                        && dblYears != 0)
                                {
                                    // Chemical rows 3 to 5 are costed on the product flow. All
                                    // other rows divide by recovery, so they are costed on the
                                    // feed. Example: 80 / 0.75 = 106.7.
                                    switch (k)
                                    {
                                        case 3:
                                        case 4:
                                        case 5:
                                            // Example: 2 × 0.5 / 1000 / 0.5 × 80 × 24 × 365 =
                                            // 2803.2.
                                            dblElectric = dblUnitCost * dblRate1 / 1000 / dblRate2 * mPass1Perm * dblYears * 365;
                                            break;
                                        default:
                                            dblElectric = dblUnitCost * dblRate1 / 1000 / dblRate2 * mPass1Perm / mPass1Recovery * dblYears * 365;
                                            break;
                                    }
                                }
                                else
                                    dblElectric = 0;

                                // The count multiplies the chemical cost for column 2.
                                dblElectric1 = dblElectric * intCount;

                                if (mPass1Perm != 0 && dblYears != 0)
                                    dblCostSum = dblElectric / (mPass1Perm / dblCo2SF) / dblYears / 365;
                                else
                                    dblCostSum = 0;

                                // Chemical results go to detail table 31.
                                Config.dtResTemp_31.Rows.Add(new object[] { strDevice, Math.Round(dblElectric, 3).ToString(), 
                                    Math.Round(dblElectric1, 3).ToString(), Math.Round(dblCostSum, 3).ToString() });
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            //Other
            dblOtherCost = Util.String2Double(Util.GetDtValue(Config.dtP1Oper3, 0, "COLUMN1"));
            // The rate is read as a percentage. Example: the default 14.3 gives 0.143.
            dblOtherRate = Util.String2Double(Util.GetDtValue(Config.dtP1Oper3, 1, "COLUMN1"));
            dblOtherRate = dblOtherRate / 100;
            // Re-read here because the cleaning and chemical rows may have changed intCount, or
            // left it at 1 if none were enabled.
            intCount = (int)Util.String2Double(Util.GetDtValue(Config.dtBase_0, 0, "COLUMN2"));
            intOtherCount = (int)Util.String2Double(Util.GetDtValue(Config.dtBase_1, 0, "COLUMN1"));
            dblYears = Util.String2Double(Util.GetDtValue(Config.dtP1Oper0, 0, "COLUMN5"));

            // The Other cost = vessels × elements × cost × rate. Example: 60 × 500 × 0.143 = 4290.
            // Its total uses both counts, unlike the cleaning and chemical rows.
            dblElectric = mPass1VesselCnt * mPass1EleCnt * dblOtherCost * dblOtherRate;
            // Example continued: 4290 × (1 + 0) = 4290.
            dblElectric1 = dblElectric * (intCount + intOtherCount);

            if (mPass1Perm != 0 && dblYears != 0)
                dblCostSum = dblElectric / (mPass1Perm / dblCo2SF) / dblYears / 365;
            else
                dblCostSum = 0;

            strDevice = Util.GetMessage("COST.REOC04");

            // dtResTemp_40 holds only this row, which serves as the other group's total. No detail
            // table exists for it.
            Config.dtResTemp_40.Rows.Add(new object[] { strDevice, Math.Round(dblElectric, 3).ToString(), 
                Math.Round(dblElectric1, 3).ToString(), Math.Round(dblCostSum, 3).ToString() });

            //Total
            for (i = 1; i <= 3; i++)
            {
                // The sums restart for each group.
                dblElectric = 0;
                dblElectric1 = 0;
                dblCostSum = 0;
                // Builds 11, 21 and 31 from i to pick the detail table, and 10, 20 and 30 for the
                // matching total. The Other total (40) already has its single row, so i never
                // reaches 4.
                nSubTable = int.Parse(i + "1");

                if (nSubTable == 11)
                    dtInput = Config.dtResTemp_11;
                else if (nSubTable == 21)
                    dtInput = Config.dtResTemp_21;
                else if (nSubTable == 31)
                    dtInput = Config.dtResTemp_31;

                // An empty detail table, with no enabled rows, gives a total row of zeros.
                r = dtInput.Rows.Count;
                for (k = 0; k < r; k++)
                {
                    // The text was written by Math.Round(...).ToString() under the same culture,
                    // so double.Parse reads it back.
                    strValue = Util.GetDtValue(dtInput, k, "COLUMN" + 1);
                    // Skipping "0" changes nothing in the sum. It only avoids parsing.
                    if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                        dblElectric += double.Parse(strValue);

                    strValue = Util.GetDtValue(dtInput, k, "COLUMN" + 2);
                    if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                        dblElectric1 += double.Parse(strValue);

                    strValue = Util.GetDtValue(dtInput, k, "COLUMN" + 3);
                    if (!string.IsNullOrEmpty(strValue) && strValue != "0")
                        dblCostSum += double.Parse(strValue);
                }

                nTable = int.Parse(i + "0");
                if (nTable == 10)
                    dtTotal = Config.dtResTemp_10;
                else if (nTable == 20)
                    dtTotal = Config.dtResTemp_20;
                else if (nTable == 30)
                    dtTotal = Config.dtResTemp_30;
                else if (nTable == 40)
                    dtTotal = Config.dtResTemp_40;

                // i 1 to 3 picks the energy, cleaning and chemical total labels.
                if (i == 1)
                    strDevice = Util.GetMessage("COST.REOC01");
                else if (i == 2)
                    strDevice = Util.GetMessage("COST.REOC02");
                else
                    strDevice = Util.GetMessage("COST.REOC03");

                // Each total table ends up with one row. The summary below reads row 0 only.
                dtTotal.Rows.Add(new object[] { strDevice, Math.Round(dblElectric, 3).ToString(), Math.Round(dblElectric1, 3).ToString(), Math.Round(dblCostSum, 3).ToString() });
            }

            // The three grand-total sums restart before the summary is built.
            dblOper1_10Item3Sum = 0;
            dblOper1_10Item4Sum = 0;
            dblOper1_10Item5Sum = 0;

            // Cleared again so that only this pass's rows are present before the summary is built.
            Config.dtResOper_0.Clear();

            // For each group: the total row first, then its detail rows prefixed with " - ". Group
            // 4 (Other) has no detail rows.
            for (k = 1; k <= 4; k++)
            {
                // k 1 to 3 picks the group totals, and k = 4 picks the other row.
                nTable = int.Parse(k + "0");

                if (nTable == 10)
                    dtInput = Config.dtResTemp_10;
                else if (nTable == 20)
                    dtInput = Config.dtResTemp_20;
                else if (nTable == 30)
                    dtInput = Config.dtResTemp_30;
                else if (nTable == 40)
                    dtInput = Config.dtResTemp_40;

                // Reads row 0 only. Each total table holds exactly one row because it was cleared
                // at the start.
                strDevice = Util.GetDtValue(dtInput, 0, "COLUMN0");
                dblElectric = Util.String2Double(Util.GetDtValue(dtInput, 0, "COLUMN" + 1));
                dblElectric1 = Util.String2Double(Util.GetDtValue(dtInput, 0, "COLUMN" + 2));
                dblCostSum = Util.String2Double(Util.GetDtValue(dtInput, 0, "COLUMN" + 3));

                // Values are written as "{0:n3}" text with group separators. String2Double is
                // expected to read them back.
                Config.dtResOper_0.Rows.Add(new object[] { strDevice, string.Format("{0:n3}", Math.Round(dblElectric, 3)), 
                    string.Format("{0:n3}", Math.Round(dblElectric1, 3)), string.Format("{0:n3}", Math.Round(dblCostSum, 3)) });

                // Only group totals are added. Detail rows are shown but not summed again, so
                // nothing is counted twice.
                dblOper1_10Item3Sum += dblElectric;
                dblOper1_10Item4Sum += dblElectric1;
                dblOper1_10Item5Sum += dblCostSum;

                // Only groups 1 to 3 have detail tables.
                if (k != 4)
                {
                    nSubTable = int.Parse(k + "1");
                    if (nSubTable == 11)
                        dtInput = Config.dtResTemp_11;
                    else if (nSubTable == 21)
                        dtInput = Config.dtResTemp_21;
                    else if (nSubTable == 31)
                        dtInput = Config.dtResTemp_31;

                    // Detail rows are added in the order they were computed, which is the order of
                    // the enabled input rows.
                    r = dtInput.Rows.Count;
                    for (i = 0; i < r; i++)
                    {
                        // The " - " prefix marks the rows that belong to the group total above
                        // them.
                        strDevice = " - " + Util.GetDtValue(dtInput, i, "COLUMN0");
                        dblElectric = Util.String2Double(Util.GetDtValue(dtInput, i, "COLUMN" + 1));
                        dblElectric1 = Util.String2Double(Util.GetDtValue(dtInput, i, "COLUMN" + 2));
                        dblCostSum = Util.String2Double(Util.GetDtValue(dtInput, i, "COLUMN" + 3));

                        Config.dtResOper_0.Rows.Add(new object[] { strDevice, string.Format("{0:n3}", Math.Round(dblElectric, 3)), 
                            string.Format("{0:n3}", Math.Round(dblElectric1, 3)), string.Format("{0:n3}", Math.Round(dblCostSum, 3)) });
                    }
                }
            }

            // The grand total is the last row, and its column 3 is read back below as the
            // operation cost per volume.
            Config.dtResOper_0.Rows.Add(new object[] { Util.GetMessage("COST.REOC05"), 
                string.Format("{0:n3}", Math.Round(dblOper1_10Item3Sum, 3)), string.Format("{0:n3}", Math.Round(dblOper1_10Item4Sum, 3)), string.Format("{0:n3}", Math.Round(dblOper1_10Item5Sum, 3)) });

            //Final
            dblCapitalSum = Util.SumOfColumn(ref Config.dtResCapital_0, 3);
            // Until pass 2 runs, the combined column 3 holds the pass-1 capital sum, which the
            // pass-2 total then adds to.
            Config.dtCost_0.Rows[2][1] = Math.Round(dblCapitalSum, 3);
            // If pass 2 runs, this column is replaced by the combined sum.
            Config.dtCost_0.Rows[2][3] = Math.Round(dblCapitalSum, 3);

            // The last row is the grand total added just above.
            r = Config.dtResOper_0.Rows.Count;
            // Column 3 is the cost per volume, written as "{0:n3}" text.
            dblOperSum = Util.String2Double(Util.GetDtValue(Config.dtResOper_0, r - 1, 3));

            // Column 1 keeps the pass-1 value, and pass 2 reads it back for the combined total.
            Config.dtCost_0.Rows[3][1] = Math.Round(dblOperSum, 3);
            Config.dtCost_0.Rows[3][3] = Math.Round(dblOperSum, 3);

            //PASS2
            if (ablnPass2 == true)
            {
                //Capital
                dblValue = Util.String2Double(Util.GetDtValue(Config.dtP2CapitalCost, 0, "COLUMN1"));
                // Pass-2 per-element capital times the pass-2 vessel and element counts.
                dblResValue = mPass2VesselCnt * mPass2EleCnt * dblValue;
                Config.dtResCapital1_0.Rows[0]["COLUMN" + 1] = Math.Round(dblResValue, 3);

                // Pass 2 reuses the pass-1 locals. The two counts here are read from dtBase1_0
                // COLUMN2 and dtBase1_1 COLUMN1.
                pass1CIPNF = (int)Util.String2Double(Util.GetDtValue(Config.dtBase1_0, 0, "COLUMN2"));
                pass1CIPTF = (int)Util.String2Double(Util.GetDtValue(Config.dtBase1_1, 0, "COLUMN1"));

                // Example: 20000 × (1 + 0) = 20000.
                dblResValue *= pass1CIPNF + pass1CIPTF;
                Config.dtResCapital1_0.Rows[0]["COLUMN" + 2] = Math.Round(dblResValue, 3);

                // dtBase1_4 row 0 holds mPass2Perm as written by MBaseSheetSet.
                dblBlockPerm = Util.String2Double(Util.GetDtValue(Config.dtBase1_4, 0, "COLUMN1"));
                // Pass 2 takes the years value from its own energy table, row 0.
                dblYears = Util.String2Double(Util.GetDtValue(Config.dtP2Oper0, 0, "COLUMN" + 5));
                // The pass-2 divisor defaults to 1 in InitializeInputTab, but the input check does
                // not test it.
                dblInstallRate = Util.String2Double(Util.GetDtValue(Config.dtP2CapitalCost, 3, "COLUMN1"));

                if (dblBlockPerm != 0 && pass1CIPNF != 0 && dblYears != 0 && dblInstallRate != 0)
                    dblResValue = dblResValue / (dblBlockPerm / dblCo2SF * pass1CIPNF) / dblYears / 365 / dblInstallRate;
                else
                    dblResValue = 0;

                Config.dtResCapital1_0.Rows[0]["COLUMN" + 3] = Math.Round(dblResValue, 3);

                dblValue = Util.String2Double(Util.GetDtValue(Config.dtP2CapitalCost, 1, "COLUMN1"));
                // Per-vessel capital times the pass-2 vessel count only.
                dblResValue = mPass2VesselCnt * dblValue;
                Config.dtResCapital1_0.Rows[1]["COLUMN" + 1] = Math.Round(dblResValue, 3);

                dblResValue *= pass1CIPNF + pass1CIPTF;
                Config.dtResCapital1_0.Rows[1]["COLUMN" + 2] = Math.Round(dblResValue, 3);

                if (dblBlockPerm != 0 && pass1CIPNF != 0 && dblYears != 0 && dblInstallRate != 0)
                    dblResValue = dblResValue / (dblBlockPerm / dblCo2SF * pass1CIPNF) / dblYears / 365 / dblInstallRate;
                else
                    dblResValue = 0;

                Config.dtResCapital1_0.Rows[1]["COLUMN" + 3] = Math.Round(dblResValue, 3);

                // Unlike pass 1, this flat amount is rounded to 3 places.
                dblResValue = Util.String2Double(Util.GetDtValue(Config.dtP2CapitalCost, 2, "COLUMN1"));
                // Unlike pass 1, the flat amount and its count total are rounded to 3 places.
                Config.dtResCapital1_0.Rows[2]["COLUMN" + 1] = Math.Round(dblResValue, 3);

                dblResValue *= pass1CIPNF + pass1CIPTF;
                Config.dtResCapital1_0.Rows[2]["COLUMN" + 2] = Math.Round(dblResValue, 3);

                if (dblBlockPerm != 0 && pass1CIPNF != 0 && dblYears != 0 && dblInstallRate != 0)
                    dblResValue = dblResValue / (dblBlockPerm / dblCo2SF * pass1CIPNF) / dblYears / 365 / dblInstallRate;
                else
                    dblResValue = 0;

                Config.dtResCapital1_0.Rows[2]["COLUMN" + 3] = Math.Round(dblResValue, 3);

                //Operation
                intStageOffset = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));
                // In pass 2, intCount is read before the loop, so energy rows use the pass-2 count
                // instead of 1.
                intCount = (int)Util.String2Double(Util.GetDtValue(Config.dtBase1_0, 0, "COLUMN2"));

                for (k = 0; k <= 2; k++)
                {
                    // The three separate ifs pick the table just as an else-if chain would.
                    if (k == 0)
                        dtInput = Config.dtP2Oper0;
                    if (k == 1)
                        dtInput = Config.dtP2Oper1;
                    if (k == 2)
                        dtInput = Config.dtP2Oper2;

                    r = dtInput.Rows.Count;
                    for (i = 0; i < r; i++)
                    {
                        strValue = Util.GetDtValue(dtInput, i, "COLUMN" + 0).ToUpper();

                        if (strValue == "TRUE")
                        {
                            switch (k)
                            {
                                case 0:
                                    strDevice = Util.GetDtValue(dtInput, i, 1);

                                    // Columns 3 to 5 and column 2 carry the same meaning as in the
                                    // pass-1 energy rows.
                                    dblInterestRate = Util.String2Double(Util.GetDtValue(dtInput, i, 3));
                                    dblInterestRate = dblInterestRate / 100;
                                    dblInstallRate = Util.String2Double(Util.GetDtValue(dtInput, i, 4));
                                    dblInstallRate = dblInstallRate / 100;
                                    dblYears = Util.String2Double(Util.GetDtValue(dtInput, i, 5));
                                    dblUnitLabour = Util.String2Double(Util.GetDtValue(dtInput, i, 2));

                                    // Row 0 uses the pass-2 product flow, recovery and feed
                                    // pressure.
                                    if (i == 0)
                                    {
                                        if (mPass2Recovery != 0 && mPass2Press != 0 && dblInterestRate != 0 && dblInstallRate != 0
                                                && dblYears != 0 && dblUnitLabour != 0)
                                            dblElectric = 0.163 * mPass2Perm / mPass2Recovery / 60 * mPass2Press * 10 / dblInterestRate / dblInstallRate * dblYears * 365 * dblUnitLabour;
                                        else
                                            dblElectric = 0;

                                        // intCount holds the pass-2 count read before this
                                        // loop.
                                        dblElectric1 = dblElectric * intCount;

                                        if (mPass2Perm != 0 && dblYears != 0)
                                            dblCostSum = dblElectric / (mPass2Perm / dblCo2SF) / dblYears / 365;
                                        else
                                            dblCostSum = 0;
                                    }
                                    else
                                    {
                                        // The stage flow is read from column (intStageOffset + i)
                                        // × 3 of row 24 of dtpArray, and intStageOffset comes from
                                        // dtPass row 9, column 1. Example: offset 3 and i = 1 read
                                        // column 12.
                                        dblElecQty = Util.String2Double(Util.GetDtValue(Config.dtpArray, 24, (intStageOffset + i) * 3));
                                        dblElecQty *= Funcdef.gdblm3Hr;
                                        // Row i reads COLUMN(i+1) of dtBase1_5, which
                                        // MBaseSheetSet fills from stage 2 of pass 2.
                                        dblElecQty1 = Util.String2Double(Util.GetDtValue(Config.dtBase1_5, 0, i + 1));

                                        if (mPass2Recovery != 0 && dblElecQty1 != 0 && dblInterestRate != 0 && dblInstallRate != 0
                                                && dblYears != 0 && dblUnitLabour != 0)
                                            dblElectric = 0.163 * dblElecQty / 60 * dblElecQty1 * 10 / dblInterestRate / dblInstallRate * dblYears * 365 * dblUnitLabour;
                                        else
                                            dblElectric = 0;

                                        // Column 2 multiplies by the pass-2 count read before the
                                        // loop.
                                        dblElectric1 = dblElectric * intCount;

                                        // Stage energy is spread over the stage flow, as in pass
                                        // 1.
                                        if (dblElecQty != 0 && dblYears != 0)
                                            dblCostSum = dblElectric / (dblElecQty / dblCo2SF) / dblYears / 365;
                                        else
                                            dblCostSum = 0;
                                    }

                                    // Pass-2 energy rows go to detail table 1_11.
                                    Config.dtResTemp1_11.Rows.Add(new object[] { strDevice, Math.Round(dblElectric, 3).ToString(), 
                                        Math.Round(dblElectric1, 3).ToString(), Math.Round(dblCostSum, 3).ToString() });
                                    break;
                                case 1:
                                    strDevice = Util.GetDtValue(dtInput, i, 1);
                                    dblUnitCost = Util.String2Double(Util.GetDtValue(dtInput, i, 2));

                                    dblRate1 = Util.String2Double(Util.GetDtValue(dtInput, i, 3));
                                    dblRate1 = dblRate1 / 100;
                                    dblRate2 = Util.String2Double(Util.GetDtValue(dtInput, i, 4));
                                    dblRate2 = dblRate2 / 100;
                                    dblFactor1 = Util.String2Double(Util.GetDtValue(dtInput, i, 5));
                                    dblFactor2 = Util.String2Double(Util.GetDtValue(dtInput, i, 6));

                                    // Cleaning and chemical rows re-read the pass-2 count and the
                                    // years value from pass-2 energy row 0.
                                    intCount = (int)Util.String2Double(Util.GetDtValue(Config.dtBase1_0, 0, 2));
                                    dblYears = Util.String2Double(Util.GetDtValue(Config.dtP2Oper0, 0, 5));

                                    // Same cleaning formula as pass 1. A zero rate2 or factor
                                    // gives 0.
                                    if (dblRate2 != 0 && dblFactor1 != 0 && dblFactor2 != 0)
                                        dblElectric = dblUnitCost * dblRate1 * 1000 / dblRate2 * dblFactor1 * dblFactor2;
                                    else
                                        dblElectric = 0;

                                    dblElectric1 = dblElectric * intCount;

                                    if (mPass2Perm != 0 && dblYears != 0)
                                        dblCostSum = dblElectric / (mPass2Perm / dblCo2SF) / dblYears / 365;
                                    else
                                        dblCostSum = 0;

                                    // Pass-2 cleaning rows go to detail table 1_21.
                                    Config.dtResTemp1_21.Rows.Add(new object[] { strDevice, Math.Round(dblElectric, 3).ToString(), 
                                        Math.Round(dblElectric1, 3).ToString(), Math.Round(dblCostSum, 3).ToString() });
                                    break;
                                case 2:
                                    strDevice = Util.GetDtValue(dtInput, i, 1);
                                    dblUnitCost = Util.String2Double(Util.GetDtValue(dtInput, i, 2));
                                    dblRate1 = Util.String2Double(Util.GetDtValue(dtInput, i, 3));
                                    dblRate1 = dblRate1 / 100;
                                    dblRate2 = Util.String2Double(Util.GetDtValue(dtInput, i, 4));
                                    dblRate2 = dblRate2 / 100;

                                    dblYears = Util.String2Double(Util.GetDtValue(Config.dtP2Oper0, 0, 5));
                                    intCount = (int)Util.String2Double(Util.GetDtValue(Config.dtBase1_0, 0, 2));

                                    // Same zero guards as the pass-1 chemical rows.
                                    if (dblRate2 != 0 && mPass2Feed != 0 && mPass2Perm != 0 && mPass2Recovery != 0
                                            && dblYears != 0)
                                    {
                                        // Rows 3 to 5 use the product flow, and the other rows
                                        // divide it by pass-2 recovery.
                                        switch (i)
                                        {
                                            case 3:
                                            case 4:
                                            case 5:
                                                dblElectric = dblUnitCost * dblRate1 / 1000 / dblRate2 * mPass2Perm * dblYears * 365;
                                                break;
                                            default:
                                                dblElectric = dblUnitCost * dblRate1 / 1000 / dblRate2 * mPass2Perm / mPass2Recovery * dblYears * 365;
                                                break;
                                        }
                                    }
                                    else
                                        dblElectric = 0;

                                    dblElectric1 = dblElectric * intCount;

                                    if (mPass2Perm != 0 && dblYears != 0)
                                        dblCostSum = dblElectric / (mPass2Perm / dblCo2SF) / dblYears / 365;
                                    else
                                        dblCostSum = 0;

                                    // Pass-2 chemical rows go to detail table 1_31.
                                    Config.dtResTemp1_31.Rows.Add(new object[] { strDevice, Math.Round(dblElectric, 3).ToString(), 
                                        Math.Round(dblElectric1, 3).ToString(), Math.Round(dblCostSum, 3).ToString() });
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                //Other
                dblOtherCost = Util.String2Double(Util.GetDtValue(Config.dtP2Oper3, 0, "COLUMN1"));
                // Row 1 of dtP2Oper3 is the pass-2 other rate, read as a percentage.
                dblOtherRate = Util.String2Double(Util.GetDtValue(Config.dtP2Oper3, 1, "COLUMN1"));
                dblOtherRate = dblOtherRate / 100;
                // The two pass-2 counts are added to give the total for the other row.
                intCount = (int)Util.String2Double(Util.GetDtValue(Config.dtBase1_0, 0, "COLUMN2"));
                intOtherCount = (int)Util.String2Double(Util.GetDtValue(Config.dtBase1_1, 0, "COLUMN1"));
                dblYears = Util.String2Double(Util.GetDtValue(Config.dtP2Oper0, 0, "COLUMN" + 5));

                // Pass-2 vessels × elements × other cost × rate.
                dblElectric = mPass2VesselCnt * mPass2EleCnt * dblOtherCost * dblOtherRate;
                dblElectric1 = dblElectric * (intCount + intOtherCount);

                // Spread over the pass-2 product flow. A zero flow or zero years gives 0.
                if (mPass2Perm != 0 && dblYears != 0)
                    dblCostSum = dblElectric / (mPass2Perm / dblCo2SF) / dblYears / 365;
                else
                    dblCostSum = 0;

                strDevice = Util.GetMessage("COST.REOC04");

                // As in pass 1, this single row is the pass-2 other total.
                Config.dtResTemp1_40.Rows.Add(new object[] { strDevice, Math.Round(dblElectric, 3).ToString(), 
                    Math.Round(dblElectric1, 3).ToString(), Math.Round(dblCostSum, 3).ToString() });

                //Total
                for (k = 1; k <= 3; k++)
                {
                    dblElectric = 0;
                    dblElectric1 = 0;
                    dblCostSum = 0;
                    // k builds the same table numbers as in pass 1, but selects the dtResTemp1
                    // tables.
                    nSubTable = int.Parse(k + "1");

                    if (nSubTable == 11)
                        dtInput = Config.dtResTemp1_11;
                    else if (nSubTable == 21)
                        dtInput = Config.dtResTemp1_21;
                    else if (nSubTable == 31)
                        dtInput = Config.dtResTemp1_31;


                    r = dtInput.Rows.Count;
                    // Sums without skipping "0" or blank, relying on String2Double for those
                    // cells.
                    for (i = 0; i < r; i++)
                    {
                        strValue = Util.GetDtValue(dtInput, i, "COLUMN" + 1);
                        dblElectric += Util.String2Double(strValue);

                        strValue = Util.GetDtValue(dtInput, i, "COLUMN" + 2);
                        dblElectric1 += Util.String2Double(strValue);

                        strValue = Util.GetDtValue(dtInput, i, "COLUMN" + 3);
                        dblCostSum += Util.String2Double(strValue);
                    }

                    // This lookup has no 40 case. The pass-2 other total is already its own table.
                    nTable = int.Parse(k + "0");
                    if (nTable == 10)
                        dtTotal = Config.dtResTemp1_10;
                    else if (nTable == 20)
                        dtTotal = Config.dtResTemp1_20;
                    else if (nTable == 30)
                        dtTotal = Config.dtResTemp1_30;

                    if (k == 1)
                        strDevice = Util.GetMessage("COST.REOC01");
                    else if (k == 2)
                        strDevice = Util.GetMessage("COST.REOC02");
                    else
                        strDevice = Util.GetMessage("COST.REOC03");

                    // One total row per pass-2 group.
                    dtTotal.Rows.Add(new object[] { strDevice, Math.Round(dblElectric, 3).ToString(), 
                        Math.Round(dblElectric1, 3).ToString(), Math.Round(dblCostSum, 3).ToString() });
                }

                dblOper1_10Item3Sum = 0;
                dblOper1_10Item4Sum = 0;
                dblOper1_10Item5Sum = 0;

                // Rebuilt from scratch each run. The pass-2 Other total is in dtResTemp1_40.
                Config.dtResOper1_0.Clear();

                // Builds the pass-2 summary in the same layout as the pass-1 summary.
                for (k = 1; k <= 4; k++)
                {
                    nTable = int.Parse(k + "0");

                    if (nTable == 10)
                        dtInput = Config.dtResTemp1_10;
                    else if (nTable == 20)
                        dtInput = Config.dtResTemp1_20;
                    else if (nTable == 30)
                        dtInput = Config.dtResTemp1_30;
                    else if (nTable == 40)
                        dtInput = Config.dtResTemp1_40;

                    // Row 0 of each pass-2 total table, which is its only row.
                    strDevice = Util.GetDtValue(dtInput, 0, "COLUMN0");
                    dblElectric = Util.String2Double(Util.GetDtValue(dtInput, 0, "COLUMN" + 1));
                    dblElectric1 = Util.String2Double(Util.GetDtValue(dtInput, 0, "COLUMN" + 2));
                    dblCostSum = Util.String2Double(Util.GetDtValue(dtInput, 0, "COLUMN" + 3));

                    Config.dtResOper1_0.Rows.Add(new object[] { strDevice,string.Format("{0:n3}", Math.Round(dblElectric, 3)), 
                        string.Format("{0:n3}", Math.Round(dblElectric1, 3)), string.Format("{0:n3}", Math.Round(dblCostSum, 3)) });

                    // Group totals only, so detail rows are not counted again.
                    dblOper1_10Item3Sum += dblElectric;
                    dblOper1_10Item4Sum += dblElectric1;
                    dblOper1_10Item5Sum += dblCostSum;

                    if (k != 4)
                    {
                        nSubTable = int.Parse(k + "1");
                        if (nSubTable == 11)
                            dtInput = Config.dtResTemp1_11;
                        else if (nSubTable == 21)
                            dtInput = Config.dtResTemp1_21;
                        else if (nSubTable == 31)
                            dtInput = Config.dtResTemp1_31;

                        r = dtInput.Rows.Count;
                        // The pass-2 detail rows are listed under their group total, each prefixed
                        // with " - ".
                        for (i = 0; i < r; i++)
                        {
                            strDevice = " - " + Util.GetDtValue(dtInput, i, "COLUMN0");
                            dblElectric = Util.String2Double(Util.GetDtValue(dtInput, i, "COLUMN" + 1));
                            dblElectric1 = Util.String2Double(Util.GetDtValue(dtInput, i, "COLUMN" + 2));
                            dblCostSum = Util.String2Double(Util.GetDtValue(dtInput, i, "COLUMN" + 3));

                            Config.dtResOper1_0.Rows.Add(new object[] { strDevice, string.Format("{0:n3}", Math.Round(dblElectric, 3)), 
                                string.Format("{0:n3}", Math.Round(dblElectric1, 3)), string.Format("{0:n3}", Math.Round(dblCostSum, 3)) });
                        }
                    }
                }

                // The label for the pass-2 grand-total row.
                strDevice = Util.GetMessage("COST.REOC05");

                Config.dtResOper1_0.Rows.Add(new object[] { strDevice, 
                    string.Format("{0:n3}", Math.Round(dblOper1_10Item3Sum, 3)), string.Format("{0:n3}", Math.Round(dblOper1_10Item4Sum, 3)), string.Format("{0:n3}", Math.Round(dblOper1_10Item5Sum, 3)) });

                //Final
                double Cost1 = 0, Cost2 = 0;

                dblCapitalSum = Util.SumOfColumn(ref Config.dtResCapital1_0, 3);
                // Column 2 of the capital row is the pass-2 capital sum.
                Config.dtCost_0.Rows[2][2] = Math.Round(dblCapitalSum, 3);

                // Combined capital = pass-2 sum + the pass-1 value already in column 3. Example:
                // 0.2 + 0.5 = 0.7.
                Cost1 = dblCapitalSum + Util.String2Double(Util.GetDtValue(Config.dtCost_0, 2, 3));
                // Relies on column 3 still holding the pass-1 value written earlier in this call.
                Config.dtCost_0.Rows[2][3] = Cost1;

                r = Config.dtResOper1_0.Rows.Count;
                // The last row of the pass-2 summary is its grand total, and column 3 is its cost
                // per volume.
                dblOperSum = Util.String2Double(Util.GetDtValue(Config.dtResOper1_0, r - 1, 3));

                // Column 2 of the operation row is the pass-2 operation cost.
                Config.dtCost_0.Rows[3]["COLUMN" + 2] = dblOperSum;

                // Combined operation cost = pass-2 sum + the pass-1 value in column 1. Unlike pass
                // 1, these two are stored unrounded.
                Cost2 = dblOperSum + Util.String2Double(Util.GetDtValue(Config.dtCost_0, 3, 1));
                // Column 1 holds the pass-1 operation cost written earlier in this call, so the
                // sum covers both passes.
                Config.dtCost_0.Rows[3]["COLUMN" + 3] = Cost2;
            }
        }

        //ERD 결과를 Cost Summary Sheet에 반영
        public static void MResultERD(string astrUnit)
        {
            // Four values for the two summary rows, each with a pass-1 and a pass-2 column.
            double dblValue1 = 0, dblValue2 = 0, dblValue3 = 0, dblValue4 = 0;
            double dblUnitFactor = 0;

            // For SI, the text from dtERD rows 0 and 1 (columns 0 to 2) is copied into columns 1
            // to 3 of summary rows 0 and 1.
            if (astrUnit == "SI")
            {
                Config.dtCost_0.Rows[0][1] = Util.GetDtValue(Config.dtERD, 0, "COLUMN0");
                Config.dtCost_0.Rows[0][2] = Util.GetDtValue(Config.dtERD, 0, "COLUMN1");
                Config.dtCost_0.Rows[0][3] = Util.GetDtValue(Config.dtERD, 0, "COLUMN2");
                Config.dtCost_0.Rows[1][1] = Util.GetDtValue(Config.dtERD, 1, "COLUMN0");
                Config.dtCost_0.Rows[1][2] = Util.GetDtValue(Config.dtERD, 1, "COLUMN1");
                Config.dtCost_0.Rows[1][3] = Util.GetDtValue(Config.dtERD, 1, "COLUMN2");
            }
            else
            {
                // For other units, the values already in dtCost_0 are scaled in place. Each call
                // scales again, so two non-SI calls in a row multiply by the factor twice.
                dblUnitFactor = 0.264172052;

                // Reads the current cell, which is whatever an earlier SI copy or calculation left
                // there.
                dblValue1 = Util.String2Double(Util.GetDtValue(Config.dtCost_0, 0, 1));
                Config.dtCost_0.Rows[0][1] = Math.Round(dblValue1 * dblUnitFactor, 3);

                dblValue2 = Util.String2Double(Util.GetDtValue(Config.dtCost_0, 0, 2));
                Config.dtCost_0.Rows[0][2] = Math.Round(dblValue2 * dblUnitFactor, 3);
                // The total is the sum of the two rounded values. Example: 1.2345 and 2.1 scale to
                // 0.326 and 0.555, total 0.881.
                Config.dtCost_0.Rows[0][3] = Math.Round(dblValue1 * dblUnitFactor, 3) + Math.Round(dblValue2 * dblUnitFactor, 3);

                // Row 1 is converted the same way as row 0, and its total is the sum of its two
                // rounded values.
                dblValue3 = Util.String2Double(Util.GetDtValue(Config.dtCost_0, 1, 1));
                Config.dtCost_0.Rows[1][1] = Math.Round(dblValue3 * dblUnitFactor, 3);

                dblValue4 = Util.String2Double(Util.GetDtValue(Config.dtCost_0, 1, 2));
                Config.dtCost_0.Rows[1][2] = Math.Round(dblValue4 * dblUnitFactor, 3);
                Config.dtCost_0.Rows[1][3] = Math.Round(dblValue3 * dblUnitFactor, 3) + Math.Round(dblValue4 * dblUnitFactor, 3);
            }
        }

        //단위에 맞춰 Cost Sheet의 Header 및 Item 명을 설정
        public static void MCostHeaderSetUnit(FarPoint.Win.Spread.SheetView svResCapital_0, FarPoint.Win.Spread.SheetView svResOper_0, FarPoint.Win.Spread.SheetView svResCapital1_0, FarPoint.Win.Spread.SheetView svResOper1_0, int aintPass, int iCboUnit)
        {
            // strCostUnit stays empty when iCboUnit is neither 0 nor 1, so the headers then have
            // no unit suffix.
            string strItem = "", strCostUnit = "";

            if (iCboUnit == 0)
                strCostUnit = " ($/m3)";
            else if (iCboUnit == 1)
                strCostUnit = " ($/kgal)";

            // aintPass 1 labels the pass-1 tables only. aintPass 2 labels both passes.
            for (int i = 1; i <= aintPass; i++)
            {
                if (i == 1)
                {
                    // These suffixes are fixed text and do not follow iCboUnit.
                    strItem = Util.GetMessage("COST.SS1C04") + " (m3/hr/block)";
                    Config.dtBase_4.Rows[0]["COLUMN0"] = strItem;
                    strItem = Util.GetMessage("COST.SS1C0401") + " (bar)";
                    Config.dtBase_4.Rows[1]["COLUMN0"] = strItem;

                    strItem = Util.GetMessage("COST.SS1C05") + " (bar)";
                    Config.dtBase_5.Rows[0]["COLUMN0"] = strItem;

                    strItem = Util.GetMessage("COST.RT0C03") + strCostUnit;
                    // Sets the header cell at row 0, column 3 of the capital sheet, which is the
                    // per-volume column.
                    svResCapital_0.ColumnHeader.Cells.Get(0, 3).Value = strItem;

                    strItem = Util.GetMessage("COST.RP0C03") + strCostUnit;
                    // The operation sheet's per-volume header gets the same unit suffix.
                    svResOper_0.ColumnHeader.Cells.Get(0, 3).Value = strItem;
                }
                else
                {
                    strItem = Util.GetMessage("COST.SS1C04") + " (m3/hr/block)";
                    Config.dtBase1_4.Rows[0]["COLUMN0"] = strItem;
                    strItem = Util.GetMessage("COST.SS1C0401") + " (bar)";
                    Config.dtBase1_4.Rows[1]["COLUMN0"] = strItem;

                    strItem = Util.GetMessage("COST.SS1C05") + " (bar)";
                    Config.dtBase1_5.Rows[0]["COLUMN0"] = strItem;

                    strItem = Util.GetMessage("COST.RT0C03") + strCostUnit;
                    // The pass-2 capital sheet gets the same header as pass 1.
                    svResCapital1_0.ColumnHeader.Cells.Get(0, 3).Value = strItem;

                    strItem = Util.GetMessage("COST.RP0C03") + strCostUnit;
                    svResOper1_0.ColumnHeader.Cells.Get(0, 3).Value = strItem;
                }
            }

            // One label per row of dtCost_0. Every row from 3 on gets RC0R04.
            for (int r = 0; r < Config.dtCost_0.Rows.Count; r++)
            {
                if (r == 0)
                    strItem = Util.GetMessage("COST.RC0R01");
                else if (r == 1)
                    strItem = Util.GetMessage("COST.RC0R02");
                else if (r == 2)
                    strItem = Util.GetMessage("COST.RC0R03");
                else
                    strItem = Util.GetMessage("COST.RC0R04");

                // Picks the label suffix from the unit index. Any other index leaves the label
                // without a suffix.
                if (iCboUnit == 0)
                {
                    // Summary rows 0 and 1 are energy (kWh per volume). Every later row is cost ($
                    // per volume).
                    if (r <= 1)
                        strItem += " (kWh/m3)";
                    else
                        strItem += " ($/m3)";
                }
                else if (iCboUnit == 1)
                {
                    if (r <= 1)
                        strItem += " (kWh/kgal)";
                    else
                        strItem += " ($/kgal)";
                }

                // The label goes in COLUMN0, and the value columns 1 to 3 are left unchanged.
                Config.dtCost_0.Rows[r]["COLUMN0"] = strItem;
            }
        }
    }
    
}
