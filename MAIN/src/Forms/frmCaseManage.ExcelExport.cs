/*
 * Writes one case's inputs and calculated results into a single column of an Excel workbook
 * through Office COM interop, reading everything from the shared Config tables. The case's own
 * values come from the dtCase column named "COLUMN_" plus caseCnt. Other values come from dtpMain,
 * the per-stage columns of dtpArray, the two pass-result tables, the dtArrRes tables and dtCost_0.
 * A call with targetCol 7 first copies the report template over the destination file and fills
 * column 5 with values from case rows 452 to 455. A call with any other column reopens the file an
 * earlier call produced. The sheet has three matching sections spaced 104 rows apart, and each
 * stage block's length follows the stage counts sColsum and sColsum2. The finally block always
 * saves, closes and quits the Excel instance, even after a failure.
 */
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;
using System.IO;
using System.Text;

namespace MAIN.Forms
{
    public partial class frmCaseManage : frmBase
    {
        /// <summary>
        /// Fills worksheet column targetCol from case number caseCnt and saves the result to
        /// dirPath\fileName.xlsx. The template is copied only when targetCol is 7, so that call
        /// must come first for a file; a later call with another column adds to the same workbook.
        /// caseName labels the column; when it is null or empty the label is built from caseCnt.
        /// </summary>
        private void excelExportByCaseData(int targetCol, int caseCnt, string fileName, string caseName)
        {
            // Sets the loop bound one past targetCol, so the column loop below runs exactly once.
            // For example, targetCol 8 fills only column 8.
            int lastCol = targetCol + 1;
            // Reused throughout the method as the running stage number or source-row index, and
            // reset before each block that uses it.
            int tmp = 0;
            // Holds the exclusive end row of the current stage block, worked out as the block's
            // start row plus sColsum or sColsum2.
            int nNum = 0;
            // sColsum is read from case row 56 and sets how many stage rows each first-pass block
            // fills. For example, with sColsum = 3 the first-pass feed block fills rows 71 to 73,
            // and the second pass starts its stage numbering at 4. sColsum2 (case row 66, pass 2's
            // stage count; empty, so 0, for a case that never had two passes) sets how many stage
            // rows each second-pass block fills.
            int sColsum = Convert.ToInt32(Util.GetDtValue(Config.dtCase, 56, "COLUMN_" + caseCnt.ToString()));
            // The cast to int drops any fraction from the parsed value, so a stored 2.9 becomes 2
            // stage rows.
            int sColsum2 = (int)Util.String2Double(Util.GetDtValue(Config.dtCase, 66, "COLUMN_" + caseCnt.ToString()));
            double dbTmpFeed;
            double dbTmpCon;
            // Receives the lines of case row 450 split on '\n'; the first line is dropped when the
            // cell text for row 3 is built.
            String[] arrCom = null;
            // Created once and never cleared. Because the column loop runs a single time, it only
            // ever holds this case's text.
            StringBuilder stbTmp = new StringBuilder();
            String dirPath = "";
            String decriStr = "";
            // Uses the directory stored under Config.sREG_Dir, or falls back to the root of C:
            // when that registry value is null or empty.
            if (String.IsNullOrEmpty(Util.ReadRegistry(Config.sREG_Dir)))
            {
                dirPath = "C:\\";
            }
            else
            {
                dirPath = Util.ReadRegistry(Config.sREG_Dir);
            }

            // Only the column-7 call copies the template, with overwrite set to true, so a
            // re-export replaces any earlier file of the same name. Calls for other columns expect
            // the file to exist already. If it does not, Workbooks.Open raises a COM exception
            // before the try block is reached.
            if (targetCol == 7)
                File.Copy(Application.StartupPath + Config.Di_REPORT + "\\evlaRel_Cal_Template_v1.0.xlsx", dirPath + "\\" + fileName + ".xlsx", true);


            // Starts a new Excel instance for every call; the finally block below quits it.
            Microsoft.Office.Interop.Excel.Application Ex = new Microsoft.Office.Interop.Excel.Application();


            // Every optional argument of Workbooks.Open is passed as Type.Missing, so Excel uses
            // its defaults, and the workbook opens read-write from the same path it is later saved
            // to.
            Microsoft.Office.Interop.Excel.Workbook wb =
              Ex.Workbooks.Open(dirPath + "\\" + fileName + ".xlsx", Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing, Type.Missing, Type.Missing);


            // All writes go to whichever sheet Excel reports as active after the open, which is
            // the sheet that was active when the file was last saved.
            Microsoft.Office.Interop.Excel.Worksheet ws = (Microsoft.Office.Interop.Excel.Worksheet)Ex.ActiveSheet;
            // From here on, any exception still reaches the finally block, so the workbook is
            // closed and Excel is quit.
            try
            {
                Microsoft.Office.Interop.Excel.Range workRange = ws.UsedRange;
                int rowCnt = workRange.Rows.Count;

                // Runs only in the call that copied the template. It fills column 5 of fixed rows
                // with values from case rows 452 to 455, writing the same value into every row of
                // each range.
                if (targetCol == 7)
                {
                    // Row 2 of column 6 takes case row 72; row 2 of the target column gets the
                    // case label in the loop below.
                    ws.Cells[2, 6] = Util.GetDtValue(Config.dtCase, 72, "COLUMN_" + caseCnt.ToString());
                    //Sewage Plant Outlet슬러지건물
                    ws.Cells[11, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[12, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[13, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    //슬러지(지하실)
                    ws.Cells[16, 5] = Util.GetDtValue(Config.dtCase, 455, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[17, 5] = Util.GetDtValue(Config.dtCase, 455, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[18, 5] = Util.GetDtValue(Config.dtCase, 455, "COLUMN_" + caseCnt.ToString());
                    //TEB폐수처리
                    ws.Cells[48, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[49, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[50, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    //PW, CW
                    ws.Cells[52, 5] = Util.GetDtValue(Config.dtCase, 454, "COLUMN_" + caseCnt.ToString());
                    //WW 약품
                    ws.Cells[54, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[55, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    //PM
                    for (int i = 71; i <= 93; i++)
                    {
                        // Writes the single value of case row 453 into all 23 rows from 71 to 93.
                        ws.Cells[i, 5] = Util.GetDtValue(Config.dtCase, 453, "COLUMN_" + caseCnt.ToString());
                    }
                    //WM
                    for (int i = 94; i <= 108; i++)
                    {
                        // Writes case row 452 into the 15 rows from 94 to 108, and the next loop
                        // writes case row 454 into the 10 rows from 114 to 123.
                        ws.Cells[i, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    }
                    for (int i = 114; i <= 123; i++)
                    {
                        ws.Cells[i, 5] = Util.GetDtValue(Config.dtCase, 454, "COLUMN_" + caseCnt.ToString());
                    }
                    //슬러지 건조
                    ws.Cells[152, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    // Rows 152 to 159 are the rows 48 to 55 block moved down by 104, matching the
                    // second-pass section, which sits 104 rows below the first.
                    ws.Cells[153, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[154, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[156, 5] = Util.GetDtValue(Config.dtCase, 454, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[158, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[159, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    // These three loops mirror the loops over rows 71 to 123, also shifted by 104
                    // rows: 175 to 197, 198 to 212 and 218 to 227.
                    for (int i = 175; i <= 197; i++)
                    {
                        ws.Cells[i, 5] = Util.GetDtValue(Config.dtCase, 453, "COLUMN_" + caseCnt.ToString());
                    }
                    for (int i = 198; i <= 212; i++)
                    {
                        ws.Cells[i, 5] = Util.GetDtValue(Config.dtCase, 452, "COLUMN_" + caseCnt.ToString());
                    }
                    for (int i = 218; i <= 227; i++)
                    {
                        ws.Cells[i, 5] = Util.GetDtValue(Config.dtCase, 454, "COLUMN_" + caseCnt.ToString());
                    }
                }
                for (int i = targetCol; i < lastCol; i++)
                {
                    // With an empty name, caseCnt 2 gives the label "Case2".
                    ws.Cells[2, i] = String.IsNullOrEmpty(caseName) ? "Case" + caseCnt.ToString() : caseName;
                    // Case row 450 is split on bare '\n'. Each line is trimmed below, which also
                    // removes a trailing '\r' from CRLF text.
                    arrCom = Util.GetDtValue(Config.dtCase, 450, "COLUMN_" + caseCnt.ToString()).Split(new char[] { '\n' });
                    if (arrCom.Length != 0)
                    {
                        for (int k = 0; k < arrCom.Length; k++)
                        {
                            if (k != 0)
                            {
                                stbTmp.Append(arrCom[k].Trim());
                                if (k + 1 != arrCom.Length)
                                {
                                    stbTmp.Append("\r\n");
                                }
                            }
                        }
                        ws.Cells[3, i] = stbTmp.ToString();
                    }
                    else
                    {
                        ws.Cells[3, i] = Util.GetDtValue(Config.dtCase, 450, "COLUMN_" + caseCnt.ToString());
                    }
                    // Takes the first ten characters of the current date and time formatted with
                    // the current culture. Under a yyyy-MM-dd short date this is exactly the date
                    // part, so the result depends on the machine's culture settings.
                    ws.Cells[4, i] = DateTime.Now.ToString().Substring(0, 10);
                    ws.Cells[5, i] = "";
                    ws.Cells[6, i] = "";
                    ws.Cells[7, i] = "";
                    ws.Cells[8, i] = "";
                    ws.Cells[9, i] = "";
                    ws.Cells[10, i] = "";
                    // Row 11 shows case row 49 as text; the same value is parsed below for rows 12
                    // to 14 when case row 45 is "1".
                    ws.Cells[11, i] = Util.GetDtValue(Config.dtCase, 49, "COLUMN_" + caseCnt.ToString());
                    dbTmpFeed = 0.0;
                    dbTmpCon = 0.0;
                    // Case row 45 equal to "1" takes dbTmpFeed and dbTmpCon from case rows 49 and
                    // 47; any other value, including empty, takes them from rows 59 and 57.
                    if (Util.GetDtValue(Config.dtCase, 45, "COLUMN_" + caseCnt.ToString()).Equals("1"))
                    {
                        // double.Parse has no empty-string guard here, so an empty source row
                        // raises FormatException. The catch rethrows it, and the finally block
                        // then saves the partly filled sheet.
                        dbTmpFeed = double.Parse(Util.GetDtValue(Config.dtCase, 49, "COLUMN_" + caseCnt.ToString()));
                        dbTmpCon = double.Parse(Util.GetDtValue(Config.dtCase, 47, "COLUMN_" + caseCnt.ToString()));
                    }
                    else
                    {
                        dbTmpFeed = double.Parse(Util.GetDtValue(Config.dtCase, 59, "COLUMN_" + caseCnt.ToString()));
                        dbTmpCon = double.Parse(Util.GetDtValue(Config.dtCase, 57, "COLUMN_" + caseCnt.ToString()));
                    }
                    ws.Cells[12, i] = dbTmpCon;
                    // Row 13 is the difference between the two picked values. For example,
                    // dbTmpFeed 100 and dbTmpCon 75 give 75 in row 12 and 25 in row 13.
                    ws.Cells[13, i] = dbTmpFeed - dbTmpCon;

                    // Row 14 is case row 48 as stored when the flag is "1". Otherwise it is
                    // computed as case row 57 divided by case row 49, for example 75 / 100 = 0.75.
                    // A zero in row 49 gives Infinity or NaN rather than an exception.
                    if (Util.GetDtValue(Config.dtCase, 45, "COLUMN_" + caseCnt.ToString()).Equals("1"))
                    {
                        dbTmpFeed = double.Parse(Util.GetDtValue(Config.dtCase, 48, "COLUMN_" + caseCnt.ToString()));
                    }
                    else
                    {
                        dbTmpFeed = double.Parse(Util.GetDtValue(Config.dtCase, 57, "COLUMN_" + caseCnt.ToString())) / double.Parse(Util.GetDtValue(Config.dtCase, 49, "COLUMN_" + caseCnt.ToString()));
                    }
                    ws.Cells[14, i] = dbTmpFeed;
                    ws.Cells[15, i] = Util.GetDtValue(Config.dtCase, 3, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[16, i] = Util.GetDtValue(Config.dtCase, 46, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[17, i] = "";
                    ws.Cells[18, i] = "";
                    // Rows 19 and 20 come from case rows 31 and 0. Rows 17 and 18 are cleared just
                    // above.
                    ws.Cells[19, i] = Util.GetDtValue(Config.dtCase, 31, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[20, i] = Util.GetDtValue(Config.dtCase, 0, "COLUMN_" + caseCnt.ToString());
                    tmp = 0;
                    // Copies rows 0 to 15 of dtpMain column 5 into sheet rows 21 to 36, one row
                    // each, with tmp as the source row.
                    for (int j = 21; j <= 36; j++)
                    {
                        ws.Cells[j, i] = Util.GetDtValue(Config.dtpMain, tmp, 5);
                        tmp += 1;
                    }
                    // Continues with dtpMain rows 18 to 22; source rows 16 and 17 are not
                    // exported.
                    ws.Cells[37, i] = Util.GetDtValue(Config.dtpMain, 18, 5);
                    ws.Cells[38, i] = Util.GetDtValue(Config.dtpMain, 19, 5);
                    ws.Cells[39, i] = Util.GetDtValue(Config.dtpMain, 20, 5);
                    ws.Cells[40, i] = Util.GetDtValue(Config.dtpMain, 21, 5);
                    ws.Cells[41, i] = Util.GetDtValue(Config.dtpMain, 22, 5);

                    // Then takes dtpMain rows 25, 28 and 27 in that order, so row 43 gets source
                    // row 28 and row 44 gets source row 27. Source rows 23, 24 and 26 are skipped.
                    ws.Cells[42, i] = Util.GetDtValue(Config.dtpMain, 25, 5);
                    ws.Cells[43, i] = Util.GetDtValue(Config.dtpMain, 28, 5);
                    ws.Cells[44, i] = Util.GetDtValue(Config.dtpMain, 27, 5);
                    // Rows 45 to 51 come from case rows 52, 50, 51, 49 and 47, then a computed
                    // difference, then case row 48.
                    ws.Cells[45, i] = Util.GetDtValue(Config.dtCase, 52, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[46, i] = Util.GetDtValue(Config.dtCase, 50, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[47, i] = Util.GetDtValue(Config.dtCase, 51, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[48, i] = Util.GetDtValue(Config.dtCase, 49, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[49, i] = Util.GetDtValue(Config.dtCase, 47, "COLUMN_" + caseCnt.ToString());
                    // Row 50 is case row 49 minus case row 47, with no empty-string guard, so an
                    // empty value in either row throws.
                    ws.Cells[50, i] = double.Parse(Util.GetDtValue(Config.dtCase, 49, "COLUMN_" + caseCnt.ToString())) - double.Parse(Util.GetDtValue(Config.dtCase, 47, "COLUMN_" + caseCnt.ToString()));
                    ws.Cells[51, i] = Util.GetDtValue(Config.dtCase, 48, "COLUMN_" + caseCnt.ToString());

                    ws.Cells[52, i] = Util.GetDtValue(Config.dtCase, 53, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[53, i] = Util.GetDtValue(Config.dtCase, 54, "COLUMN_" + caseCnt.ToString());
                    // Row 54 shows case row 55 only while Config.bchk1PassConcentrate is set;
                    // otherwise the cell is cleared.
                    if (Config.bchk1PassConcentrate)
                    {
                        ws.Cells[54, i] = Util.GetDtValue(Config.dtCase, 55, "COLUMN_" + caseCnt.ToString());
                    }
                    else
                    {
                        ws.Cells[54, i] = "";
                    }

                    ws.Cells[55, i] = Util.GetDtValue(Config.dtCase, 445, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[56, i] = "";
                    // Row 57 shows case row 56, the same source that sColsum is parsed from, so
                    // the printed stage count matches the size of the first-pass blocks below.
                    ws.Cells[57, i] = Util.GetDtValue(Config.dtCase, 56, "COLUMN_" + caseCnt.ToString());

                    // Rows 58 to 62 take case rows 126 to 146 in steps of 5, and rows 63 to 67
                    // take the rows one above them, 125 to 145.
                    ws.Cells[58, i] = Util.GetDtValue(Config.dtCase, 126, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[59, i] = Util.GetDtValue(Config.dtCase, 131, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[60, i] = Util.GetDtValue(Config.dtCase, 136, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[61, i] = Util.GetDtValue(Config.dtCase, 141, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[62, i] = Util.GetDtValue(Config.dtCase, 146, "COLUMN_" + caseCnt.ToString());

                    ws.Cells[63, i] = Util.GetDtValue(Config.dtCase, 125, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[64, i] = Util.GetDtValue(Config.dtCase, 130, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[65, i] = Util.GetDtValue(Config.dtCase, 135, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[66, i] = Util.GetDtValue(Config.dtCase, 140, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[67, i] = Util.GetDtValue(Config.dtCase, 145, "COLUMN_" + caseCnt.ToString());

                    // Adds case rows 126, 131, 136, 141 and 146, counting an empty row as 0. For
                    // example, 4, 3, 2 and two empty rows give 9. A value that is present but not
                    // numeric still throws.
                    ws.Cells[68, i] = double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 126, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 126, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 131, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 131, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 136, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 136, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 141, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 141, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 146, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 146, "COLUMN_" + caseCnt.ToString()));
                    // Adds eight products, each case row r times row r + 1, for r = 126, 131 and
                    // so on up to 161, with empty rows counted as 0. For example, 4 × 6 and 2 × 6
                    // with the rest empty give 36. Row 68 above sums only the first five of these
                    // r rows.
                    ws.Cells[69, i] = double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 126, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 126, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 127, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 127, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 131, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 131, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 132, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 132, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 136, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 136, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 137, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 137, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 141, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 141, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 142, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 142, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 146, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 146, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 147, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 147, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 151, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 151, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 152, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 152, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 156, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 156, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 157, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 157, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 161, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 161, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 162, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 162, "COLUMN_" + caseCnt.ToString()));
                    // Row 70 takes case row 102.
                    ws.Cells[70, i] = Util.GetDtValue(Config.dtCase, 102, "COLUMN_" + caseCnt.ToString());
                    // Stage numbers start at 1 and name dtpArray columns such as "1_1FEED". Each
                    // block below fills sColsum rows from a fixed start row.
                    tmp = 1;
                    nNum = 71 + sColsum;
                    // tmp advances only when the stage column exists. After the first missing
                    // column, every later iteration checks the same name again and fails, so the
                    // rest of the block is left as the file already had it.
                    for (int j = 71; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_1FEED"))
                        {
                            // Takes dtpArray row 23 of the stage's feed column and passes it
                            // through GGlobalFunc.MChangeUnit with unit code 1 before writing it.
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(1, double.Parse(Util.GetDtValue(Config.dtpArray, 23, tmp.ToString() + "_1FEED")), true);
                            tmp += 1;
                        }
                    }
                    tmp = 1;
                    nNum = 76 + sColsum;
                    // Same pattern for the "_3CONC" columns, starting at row 76.
                    for (int j = 76; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_3CONC"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(1, double.Parse(Util.GetDtValue(Config.dtpArray, 23, tmp.ToString() + "_3CONC")), true);
                            tmp += 1;
                        }
                    }
                    tmp = 1;
                    nNum = 81 + sColsum;
                    for (int j = 81; j < nNum; j++)
                    {
                        // Needs both the feed and the conc column of a stage. The cell is feed
                        // minus conc, each converted with unit code 1; for example, 15.2 − 14.0
                        // gives 1.2.
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_1FEED") && Config.dtpArray.Columns.Contains(tmp.ToString() + "_3CONC"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(1, double.Parse(Util.GetDtValue(Config.dtpArray, 23, tmp.ToString() + "_1FEED")), true)
                                            - GGlobalFunc.MChangeUnit(1, double.Parse(Util.GetDtValue(Config.dtpArray, 23, tmp.ToString() + "_3CONC")), true);
                            tmp += 1;
                        }
                    }
                    tmp = 1;
                    nNum = 85 + sColsum;
                    // The "_2PERM" columns, also from dtpArray row 23, fill rows from 85 onward.
                    for (int j = 85; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_2PERM"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(1, double.Parse(Util.GetDtValue(Config.dtpArray, 23, tmp.ToString() + "_2PERM")), true);
                            tmp += 1;
                        }
                    }

                    // Rows 90 to 93 take case rows 133, 138, 143 and 148, again in steps of 5.
                    ws.Cells[90, i] = Util.GetDtValue(Config.dtCase, 133, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[91, i] = Util.GetDtValue(Config.dtCase, 138, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[92, i] = Util.GetDtValue(Config.dtCase, 143, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[93, i] = Util.GetDtValue(Config.dtCase, 148, "COLUMN_" + caseCnt.ToString());

                    tmp = 1;
                    nNum = 94 + sColsum;
                    // num1 moves the divisor's case row by 5 for each stage written, in step with
                    // tmp. Stage 1 divides by case row 126, stage 2 by row 131, and so on.
                    int num1 = 0;
                    for (int j = 94; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_1FEED"))
                        {
                            // Divides dtpArray row 24 of the stage's feed column, converted with
                            // unit code 0, by the stage's case row. For example, 20 over 4 writes
                            // 5. A zero divisor gives Infinity, and an empty divisor row throws
                            // FormatException.
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(0, double.Parse(Util.GetDtValue(Config.dtpArray, 24, tmp.ToString() + "_1FEED")), true)
                                            / double.Parse(Util.GetDtValue(Config.dtCase, 126 + num1, "COLUMN_" + caseCnt.ToString()));
                            tmp += 1;
                            num1 += 5;
                        }
                    }
                    tmp = 1;
                    nNum = 99 + sColsum;
                    num1 = 0;
                    // Same division for the "_2PERM" columns from row 99. num1 is reset so the
                    // divisors start again at case row 126.
                    for (int j = 99; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_2PERM"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(0, double.Parse(Util.GetDtValue(Config.dtpArray, 24, tmp.ToString() + "_2PERM")), true)
                                            / double.Parse(Util.GetDtValue(Config.dtCase, 126 + num1, "COLUMN_" + caseCnt.ToString()));
                            tmp += 1;
                            num1 += 5;
                        }
                    }
                    tmp = 1;
                    nNum = 104 + sColsum;
                    num1 = 0;
                    // Same division for the "_3CONC" columns from row 104.
                    for (int j = 104; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_3CONC"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(0, double.Parse(Util.GetDtValue(Config.dtpArray, 24, tmp.ToString() + "_3CONC")), true)
                                            / double.Parse(Util.GetDtValue(Config.dtCase, 126 + num1, "COLUMN_" + caseCnt.ToString()));
                            tmp += 1;
                            num1 += 5;
                        }
                    }
                    tmp = 1;
                    nNum = 109 + sColsum;
                    for (int j = 109; j < nNum; j++)
                    {
                        // Writes the ratio of the converted row-24 values of permeate to feed for
                        // each stage, for example 2 / 10 = 0.2. No case-row divisor is used, and a
                        // zero feed value gives Infinity or NaN.
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_2PERM") && Config.dtpArray.Columns.Contains(tmp.ToString() + "_1FEED"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(0, double.Parse(Util.GetDtValue(Config.dtpArray, 24, tmp.ToString() + "_2PERM")), true)
                                            / GGlobalFunc.MChangeUnit(0, double.Parse(Util.GetDtValue(Config.dtpArray, 24, tmp.ToString() + "_1FEED")), true);
                            tmp += 1;
                        }
                    }
                    // tmp now counts data rows of dtPassRes_1 from 0, one per sheet row.
                    tmp = 0;
                    nNum = 114 + sColsum;
                    // The table is only checked for being non-empty. Unlike the pass-2 loop, this
                    // loop reads source rows 0 to sColsum - 1 without comparing tmp with
                    // Rows.Count.
                    if (Config.dtPassRes_1.Rows.Count > 0)
                    {
                        for (int j = 114; j < nNum; j++)
                        {
                            ws.Cells[j, i] = Util.GetDtValue(Config.dtPassRes_1, tmp, "COLUMN12");
                            tmp += 1;
                        }
                    }
                    // Rows 119 to 123 take row 7, COLUMN2, from each of the five tables
                    // dtArrRes_11 to dtArrRes_15 in turn.
                    ws.Cells[119, i] = Util.GetDtValue(Config.dtArrRes_11, 7, "COLUMN2");
                    ws.Cells[120, i] = Util.GetDtValue(Config.dtArrRes_12, 7, "COLUMN2");
                    ws.Cells[121, i] = Util.GetDtValue(Config.dtArrRes_13, 7, "COLUMN2");
                    ws.Cells[122, i] = Util.GetDtValue(Config.dtArrRes_14, 7, "COLUMN2");
                    ws.Cells[123, i] = Util.GetDtValue(Config.dtArrRes_15, 7, "COLUMN2");
                    ws.Cells[124, i] = "";
                    tmp = 0;
                    // Second section: the same dtpMain layout as rows 21 to 44, read from column 9
                    // instead of column 5.
                    for (int j = 125; j <= 140; j++)
                    {
                        ws.Cells[j, i] = Util.GetDtValue(Config.dtpMain, tmp, 9);
                        tmp += 1;
                    }
                    ws.Cells[141, i] = Util.GetDtValue(Config.dtpMain, 18, 9);
                    ws.Cells[142, i] = Util.GetDtValue(Config.dtpMain, 19, 9);
                    ws.Cells[143, i] = Util.GetDtValue(Config.dtpMain, 20, 9);
                    ws.Cells[144, i] = Util.GetDtValue(Config.dtpMain, 21, 9);
                    ws.Cells[145, i] = Util.GetDtValue(Config.dtpMain, 22, 9);

                    ws.Cells[146, i] = Util.GetDtValue(Config.dtpMain, 25, 9);
                    ws.Cells[147, i] = Util.GetDtValue(Config.dtpMain, 28, 9);
                    ws.Cells[148, i] = Util.GetDtValue(Config.dtpMain, 27, 9);

                    // Rows 149 to 161 repeat the row 45 to 57 layout 104 rows lower. The case rows
                    // are 62, 60, 61, 59 and 57, then a difference, then 58, 63, 64 and so on.
                    ws.Cells[149, i] = Util.GetDtValue(Config.dtCase, 62, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[150, i] = Util.GetDtValue(Config.dtCase, 60, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[151, i] = Util.GetDtValue(Config.dtCase, 61, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[152, i] = Util.GetDtValue(Config.dtCase, 59, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[153, i] = Util.GetDtValue(Config.dtCase, 57, "COLUMN_" + caseCnt.ToString());
                    // Row 154 is case row 59 minus case row 57, with no empty-string guard.
                    ws.Cells[154, i] = double.Parse(Util.GetDtValue(Config.dtCase, 59, "COLUMN_" + caseCnt.ToString()))
                                        - double.Parse(Util.GetDtValue(Config.dtCase, 57, "COLUMN_" + caseCnt.ToString()));
                    ws.Cells[155, i] = Util.GetDtValue(Config.dtCase, 58, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[156, i] = Util.GetDtValue(Config.dtCase, 63, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[157, i] = Util.GetDtValue(Config.dtCase, 64, "COLUMN_" + caseCnt.ToString());
                    // Row 158 depends on Config.bchk2PassConcentrate, just as row 54 depends on
                    // the first-pass flag.
                    if (Config.bchk2PassConcentrate)
                    {
                        ws.Cells[158, i] = Util.GetDtValue(Config.dtCase, 65, "COLUMN_" + caseCnt.ToString());
                    }
                    else
                    {
                        ws.Cells[158, i] = "";
                    }
                    ws.Cells[159, i] = Util.GetDtValue(Config.dtCase, 446, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[160, i] = "";
                    // Row 161 shows case row 66, the source of sColsum2, so it matches the size of
                    // the second-pass blocks.
                    ws.Cells[161, i] = Util.GetDtValue(Config.dtCase, 66, "COLUMN_" + caseCnt.ToString());

                    // Rows 162 to 166 take case rows 166 to 186 in steps of 5, and rows 167 to 171
                    // take the rows one above them.
                    ws.Cells[162, i] = Util.GetDtValue(Config.dtCase, 166, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[163, i] = Util.GetDtValue(Config.dtCase, 171, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[164, i] = Util.GetDtValue(Config.dtCase, 176, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[165, i] = Util.GetDtValue(Config.dtCase, 181, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[166, i] = Util.GetDtValue(Config.dtCase, 186, "COLUMN_" + caseCnt.ToString());

                    ws.Cells[167, i] = Util.GetDtValue(Config.dtCase, 165, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[168, i] = Util.GetDtValue(Config.dtCase, 170, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[169, i] = Util.GetDtValue(Config.dtCase, 175, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[170, i] = Util.GetDtValue(Config.dtCase, 180, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[171, i] = Util.GetDtValue(Config.dtCase, 185, "COLUMN_" + caseCnt.ToString());

                    // Adds case rows 166 to 186 in steps of 5, with empty rows counted as 0, in
                    // the same way as row 68.
                    ws.Cells[172, i] = double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 166, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 166, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 171, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 171, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 176, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 176, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 181, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 181, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 186, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 186, "COLUMN_" + caseCnt.ToString()));
                    // Adds eight products of case row r and row r + 1 for r = 166 to 201 in steps
                    // of 5, with empty rows counted as 0, in the same way as row 69.
                    ws.Cells[173, i] = double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 166, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 166, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 167, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 167, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 171, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 171, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 172, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 172, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 176, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 176, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 177, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 177, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 181, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 181, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 182, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 182, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 186, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 186, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 187, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 187, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 191, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 191, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 192, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 192, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 196, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 196, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 197, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 197, "COLUMN_" + caseCnt.ToString()))
                                                        + double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 201, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 201, "COLUMN_" + caseCnt.ToString()))
                                                        * double.Parse(String.IsNullOrEmpty(Util.GetDtValue(Config.dtCase, 202, "COLUMN_" + caseCnt.ToString())) ? "0" : Util.GetDtValue(Config.dtCase, 202, "COLUMN_" + caseCnt.ToString()));
                    ws.Cells[174, i] = "";
                    // Second-pass stages carry on numbering after the first pass. For example,
                    // with sColsum = 3 this reads "4_1FEED", "5_1FEED" and so on, for sColsum2 stages.
                    tmp = sColsum + 1;
                    // The block length uses sColsum2. When it is 0 the loop body never runs, and
                    // rows from 175 keep what the file already holds in this column.
                    nNum = 175 + sColsum2;
                    for (int j = 175; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_1FEED"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(1, double.Parse(Util.GetDtValue(Config.dtpArray, 23, tmp.ToString() + "_1FEED")), true);
                            tmp += 1;
                        }
                    }
                    tmp = sColsum + 1;
                    // Conc, pressure-difference and permeate blocks for pass 2 follow, at rows
                    // 180, 185 and 189, built in the same way as rows 76, 81 and 85.
                    nNum = 180 + sColsum2;
                    for (int j = 180; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_3CONC"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(1, double.Parse(Util.GetDtValue(Config.dtpArray, 23, tmp.ToString() + "_3CONC")), true);
                            tmp += 1;
                        }
                    }
                    tmp = sColsum + 1;
                    nNum = 185 + sColsum2;
                    for (int j = 185; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_1FEED") && Config.dtpArray.Columns.Contains(tmp.ToString() + "_3CONC"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(1, double.Parse(Util.GetDtValue(Config.dtpArray, 23, tmp.ToString() + "_1FEED")), true)
                                            - GGlobalFunc.MChangeUnit(1, double.Parse(Util.GetDtValue(Config.dtpArray, 23, tmp.ToString() + "_3CONC")), true);
                            tmp += 1;
                        }
                    }
                    tmp = sColsum + 1;
                    nNum = 189 + sColsum2;
                    for (int j = 189; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_2PERM"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(1, double.Parse(Util.GetDtValue(Config.dtpArray, 23, tmp.ToString() + "_2PERM")), true);
                            tmp += 1;
                        }
                    }

                    // Rows 194 to 197 take case rows 173, 178, 183 and 188.
                    ws.Cells[194, i] = Util.GetDtValue(Config.dtCase, 173, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[195, i] = Util.GetDtValue(Config.dtCase, 178, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[196, i] = Util.GetDtValue(Config.dtCase, 183, "COLUMN_" + caseCnt.ToString());
                    ws.Cells[197, i] = Util.GetDtValue(Config.dtCase, 188, "COLUMN_" + caseCnt.ToString());

                    // num1 restarts at 0 here, so the second-pass divisors are taken from case
                    // rows 166, 171 and so on (pass 2's vessels per stage).
                    tmp = sColsum + 1;
                    nNum = 198 + sColsum2;
                    num1 = 0;
                    for (int j = 198; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_1FEED"))
                        {
                            // Divides the converted row-24 feed value by case row 166 for the
                            // first pass-2 stage, 171 for the next, and so on. For example, with
                            // sColsum 3, stage 4 is divided by row 166.
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(0, double.Parse(Util.GetDtValue(Config.dtpArray, 24, tmp.ToString() + "_1FEED")), true)
                                            / double.Parse(Util.GetDtValue(Config.dtCase, 166 + num1, "COLUMN_" + caseCnt.ToString()));
                            tmp += 1;
                            num1 += 5;
                        }
                    }
                    tmp = sColsum + 1;
                    nNum = 203 + sColsum2;
                    num1 = 0;
                    for (int j = 203; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_2PERM"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(0, double.Parse(Util.GetDtValue(Config.dtpArray, 24, tmp.ToString() + "_2PERM")), true)
                                            / double.Parse(Util.GetDtValue(Config.dtCase, 166 + num1, "COLUMN_" + caseCnt.ToString()));
                            tmp += 1;
                            num1 += 5;
                        }
                    }
                    tmp = sColsum + 1;
                    nNum = 208 + sColsum2;
                    num1 = 0;
                    // Same division for the pass-2 "_3CONC" columns, from row 208.
                    for (int j = 208; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_3CONC"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(0, double.Parse(Util.GetDtValue(Config.dtpArray, 24, tmp.ToString() + "_3CONC")), true)
                                            / double.Parse(Util.GetDtValue(Config.dtCase, 166 + num1, "COLUMN_" + caseCnt.ToString()));
                            tmp += 1;
                            num1 += 5;
                        }
                    }
                    tmp = sColsum + 1;
                    nNum = 213 + sColsum2;
                    // Permeate over feed ratio for the pass-2 stages, as in the rows 109 block.
                    for (int j = 213; j < nNum; j++)
                    {
                        if (Config.dtpArray.Columns.Contains(tmp.ToString() + "_2PERM") && Config.dtpArray.Columns.Contains(tmp.ToString() + "_1FEED"))
                        {
                            ws.Cells[j, i] = GGlobalFunc.MChangeUnit(0, double.Parse(Util.GetDtValue(Config.dtpArray, 24, tmp.ToString() + "_2PERM")), true)
                                            / GGlobalFunc.MChangeUnit(0, double.Parse(Util.GetDtValue(Config.dtpArray, 24, tmp.ToString() + "_1FEED")), true);
                            tmp += 1;
                        }
                    }
                    tmp = 0;
                    // tmp is reset to 0 because dtPassRes_2 is read from its own first row.
                    nNum = 218 + sColsum2;
                    // The second-pass results are filled from the rows dtPassRes_2 holds, one per
                    // pass-2 stage of this case, in the same way as the first pass.
                    if (Config.dtPassRes_2.Rows.Count > 0)
                    {
                        // Stops at whichever comes first, sColsum2 sheet rows or the end of
                        // dtPassRes_2, so a shorter table leaves the remaining cells unchanged.
                        for (int j = 218; j < nNum && tmp < Config.dtPassRes_2.Rows.Count; j++)
                        {
                            ws.Cells[j, i] = Util.GetDtValue(Config.dtPassRes_2, tmp, "COLUMN12");
                            tmp += 1;
                        }
                    }
                    // Rows 223 to 227 take row 7, COLUMN2, from dtArrRes_21 to dtArrRes_25.
                    ws.Cells[223, i] = Util.GetDtValue(Config.dtArrRes_21, 7, "COLUMN2");
                    ws.Cells[224, i] = Util.GetDtValue(Config.dtArrRes_22, 7, "COLUMN2");
                    ws.Cells[225, i] = Util.GetDtValue(Config.dtArrRes_23, 7, "COLUMN2");
                    ws.Cells[226, i] = Util.GetDtValue(Config.dtArrRes_24, 7, "COLUMN2");
                    ws.Cells[227, i] = Util.GetDtValue(Config.dtArrRes_25, 7, "COLUMN2");
                    ws.Cells[228, i] = "";

                    tmp = 0;
                    // Third section: the same dtpMain layout, read from column 6.
                    for (int j = 229; j <= 244; j++)
                    {
                        ws.Cells[j, i] = Util.GetDtValue(Config.dtpMain, tmp, 6);
                        tmp += 1;
                    }
                    ws.Cells[245, i] = Util.GetDtValue(Config.dtpMain, 18, 6);
                    ws.Cells[246, i] = Util.GetDtValue(Config.dtpMain, 19, 6);
                    ws.Cells[247, i] = Util.GetDtValue(Config.dtpMain, 20, 6);
                    ws.Cells[248, i] = Util.GetDtValue(Config.dtpMain, 21, 6);
                    ws.Cells[249, i] = Util.GetDtValue(Config.dtpMain, 22, 6);

                    ws.Cells[250, i] = Util.GetDtValue(Config.dtpMain, 25, 6);
                    ws.Cells[251, i] = Util.GetDtValue(Config.dtpMain, 28, 6);
                    ws.Cells[252, i] = Util.GetDtValue(Config.dtpMain, 27, 6);
                    // MsgShow runs before gWarnMsg and gErrMsg are read, so rows 253 and 254 get
                    // whatever those fields hold after it returns.
                    MsgShow();
                    ws.Cells[253, i] = gWarnMsg;
                    ws.Cells[254, i] = gErrMsg;
                    ws.Cells[255, i] = "";
                    ws.Cells[256, i] = "";
                    // Rows 257 to 259 take the first row of dtCost_0, columns COLUMN1 to COLUMN3.
                    ws.Cells[257, i] = Util.GetDtValue(Config.dtCost_0, 0, "COLUMN1");
                    ws.Cells[258, i] = Util.GetDtValue(Config.dtCost_0, 0, "COLUMN2");
                    ws.Cells[259, i] = Util.GetDtValue(Config.dtCost_0, 0, "COLUMN3");
                    // Case row 458 is used alone when case row 459 is empty; otherwise row 459 is
                    // added in parentheses, so "X" and "Y" give "X(Y)".
                    if (Util.GetDtValue(Config.dtCase, 459, "COLUMN_" + caseCnt.ToString()).Equals(String.Empty))
                    {
                        decriStr = Util.GetDtValue(Config.dtCase, 458, "COLUMN_" + caseCnt.ToString());
                    }
                    else
                    {
                        decriStr = Util.GetDtValue(Config.dtCase, 458, "COLUMN_" + caseCnt.ToString()) + "(" + Util.GetDtValue(Config.dtCase, 459, "COLUMN_" + caseCnt.ToString()) + ")";
                    }
                    // The text goes to row 261; row 260 is never written.
                    ws.Cells[261, i] = decriStr;
                    // Rows 262 and 263 record the program version and the database version held in
                    // Config.
                    ws.Cells[262, i] = Config.EVLAREL_Version;
                    ws.Cells[263, i] = Config.EVLAREL_DB_VERSION;
                }
            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace; the finally block still
                // runs first.
                throw;
            }
            finally
            {
                // Closes with SaveChanges set to true, writing back to the path that was opened.
                // Any cells written before an exception are therefore saved too. Quit then ends
                // the Excel instance started above.
                wb.Close(true, Type.Missing, Type.Missing);
                Ex.Quit();
            }
        }
    }
}
