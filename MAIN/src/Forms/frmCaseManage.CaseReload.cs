/*
 * Copies one saved case out of the case table Config.dtCase into the shared Config tables, arrays
 * and flags that the rest of the program reads. Each setting sits at a fixed row of dtCase and
 * each case has its own column, so the method reads one column from top to bottom and writes every
 * value to a fixed cell. Numeric text goes through Util.CSMCultureDeciSprate before it is stored,
 * labels go in as read, and yes/no cells become booleans. Handlers such as PassQty_OnChanged,
 * dtPass_OnColumnChanged, chk1PassConcentrate_Changed and numTemp_Validate, and the GGlobalFunc
 * helpers, are called only after the cells they follow are filled, so the order of the blocks
 * matters.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.COMMON.Classes;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Base.Print;
using BRARERIX.EVLAREL.COMMON.Base.Export;
using BRARERIX.EVLAREL.RESULT.Forms;
using BRARERIX.EVLAREL.PRINT.Forms;

namespace MAIN.Forms
{
    /// <summary>
    /// 여러건의 케이스 정보를 관리하기 위한 케이스관리 폼입니다.
    /// </summary>
    public partial class frmCaseManage : frmBase
    {
        /// <summary>
        /// 다른 케이스에 대한 바인딩
        /// </summary>
        /// <param name="CaseCnt"></param>
        public void ReloadCaseDataBind(int CaseCnt)
        {
            // Loads case number CaseCnt from Config.dtCase into the shared working tables and
            // flags. Every value is read from the case column named "COLUMN_" + CaseCnt, and the
            // row index in dtCase says which setting it is. The outer catch passes any failure on to the caller.
            // A failure midway leaves the tables holding the new case's values up to that point
            // and the previous case's values after it.
            try
            {
                // dValue receives the parsed text of case row 3 further down. Like the other
                // locals, it exists only for the length of one reload.
                double dValue = 0;
                string[] note_arr;
                // str through str8 are scratch holders that are reused. str and str1 are
                // overwritten several times, so each flag has to be decided from its holder before
                // that holder is loaded again for the next group.
                string note, str, str1, str2, str3, str4, str5, str6, str7, str8;
                // The builder is created fresh on every call. Because of that, the CaseInfo text
                // built below never carries lines left over from a case that was loaded earlier.
                StringBuilder sb = new StringBuilder();

                // When dtCase has fewer than three columns, the method returns before it touches
                // any shared value, and the previously loaded case stays in place in full. The
                // check looks only at the column count. It does not test whether the column
                // "COLUMN_" + CaseCnt exists; for example, CaseCnt 2 reads the column named
                // "COLUMN_2".
                if (Config.dtCase.Columns.Count < 3) return;

                #region 기본설정 - csm Path / Seperator 설정

                // Both separators are blanked and then filled from rows 465 and 466. They are
                // loaded before any numeric cell is read, so if Util.CSMCultureDeciSprate uses
                // these settings while the rest of this case is loaded, it sees this case's
                // separators and not the previous case's.
                Config.CSMDecimalSeperator = string.Empty;
                Config.CSMGroupSeperator = string.Empty;

                Config.CSMDecimalSeperator = Util.GetDtValue(Config.dtCase, 465, "COLUMN_" + CaseCnt);
                Config.CSMGroupSeperator = Util.GetDtValue(Config.dtCase, 466, "COLUMN_" + CaseCnt);

                // Only the date pattern, the project note and the case notes sit inside this inner
                // try, and its catch is empty. If a read here fails, ShortDatePattern stays blank
                // because it is cleared on the line before the read, or CaseInfo keeps its old
                // text. In either case loading continues with the rest of the case.
                try
                {
                    Config.ShortDatePattern = string.Empty;
                    // Row 467 supplies the date pattern and row 457 the project note. Both are
                    // stored exactly as read, with no decimal conversion, because they are text.
                    Config.ShortDatePattern = Util.GetDtValue(Config.dtCase, 467, "COLUMN_" + CaseCnt);
                    Config.ProjectNote = Util.GetDtValue(Config.dtCase, 457, "COLUMN_" + CaseCnt);
                    // The notes in row 450 are split on line feeds only. A carriage return left at
                    // the end of a piece by Windows line endings is removed later by the Trim
                    // inside the loop.
                    note_arr = Util.GetDtValue(Config.dtCase, 450, "COLUMN_" + CaseCnt).Split('\n');
                    if (note_arr.Length > 0)
                    {
                        // The loop skips the first line (index 0). The remaining lines are trimmed
                        // and joined with "\r\n". For "Head\nfirst \n second", CaseInfo becomes
                        // "first\r\nsecond". String.Split always returns at least one element, so
                        // a value with no line feed produces an empty CaseInfo.
                        for (int idx = 0; idx < note_arr.Length; idx++)
                        {
                            if (idx != 0)
                            {
                                sb.Append(note_arr[idx].Trim());
                                // (idx + 1) == note_arr.Length is true only for the last element.
                                // As a result, the line break goes between lines and never after
                                // the final one.
                                if (!((idx + 1) == note_arr.Length))
                                {
                                    sb.Append("\r\n");
                                }
                            }
                        }
                        // The finished text is assigned once, after the loop. It replaces whatever
                        // CaseInfo held for the previous case.
                        Config.CaseInfo = sb.ToString();
                    }
                    else
                    {
                        Config.CaseInfo = Util.GetDtValue(Config.dtCase, 450, "COLUMN_" + CaseCnt);
                    }
                }
                catch (Exception)
                {
                }
                #endregion

                #region Column 2 - Flow (GPM)
                // Each numeric read follows the same chain. GetDtValue fetches the text of the row
                // from this case's column, CSMCultureDeciSprate adjusts it, and String2Double
                // turns it into a double.
                dValue = Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 3, "COLUMN_" + CaseCnt)));
                #endregion

                #region Column 4 - SystemTemp (℃)
                // dSystemTemp is set from row 4 here, well before the operating tables.
                // numTemp_Validate runs only near the end, after every table it might consult has
                // been filled for this case.
                Config.dSystemTemp = Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 4, "COLUMN_" + CaseCnt)));
                #endregion

                #region Column 451

                note = Util.GetDtValue(Config.dtCase, 451, "COLUMN_" + CaseCnt);

                #endregion

                #region Column 462 - Ion Analysis

                // Yes/no cells are upper-cased before the comparison, so "true", "True", "TRUE"
                // and "1" all set the flag. Anything else clears it, including an empty cell or
                // "yes". Row 462 is read again near the end with the same rule, and that later
                // read gives the final value.
                str = Util.GetDtValue(Config.dtCase, 462, "COLUMN_" + CaseCnt).ToUpper();

                if (str == "TRUE" || str == "1")
                {
                    Config.bchkIonAnalysis = true;
                }
                else
                {
                    Config.bchkIonAnalysis = false;
                }
                #endregion

                #region Column 10 - Peed Water - Anion Analysis

                // dtIonsP is filled in column 1 from case rows 10 to 30, and the table row is
                // always the case row minus 10. For example, case row 13 lands in Rows[3]. The
                // table needs at least 21 rows. Otherwise the indexer throws, and the outer catch
                // rethrows with the earlier cells already changed.
                Config.dtIonsP.Rows[0][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 10, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[1][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 11, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[2][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 12, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[3][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 13, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[4][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 14, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[5][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 15, "COLUMN_" + CaseCnt));
                // Rows[6] takes case row 16, which closes the first group of seven cells.
                Config.dtIonsP.Rows[6][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 16, "COLUMN_" + CaseCnt));

                #endregion

                #region Column 11 - Peed Water - Cation Analysis

                // Rows 7 to 14 keep the same offset of 10 and take case rows 17 to 24. For
                // example, Rows[10] comes from case row 20.
                Config.dtIonsP.Rows[7][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 17, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[8][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 18, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[9][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 19, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[10][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 20, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[11][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 21, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[12][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 22, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[13][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 23, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[14][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 24, "COLUMN_" + CaseCnt));
                #endregion

                #region Column 12 - Peed Water - Others

                // Rows 15 to 20 take case rows 25 to 30, still with the offset of 10. That
                // finishes the continuous block that started at case row 10.
                Config.dtIonsP.Rows[15][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 25, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[16][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 26, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[17][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 27, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[18][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 28, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[19][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 29, "COLUMN_" + CaseCnt));
                Config.dtIonsP.Rows[20][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 30, "COLUMN_" + CaseCnt));

                #endregion



                #region Column 13 - Peed Water - Quality

                // Column 1 of the first dtQuality row takes row 464 as plain text, without the
                // decimal helper. Column 2 of rows 0 to 5 takes the numbers in case rows 31 to 36,
                // where the table row is the case row minus 31; case row 33 goes to Rows[2]. Row
                // 464 is written again near the end into this same cell.
                Config.dtQuality.Rows[0][1] = Util.GetDtValue(Config.dtCase, 464, "COLUMN_" + CaseCnt);
                Config.dtQuality.Rows[0][2] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 31, "COLUMN_" + CaseCnt));
                Config.dtQuality.Rows[1][2] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 32, "COLUMN_" + CaseCnt));
                Config.dtQuality.Rows[2][2] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 33, "COLUMN_" + CaseCnt));
                Config.dtQuality.Rows[3][2] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 34, "COLUMN_" + CaseCnt));
                Config.dtQuality.Rows[4][2] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 35, "COLUMN_" + CaseCnt));
                Config.dtQuality.Rows[5][2] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 36, "COLUMN_" + CaseCnt));


                #endregion

                #region Column 14 - Peed Water - Scale

                // dtScale gets a single numeric cell, row 0 column 2, taken from case row 37.
                Config.dtScale.Rows[0][2] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 37, "COLUMN_" + CaseCnt));

                #region Column 15, 16 - Peed Water - ScaleControl

                // Rows 38 and 39 are both read before either flag is decided. bchkScale_0 follows
                // row 38 and bchkScale_1 follows row 39, independently, so both flags can be true
                // or both false.
                str = Util.GetDtValue(Config.dtCase, 38, "COLUMN_" + CaseCnt).ToUpper();

                str1 = Util.GetDtValue(Config.dtCase, 39, "COLUMN_" + CaseCnt).ToUpper();

                if (str == "TRUE" || str == "1")
                {
                    Config.bchkScale_0 = true;
                }
                else
                {
                    Config.bchkScale_0 = false;
                }

                if (str1 == "TRUE" || str1 == "1")
                {
                    Config.bchkScale_1 = true;
                }
                else
                {
                    Config.bchkScale_1 = false;
                }
                #endregion

                #endregion

                #region Column 45 - Pass Qty.

                // Row 45 is parsed as a double and then cast to int, which drops the fraction. "1"
                // and "1.9" both give 1, and "2" gives 2. Any result other than 1, such as 0 or 3,
                // takes the second branch below.
                Config.iPassQty =
                    (int)Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 45, "COLUMN_" + CaseCnt)));
                // Only the radio flag of the branch that is taken is set to true; the other flag
                // is not changed here. Each branch assigns its flag before it calls
                // PassQty_OnChanged, so the handler runs with this case's pass count and flag
                // already stored in Config.
                if (Config.iPassQty == 1)
                {
                    Config.brdoPass1 = true;
                    PassQty_OnChanged();
                }
                else
                {
                    Config.brdoPass2 = true;
                    PassQty_OnChanged();
                }
                #endregion

                #region
                // Every dtPass column here uses a ten-row block of case rows. PASS1 comes from
                // 47–56, PASS2 from 57–66, UNIT from 67–76, P1_GPM from 77–86 and P2_GPM from
                // 87–96. In each block the table row is the case row minus the start of the block,
                // so case row 52 goes to Rows[5]["PASS1"].
                Config.dtPass.Rows[0]["PASS1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 47, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[1]["PASS1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 48, "COLUMN_" + CaseCnt));

                // dSysRecv is parsed from case row 48, the same text that was just stored in
                // Rows[1]["PASS1"]. The double and the table cell therefore start from the same
                // value.
                Config.dSysRecv = Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 48, "COLUMN_" + CaseCnt)));
                Config.dtPass.Rows[2]["PASS1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 49, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[3]["PASS1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 50, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[4]["PASS1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 51, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[5]["PASS1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 52, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[6]["PASS1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 53, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[7]["PASS1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 54, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[8]["PASS1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 55, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[9]["PASS1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 56, "COLUMN_" + CaseCnt));
                // dtPass_OnColumnChanged is called once, after the tenth PASS1 cell has been
                // written, and not after each assignment. This way it runs with the whole PASS1
                // block of this case in place. Its arguments name row 9 and column 1, which is the
                // last cell written.
                dtPass_OnColumnChanged(9, 1);
                // PASS2 rows 0 to 9 take case rows 57 to 66. For example, Rows[4]["PASS2"] comes
                // from case row 61.
                Config.dtPass.Rows[0]["PASS2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 57, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[1]["PASS2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 58, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[2]["PASS2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 59, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[3]["PASS2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 60, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[4]["PASS2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 61, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[5]["PASS2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 62, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[6]["PASS2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 63, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[7]["PASS2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 64, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[8]["PASS2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 65, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[9]["PASS2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 66, "COLUMN_" + CaseCnt));
                // The same call is made for PASS2 with row 9 and column 2, once all ten PASS2
                // cells are filled. Both handler calls happen before the UNIT and GPM cells of
                // this case are written.
                dtPass_OnColumnChanged(9, 2);
                //No Units
                Config.dtPass.Rows[0]["UNIT"] = Util.GetDtValue(Config.dtCase, 67, "COLUMN_" + CaseCnt);
                // Unit labels in case rows 67 to 76 are text. They skip CSMCultureDeciSprate and
                // are copied exactly as read, one per dtPass row.
                Config.dtPass.Rows[1]["UNIT"] = Util.GetDtValue(Config.dtCase, 68, "COLUMN_" + CaseCnt);
                Config.dtPass.Rows[2]["UNIT"] = Util.GetDtValue(Config.dtCase, 69, "COLUMN_" + CaseCnt);
                Config.dtPass.Rows[3]["UNIT"] = Util.GetDtValue(Config.dtCase, 70, "COLUMN_" + CaseCnt);
                Config.dtPass.Rows[4]["UNIT"] = Util.GetDtValue(Config.dtCase, 71, "COLUMN_" + CaseCnt);
                Config.dtPass.Rows[5]["UNIT"] = Util.GetDtValue(Config.dtCase, 72, "COLUMN_" + CaseCnt);
                Config.dtPass.Rows[6]["UNIT"] = Util.GetDtValue(Config.dtCase, 73, "COLUMN_" + CaseCnt);
                Config.dtPass.Rows[7]["UNIT"] = Util.GetDtValue(Config.dtCase, 74, "COLUMN_" + CaseCnt);
                Config.dtPass.Rows[8]["UNIT"] = Util.GetDtValue(Config.dtCase, 75, "COLUMN_" + CaseCnt);
                Config.dtPass.Rows[9]["UNIT"] = Util.GetDtValue(Config.dtCase, 76, "COLUMN_" + CaseCnt);
                // P1_GPM rows 0 to 9 take the numeric case rows 77 to 86. Case row 80 lands in
                // Rows[3].
                Config.dtPass.Rows[0]["P1_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 77, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[1]["P1_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 78, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[2]["P1_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 79, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[3]["P1_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 80, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[4]["P1_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 81, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[5]["P1_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 82, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[6]["P1_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 83, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[7]["P1_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 84, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[8]["P1_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 85, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[9]["P1_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 86, "COLUMN_" + CaseCnt));
                // P2_GPM rows 0 to 9 take case rows 87 to 96. Case row 96 fills Rows[9], which
                // ends the dtPass block until row 16 is filled near the end.
                Config.dtPass.Rows[0]["P2_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 87, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[1]["P2_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 88, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[2]["P2_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 89, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[3]["P2_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 90, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[4]["P2_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 91, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[5]["P2_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 92, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[6]["P2_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 93, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[7]["P2_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 94, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[8]["P2_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 95, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[9]["P2_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 96, "COLUMN_" + CaseCnt));
                // Rows 97 to 102 are all read first and then decided one by one with the TRUE-or-1
                // rule. The mapping is: 97 to bchkAutoArrayDesign, 98 to bchkSameBackPressure, 99
                // to bchkSameElementtype, 100 to bchkSameVessellength, 101 to bchkNoHPumpin and
                // 102 to bchkHybrid.
                str = Util.GetDtValue(Config.dtCase, 97, "COLUMN_" + CaseCnt).ToUpper();
                str1 = Util.GetDtValue(Config.dtCase, 98, "COLUMN_" + CaseCnt).ToUpper();
                str2 = Util.GetDtValue(Config.dtCase, 99, "COLUMN_" + CaseCnt).ToUpper();
                str3 = Util.GetDtValue(Config.dtCase, 100, "COLUMN_" + CaseCnt).ToUpper();
                str4 = Util.GetDtValue(Config.dtCase, 101, "COLUMN_" + CaseCnt).ToUpper();
                str5 = Util.GetDtValue(Config.dtCase, 102, "COLUMN_" + CaseCnt).ToUpper();

                if (str == "TRUE" || str == "1")
                {
                    Config.bchkAutoArrayDesign = true;
                }
                else
                {
                    Config.bchkAutoArrayDesign = false;
                }

                if (str1 == "TRUE" || str1 == "1")
                {
                    Config.bchkSameBackPressure = true;
                }
                else
                {
                    Config.bchkSameBackPressure = false;
                }

                if (str2 == "TRUE" || str2 == "1")
                {
                    Config.bchkSameElementtype = true;
                }
                else
                {
                    Config.bchkSameElementtype = false;
                }

                if (str3 == "TRUE" || str3 == "1")
                {
                    Config.bchkSameVessellength = true;
                }
                else
                {
                    Config.bchkSameVessellength = false;
                }

                if (str4 == "TRUE" || str4 == "1")
                {
                    Config.bchkNoHPumpin = true;
                }
                else
                {
                    Config.bchkNoHPumpin = false;
                }

                // bchkHybrid is decided here from row 102, well before the hybrid tables are
                // filled. The check further down that calls GMakeHybrid reads this value.
                if (str5 == "TRUE" || str5 == "1")
                {
                    Config.bchkHybrid = true;
                }
                else
                {
                    Config.bchkHybrid = false;
                }

                // Rows 103 to 111 are read into str to str8. The flags that follow are set from
                // rows 104 to 109, and here only the exact text "TRUE" (after upper-casing)
                // counts. A "1" in row 104 therefore leaves bchkPermeateBlending false, unlike the
                // flags above.
                str = Util.GetDtValue(Config.dtCase, 103, "COLUMN_" + CaseCnt).ToUpper();
                str1 = Util.GetDtValue(Config.dtCase, 104, "COLUMN_" + CaseCnt).ToUpper();
                str2 = Util.GetDtValue(Config.dtCase, 105, "COLUMN_" + CaseCnt).ToUpper();
                str3 = Util.GetDtValue(Config.dtCase, 106, "COLUMN_" + CaseCnt).ToUpper();
                str4 = Util.GetDtValue(Config.dtCase, 107, "COLUMN_" + CaseCnt).ToUpper();
                str5 = Util.GetDtValue(Config.dtCase, 108, "COLUMN_" + CaseCnt).ToUpper();
                str6 = Util.GetDtValue(Config.dtCase, 109, "COLUMN_" + CaseCnt).ToUpper();
                str7 = Util.GetDtValue(Config.dtCase, 110, "COLUMN_" + CaseCnt).ToUpper();
                str8 = Util.GetDtValue(Config.dtCase, 111, "COLUMN_" + CaseCnt).ToUpper();

                // bchkPermeateBlending follows row 104, and bchkSplit follows row 105.
                if (str1 == "TRUE")
                {
                    Config.bchkPermeateBlending = true;
                }
                else
                {
                    Config.bchkPermeateBlending = false;
                }

                if (str2 == "TRUE")
                {
                    Config.bchkSplit = true;
                }
                else
                {
                    Config.bchkSplit = false;
                }

                // bchk1PassConcentrate follows row 106. chk1PassConcentrate_Changed is called in
                // both branches after the flag is stored, so it runs on every reload, whatever the
                // value, and sees this case's setting.
                if (str3 == "TRUE")
                {
                    Config.bchk1PassConcentrate = true;
                    chk1PassConcentrate_Changed();
                }
                else
                {
                    Config.bchk1PassConcentrate = false;
                    chk1PassConcentrate_Changed();
                }

                // bchk2PassConcentrate follows row 107, bchk2ndPasspH follows row 108 and
                // bchkPostTrement follows row 109. None of these three is followed by a handler
                // call.
                if (str4 == "TRUE")
                {
                    Config.bchk2PassConcentrate = true;
                }
                else
                {
                    Config.bchk2PassConcentrate = false;
                }

                if (str5 == "TRUE")
                {
                    Config.bchk2ndPasspH = true;
                }
                else
                {
                    Config.bchk2ndPasspH = false;
                }

                if (str6 == "TRUE")
                {
                    Config.bchkPostTrement = true;
                }
                else
                {
                    Config.bchkPostTrement = false;
                }
                #endregion

                #region Column 125  ~ 444  (배열 및 Hybrid)

                // dtArray1 holds eight columns of five rows, filled from case rows 125 to 164.
                // Column k starts at 125 + 5 × (k − 1). Its row 0 is copied as text, and rows 1 to
                // 4 go through the decimal helper. For ARRAY3 that means case row 135 as text,
                // then 136 to 139.
                Config.dtArray1.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dtCase, 125, "COLUMN_" + CaseCnt);
                Config.dtArray1.Rows[1]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 126, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[2]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 127, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[3]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 128, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[4]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 129, "COLUMN_" + CaseCnt));

                Config.dtArray1.Rows[0]["ARRAY2"] = Util.GetDtValue(Config.dtCase, 130, "COLUMN_" + CaseCnt);
                Config.dtArray1.Rows[1]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 131, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[2]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 132, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[3]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 133, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[4]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 134, "COLUMN_" + CaseCnt));

                Config.dtArray1.Rows[0]["ARRAY3"] = Util.GetDtValue(Config.dtCase, 135, "COLUMN_" + CaseCnt);
                Config.dtArray1.Rows[1]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 136, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[2]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 137, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[3]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 138, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[4]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 139, "COLUMN_" + CaseCnt));

                // DataTable column names are matched case-insensitively when there is no exact
                // match and no two columns differ only by case. So "Array4" and "Array5" reach the
                // same cells that "ARRAY4" and "ARRAY5" would.
                Config.dtArray1.Rows[0]["Array4"] = Util.GetDtValue(Config.dtCase, 140, "COLUMN_" + CaseCnt);
                Config.dtArray1.Rows[1]["Array4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 141, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[2]["Array4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 142, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[3]["Array4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 143, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[4]["Array4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 144, "COLUMN_" + CaseCnt));

                Config.dtArray1.Rows[0]["Array5"] = Util.GetDtValue(Config.dtCase, 145, "COLUMN_" + CaseCnt);
                Config.dtArray1.Rows[1]["Array5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 146, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[2]["Array5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 147, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[3]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 148, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[4]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 149, "COLUMN_" + CaseCnt));

                Config.dtArray1.Rows[0]["ARRAY6"] = Util.GetDtValue(Config.dtCase, 150, "COLUMN_" + CaseCnt);
                Config.dtArray1.Rows[1]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 151, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[2]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 152, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[3]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 153, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[4]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 154, "COLUMN_" + CaseCnt));

                Config.dtArray1.Rows[0]["ARRAY7"] = Util.GetDtValue(Config.dtCase, 155, "COLUMN_" + CaseCnt);
                Config.dtArray1.Rows[1]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 156, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[2]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 157, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[3]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 158, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[4]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 159, "COLUMN_" + CaseCnt));

                // ARRAY8 takes case rows 160 to 164, which is 125 + 5 × 7 through 129 + 5 × 7.
                // That ends the first-pass array block.
                Config.dtArray1.Rows[0]["ARRAY8"] = Util.GetDtValue(Config.dtCase, 160, "COLUMN_" + CaseCnt);
                Config.dtArray1.Rows[1]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 161, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[2]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 162, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[3]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 163, "COLUMN_" + CaseCnt));
                Config.dtArray1.Rows[4]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 164, "COLUMN_" + CaseCnt));
                //dtArrayHead2-Pass 2
                Config.dtArray2.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dtCase, 165, "COLUMN_" + CaseCnt);
                // dtArray2 repeats the dtArray1 layout starting at case row 165. Column k starts
                // at 165 + 5 × (k − 1), so ARRAY1 takes rows 165 to 169 and ARRAY8 takes 200 to
                // 204. Row 0 of each column is text and rows 1 to 4 are numeric.
                Config.dtArray2.Rows[1]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 166, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[2]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 167, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[3]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 168, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[4]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 169, "COLUMN_" + CaseCnt));

                Config.dtArray2.Rows[0]["ARRAY2"] = Util.GetDtValue(Config.dtCase, 170, "COLUMN_" + CaseCnt);
                Config.dtArray2.Rows[1]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 171, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[2]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 172, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[3]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 173, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[4]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 174, "COLUMN_" + CaseCnt));

                Config.dtArray2.Rows[0]["ARRAY3"] = Util.GetDtValue(Config.dtCase, 175, "COLUMN_" + CaseCnt);
                Config.dtArray2.Rows[1]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 176, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[2]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 177, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[3]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 178, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[4]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 179, "COLUMN_" + CaseCnt));

                Config.dtArray2.Rows[0]["Array4"] = Util.GetDtValue(Config.dtCase, 180, "COLUMN_" + CaseCnt);
                Config.dtArray2.Rows[1]["Array4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 181, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[2]["Array4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 182, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[3]["Array4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 183, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[4]["Array4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 184, "COLUMN_" + CaseCnt));

                Config.dtArray2.Rows[0]["Array5"] = Util.GetDtValue(Config.dtCase, 185, "COLUMN_" + CaseCnt);
                Config.dtArray2.Rows[1]["Array5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 186, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[2]["Array5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 187, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[3]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 188, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[4]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 189, "COLUMN_" + CaseCnt));

                Config.dtArray2.Rows[0]["ARRAY6"] = Util.GetDtValue(Config.dtCase, 190, "COLUMN_" + CaseCnt);
                Config.dtArray2.Rows[1]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 191, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[2]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 192, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[3]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 193, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[4]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 194, "COLUMN_" + CaseCnt));

                Config.dtArray2.Rows[0]["ARRAY7"] = Util.GetDtValue(Config.dtCase, 195, "COLUMN_" + CaseCnt);
                Config.dtArray2.Rows[1]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 196, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[2]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 197, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[3]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 198, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[4]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 199, "COLUMN_" + CaseCnt));

                Config.dtArray2.Rows[0]["ARRAY8"] = Util.GetDtValue(Config.dtCase, 200, "COLUMN_" + CaseCnt);
                Config.dtArray2.Rows[1]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 201, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[2]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 202, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[3]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 203, "COLUMN_" + CaseCnt));
                Config.dtArray2.Rows[4]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 204, "COLUMN_" + CaseCnt));
                //dtHybrid1
                Config.dtHybrid1.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dtCase, 205, "COLUMN_" + CaseCnt);
                // dtHybrid1 uses nine columns, ARRAY1 to ARRAY9, of five rows from case rows 205
                // to 249. Column k starts at 205 + 5 × (k − 1). As in the array tables, row 0 is
                // text and rows 1 to 4 are numeric. The table is filled whether or not bchkHybrid
                // is set.
                Config.dtHybrid1.Rows[1]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 206, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[2]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 207, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[3]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 208, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[4]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 209, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[0]["ARRAY2"] = Util.GetDtValue(Config.dtCase, 210, "COLUMN_" + CaseCnt);
                Config.dtHybrid1.Rows[1]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 211, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[2]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 212, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[3]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 213, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[4]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 214, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[0]["ARRAY3"] = Util.GetDtValue(Config.dtCase, 215, "COLUMN_" + CaseCnt);
                Config.dtHybrid1.Rows[1]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 216, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[2]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 217, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[3]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 218, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[4]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 219, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[0]["ARRAY4"] = Util.GetDtValue(Config.dtCase, 220, "COLUMN_" + CaseCnt);
                Config.dtHybrid1.Rows[1]["ARRAY4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 221, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[2]["ARRAY4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 222, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[3]["ARRAY4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 223, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[4]["ARRAY4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 224, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[0]["ARRAY5"] = Util.GetDtValue(Config.dtCase, 225, "COLUMN_" + CaseCnt);
                Config.dtHybrid1.Rows[1]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 226, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[2]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 227, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[3]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 228, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[4]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 229, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[0]["ARRAY6"] = Util.GetDtValue(Config.dtCase, 230, "COLUMN_" + CaseCnt);
                Config.dtHybrid1.Rows[1]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 231, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[2]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 232, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[3]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 233, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[4]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 234, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[0]["ARRAY7"] = Util.GetDtValue(Config.dtCase, 235, "COLUMN_" + CaseCnt);
                Config.dtHybrid1.Rows[1]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 236, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[2]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 237, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[3]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 238, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[4]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 239, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[0]["ARRAY8"] = Util.GetDtValue(Config.dtCase, 240, "COLUMN_" + CaseCnt);
                Config.dtHybrid1.Rows[1]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 241, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[2]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 242, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[3]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 243, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[4]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 244, "COLUMN_" + CaseCnt));
                // ARRAY9 exists only in the two hybrid tables. It takes case rows 245 to 249 here.
                Config.dtHybrid1.Rows[0]["ARRAY9"] = Util.GetDtValue(Config.dtCase, 245, "COLUMN_" + CaseCnt);
                Config.dtHybrid1.Rows[1]["ARRAY9"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 246, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[2]["ARRAY9"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 247, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[3]["ARRAY9"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 248, "COLUMN_" + CaseCnt));
                Config.dtHybrid1.Rows[4]["ARRAY9"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 249, "COLUMN_" + CaseCnt));
                //dtHybrid2
                Config.dtHybrid2.Rows[0]["ARRAY1"] = Util.GetDtValue(Config.dtCase, 250, "COLUMN_" + CaseCnt);
                // dtHybrid2 mirrors dtHybrid1 starting at case row 250. Column k starts at 250 + 5
                // × (k − 1), so ARRAY1 takes 250 to 254 and ARRAY9 takes 290 to 294.
                Config.dtHybrid2.Rows[1]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 251, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[2]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 252, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[3]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 253, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[4]["ARRAY1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 254, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[0]["ARRAY2"] = Util.GetDtValue(Config.dtCase, 255, "COLUMN_" + CaseCnt);
                Config.dtHybrid2.Rows[1]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 256, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[2]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 257, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[3]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 258, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[4]["ARRAY2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 259, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[0]["ARRAY3"] = Util.GetDtValue(Config.dtCase, 260, "COLUMN_" + CaseCnt);
                Config.dtHybrid2.Rows[1]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 261, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[2]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 262, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[3]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 263, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[4]["ARRAY3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 264, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[0]["ARRAY4"] = Util.GetDtValue(Config.dtCase, 265, "COLUMN_" + CaseCnt);
                Config.dtHybrid2.Rows[1]["ARRAY4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 266, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[2]["ARRAY4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 267, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[3]["ARRAY4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 268, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[4]["ARRAY4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 269, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[0]["ARRAY5"] = Util.GetDtValue(Config.dtCase, 270, "COLUMN_" + CaseCnt);
                Config.dtHybrid2.Rows[1]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 271, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[2]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 272, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[3]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 273, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[4]["ARRAY5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 274, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[0]["ARRAY6"] = Util.GetDtValue(Config.dtCase, 275, "COLUMN_" + CaseCnt);
                Config.dtHybrid2.Rows[1]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 276, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[2]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 277, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[3]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 278, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[4]["ARRAY6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 279, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[0]["ARRAY7"] = Util.GetDtValue(Config.dtCase, 280, "COLUMN_" + CaseCnt);
                Config.dtHybrid2.Rows[1]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 281, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[2]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 282, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[3]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 283, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[4]["ARRAY7"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 284, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[0]["ARRAY8"] = Util.GetDtValue(Config.dtCase, 285, "COLUMN_" + CaseCnt);
                Config.dtHybrid2.Rows[1]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 286, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[2]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 287, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[3]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 288, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[4]["ARRAY8"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 289, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[0]["ARRAY9"] = Util.GetDtValue(Config.dtCase, 290, "COLUMN_" + CaseCnt);
                Config.dtHybrid2.Rows[1]["ARRAY9"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 291, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[2]["ARRAY9"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 292, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[3]["ARRAY9"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 293, "COLUMN_" + CaseCnt));
                Config.dtHybrid2.Rows[4]["ARRAY9"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 294, "COLUMN_" + CaseCnt));

                // GMakeHybrid runs only when bchkHybrid is set, and only after all four array and
                // hybrid tables hold this case's values. When the flag is off, elementPV1 and
                // elementPV2 keep whatever an earlier load left in them.
                if (Config.bchkHybrid == true)
                {
                    GGlobalFunc.GMakeHybrid();

                    // The first three entries of elementPV1 come from row 2 of ARRAY1 to ARRAY3 of
                    // dtArray1, which were filled above from case rows 127, 132 and 137. They are
                    // read after GMakeHybrid has run. The double is cast to int, so "6" gives 6
                    // and "6.5" also gives 6.
                    Config.elementPV1[0] =
                        (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, "ARRAY1"));
                    Config.elementPV1[1] =
                        (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, "ARRAY2"));
                    Config.elementPV1[2] =
                        (int)Util.String2Double(Util.GetDtValue(Config.dtArray1, 2, "ARRAY3"));

                    // elementPV2 follows the same pattern from dtArray2 row 2. Those cells hold
                    // case rows 167, 172 and 177.
                    Config.elementPV2[0] =
                        (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, "ARRAY1"));
                    Config.elementPV2[1] =
                        (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, "ARRAY2"));
                    Config.elementPV2[2] =
                        (int)Util.String2Double(Util.GetDtValue(Config.dtArray2, 2, "ARRAY3"));
                }

                #endregion

                #region Column 295  ~ 444  (운전조건)

                //dtBase_0
                Config.dtBase_0.Rows[0][2] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 295, "COLUMN_" + CaseCnt));

                //dtBase_1
                Config.dtBase_1.Rows[0][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 296, "COLUMN_" + CaseCnt));


                //Pass 1
                //Operation Condition(First Pass)[0]
                Config.dtP1Oper0.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 297, "COLUMN_" + CaseCnt);
                // dtBase_0 and dtBase_1 took case rows 295 and 296 above. dtP1Oper0 takes three
                // rows of six columns from case rows 297 to 314, with cell (r, c) coming from 297
                // + 6r + c. COLUMN0 and COLUMN1 are copied as text, and COLUMN2 to COLUMN5 go
                // through the decimal helper.
                Config.dtP1Oper0.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 298, "COLUMN_" + CaseCnt);
                Config.dtP1Oper0.Rows[0]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 299, "COLUMN_" + CaseCnt));
                Config.dtP1Oper0.Rows[0]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 300, "COLUMN_" + CaseCnt));
                Config.dtP1Oper0.Rows[0]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 301, "COLUMN_" + CaseCnt));
                Config.dtP1Oper0.Rows[0]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 302, "COLUMN_" + CaseCnt));

                // Row 1 starts at 297 + 6 = 303, and row 2 starts at 309, below.
                Config.dtP1Oper0.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 303, "COLUMN_" + CaseCnt);
                Config.dtP1Oper0.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 304, "COLUMN_" + CaseCnt);
                Config.dtP1Oper0.Rows[1]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 305, "COLUMN_" + CaseCnt));
                Config.dtP1Oper0.Rows[1]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 306, "COLUMN_" + CaseCnt));
                Config.dtP1Oper0.Rows[1]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 307, "COLUMN_" + CaseCnt));
                Config.dtP1Oper0.Rows[1]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 308, "COLUMN_" + CaseCnt));

                Config.dtP1Oper0.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 309, "COLUMN_" + CaseCnt);
                Config.dtP1Oper0.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 310, "COLUMN_" + CaseCnt);
                Config.dtP1Oper0.Rows[2]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 311, "COLUMN_" + CaseCnt));
                Config.dtP1Oper0.Rows[2]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 312, "COLUMN_" + CaseCnt));
                Config.dtP1Oper0.Rows[2]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 313, "COLUMN_" + CaseCnt));
                Config.dtP1Oper0.Rows[2]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 314, "COLUMN_" + CaseCnt));

                //Operation Condition(First Pass)[1]
                Config.dtP1Oper1.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 315, "COLUMN_" + CaseCnt);
                // dtP1Oper1 has seven columns per row and is filled from case rows 315 to 335,
                // with cell (r, c) coming from 315 + 7r + c. For example, row 2 COLUMN6 comes from
                // 315 + 14 + 6 = 335.
                Config.dtP1Oper1.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 316, "COLUMN_" + CaseCnt);
                Config.dtP1Oper1.Rows[0]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 317, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[0]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 318, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[0]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 319, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[0]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 320, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[0]["COLUMN6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 321, "COLUMN_" + CaseCnt));

                Config.dtP1Oper1.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 322, "COLUMN_" + CaseCnt);
                Config.dtP1Oper1.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 323, "COLUMN_" + CaseCnt);
                Config.dtP1Oper1.Rows[1]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 324, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[1]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 325, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[1]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 326, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[1]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 327, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[1]["COLUMN6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 328, "COLUMN_" + CaseCnt));

                Config.dtP1Oper1.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 329, "COLUMN_" + CaseCnt);
                Config.dtP1Oper1.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 330, "COLUMN_" + CaseCnt);
                Config.dtP1Oper1.Rows[2]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 331, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[2]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 332, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[2]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 333, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[2]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 334, "COLUMN_" + CaseCnt));
                Config.dtP1Oper1.Rows[2]["COLUMN6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 335, "COLUMN_" + CaseCnt));

                //Operation Condition(First Pass)[2]
                Config.dtP1Oper2.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 336, "COLUMN_" + CaseCnt);
                // dtP1Oper2 goes back to six columns and is filled from case rows 336 to 353, with
                // cell (r, c) coming from 336 + 6r + c. Row 1 starts at 342 and row 2 at 348.
                Config.dtP1Oper2.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 337, "COLUMN_" + CaseCnt);
                Config.dtP1Oper2.Rows[0]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 338, "COLUMN_" + CaseCnt));
                Config.dtP1Oper2.Rows[0]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 339, "COLUMN_" + CaseCnt));
                Config.dtP1Oper2.Rows[0]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 340, "COLUMN_" + CaseCnt));
                // Unlike dtP1Oper0 and dtP1Oper1, COLUMN5 of this table is copied as text without
                // the decimal helper. The same holds for rows 1 and 2 and for dtP2Oper2.
                Config.dtP1Oper2.Rows[0]["COLUMN5"] = Util.GetDtValue(Config.dtCase, 341, "COLUMN_" + CaseCnt);

                Config.dtP1Oper2.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 342, "COLUMN_" + CaseCnt);
                Config.dtP1Oper2.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 343, "COLUMN_" + CaseCnt);
                Config.dtP1Oper2.Rows[1]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 344, "COLUMN_" + CaseCnt));
                Config.dtP1Oper2.Rows[1]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 345, "COLUMN_" + CaseCnt));
                Config.dtP1Oper2.Rows[1]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 346, "COLUMN_" + CaseCnt));
                Config.dtP1Oper2.Rows[1]["COLUMN5"] = Util.GetDtValue(Config.dtCase, 347, "COLUMN_" + CaseCnt);

                Config.dtP1Oper2.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 348, "COLUMN_" + CaseCnt);
                Config.dtP1Oper2.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 349, "COLUMN_" + CaseCnt);
                Config.dtP1Oper2.Rows[2]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 350, "COLUMN_" + CaseCnt));
                Config.dtP1Oper2.Rows[2]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 351, "COLUMN_" + CaseCnt));
                Config.dtP1Oper2.Rows[2]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 352, "COLUMN_" + CaseCnt));
                Config.dtP1Oper2.Rows[2]["COLUMN5"] = Util.GetDtValue(Config.dtCase, 353, "COLUMN_" + CaseCnt);

                // dtP1Oper3 fills only COLUMN1 of rows 0 and 1, from case rows 354 and 355.
                Config.dtP1Oper3.Rows[0]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 354, "COLUMN_" + CaseCnt));
                Config.dtP1Oper3.Rows[1]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 355, "COLUMN_" + CaseCnt));

                //Energy  (1-Pass)[0]
                Config.dtP1CapitalCost.Rows[0]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 356, "COLUMN_" + CaseCnt));
                // dtP1CapitalCost fills COLUMN1 of rows 0 to 3 from case rows 356 to 359. The
                // table row is the case row minus 356.
                Config.dtP1CapitalCost.Rows[1]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 357, "COLUMN_" + CaseCnt));
                Config.dtP1CapitalCost.Rows[2]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 358, "COLUMN_" + CaseCnt));
                Config.dtP1CapitalCost.Rows[3]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 359, "COLUMN_" + CaseCnt));

                //energy boostr
                Config.dtP1ERD.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 360, "COLUMN_" + CaseCnt);
                // dtP1ERD takes two rows of five columns from case rows 360 to 369, with cell (r,
                // c) coming from 360 + 5r + c. COLUMN0 and COLUMN1 are text, and the rest are
                // numeric.
                Config.dtP1ERD.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 361, "COLUMN_" + CaseCnt);
                Config.dtP1ERD.Rows[0]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 362, "COLUMN_" + CaseCnt));
                Config.dtP1ERD.Rows[0]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 363, "COLUMN_" + CaseCnt));
                Config.dtP1ERD.Rows[0]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 364, "COLUMN_" + CaseCnt));


                Config.dtP1ERD.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 365, "COLUMN_" + CaseCnt);
                Config.dtP1ERD.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 366, "COLUMN_" + CaseCnt);
                Config.dtP1ERD.Rows[1]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 367, "COLUMN_" + CaseCnt));
                Config.dtP1ERD.Rows[1]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 368, "COLUMN_" + CaseCnt));
                Config.dtP1ERD.Rows[1]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 369, "COLUMN_" + CaseCnt));



                // The second-pass block starts here. Every second-pass cell reads the case row 75
                // below its first-pass partner. dtBase1_0 takes 370, which is 295 + 75, and
                // dtBase1_1 takes 371.
                Config.dtBase1_0.Rows[0][2] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 370, "COLUMN_" + CaseCnt));

                Config.dtBase1_1.Rows[0][1] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 371, "COLUMN_" + CaseCnt));

                //Operation Condition(Second Pass)[0]
                Config.dtP2Oper0.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 372, "COLUMN_" + CaseCnt);
                // dtP2Oper0 mirrors dtP1Oper0: cell (r, c) comes from 372 + 6r + c, and 372 is 297
                // + 75. COLUMN0 and COLUMN1 are text.
                Config.dtP2Oper0.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 373, "COLUMN_" + CaseCnt);
                Config.dtP2Oper0.Rows[0]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 374, "COLUMN_" + CaseCnt));
                Config.dtP2Oper0.Rows[0]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 375, "COLUMN_" + CaseCnt));
                Config.dtP2Oper0.Rows[0]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 376, "COLUMN_" + CaseCnt));
                Config.dtP2Oper0.Rows[0]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 377, "COLUMN_" + CaseCnt));

                Config.dtP2Oper0.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 378, "COLUMN_" + CaseCnt);
                Config.dtP2Oper0.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 379, "COLUMN_" + CaseCnt);
                Config.dtP2Oper0.Rows[1]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 380, "COLUMN_" + CaseCnt));
                Config.dtP2Oper0.Rows[1]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 381, "COLUMN_" + CaseCnt));
                Config.dtP2Oper0.Rows[1]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 382, "COLUMN_" + CaseCnt));
                Config.dtP2Oper0.Rows[1]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 383, "COLUMN_" + CaseCnt));

                Config.dtP2Oper0.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 384, "COLUMN_" + CaseCnt);
                Config.dtP2Oper0.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 385, "COLUMN_" + CaseCnt);
                Config.dtP2Oper0.Rows[2]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 386, "COLUMN_" + CaseCnt));
                Config.dtP2Oper0.Rows[2]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 387, "COLUMN_" + CaseCnt));
                Config.dtP2Oper0.Rows[2]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 388, "COLUMN_" + CaseCnt));
                Config.dtP2Oper0.Rows[2]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 389, "COLUMN_" + CaseCnt));

                //Operation Condition(Second Pass)[1]
                Config.dtP2Oper1.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 390, "COLUMN_" + CaseCnt);
                // dtP2Oper1 mirrors dtP1Oper1 with seven columns: cell (r, c) comes from 390 + 7r
                // + c, ending at case row 410.
                Config.dtP2Oper1.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 391, "COLUMN_" + CaseCnt);
                Config.dtP2Oper1.Rows[0]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 392, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[0]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 393, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[0]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 394, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[0]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 395, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[0]["COLUMN6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 396, "COLUMN_" + CaseCnt));

                Config.dtP2Oper1.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 397, "COLUMN_" + CaseCnt);
                Config.dtP2Oper1.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 398, "COLUMN_" + CaseCnt);
                Config.dtP2Oper1.Rows[1]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 399, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[1]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 400, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[1]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 401, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[1]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 402, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[1]["COLUMN6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 403, "COLUMN_" + CaseCnt));

                Config.dtP2Oper1.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 404, "COLUMN_" + CaseCnt);
                Config.dtP2Oper1.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 405, "COLUMN_" + CaseCnt);
                Config.dtP2Oper1.Rows[2]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 406, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[2]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 407, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[2]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 408, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[2]["COLUMN5"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 409, "COLUMN_" + CaseCnt));
                Config.dtP2Oper1.Rows[2]["COLUMN6"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 410, "COLUMN_" + CaseCnt));

                //Operation Condition(Second Pass)[2]
                Config.dtP2Oper2.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 411, "COLUMN_" + CaseCnt);
                // dtP2Oper2 mirrors dtP1Oper2: cell (r, c) comes from 411 + 6r + c. COLUMN5 is
                // stored as text in all three rows.
                Config.dtP2Oper2.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 412, "COLUMN_" + CaseCnt);
                Config.dtP2Oper2.Rows[0]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 413, "COLUMN_" + CaseCnt));
                Config.dtP2Oper2.Rows[0]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 414, "COLUMN_" + CaseCnt));
                Config.dtP2Oper2.Rows[0]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 415, "COLUMN_" + CaseCnt));
                Config.dtP2Oper2.Rows[0]["COLUMN5"] = Util.GetDtValue(Config.dtCase, 416, "COLUMN_" + CaseCnt);

                Config.dtP2Oper2.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 417, "COLUMN_" + CaseCnt);
                Config.dtP2Oper2.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 418, "COLUMN_" + CaseCnt);
                Config.dtP2Oper2.Rows[1]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 419, "COLUMN_" + CaseCnt));
                Config.dtP2Oper2.Rows[1]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 420, "COLUMN_" + CaseCnt));
                Config.dtP2Oper2.Rows[1]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 421, "COLUMN_" + CaseCnt));
                Config.dtP2Oper2.Rows[1]["COLUMN5"] = Util.GetDtValue(Config.dtCase, 422, "COLUMN_" + CaseCnt);

                Config.dtP2Oper2.Rows[2]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 423, "COLUMN_" + CaseCnt);
                Config.dtP2Oper2.Rows[2]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 424, "COLUMN_" + CaseCnt);
                Config.dtP2Oper2.Rows[2]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 425, "COLUMN_" + CaseCnt));
                Config.dtP2Oper2.Rows[2]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 426, "COLUMN_" + CaseCnt));
                Config.dtP2Oper2.Rows[2]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 427, "COLUMN_" + CaseCnt));
                Config.dtP2Oper2.Rows[2]["COLUMN5"] = Util.GetDtValue(Config.dtCase, 428, "COLUMN_" + CaseCnt);

                // dtP2Oper3 COLUMN1 of rows 0 and 1 takes case rows 429 and 430, which are 354 and
                // 355 plus 75.
                Config.dtP2Oper3.Rows[0]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 429, "COLUMN_" + CaseCnt));
                Config.dtP2Oper3.Rows[1]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 430, "COLUMN_" + CaseCnt));

                // dtP2CapitalCost COLUMN1 of rows 0 to 3 takes case rows 431 to 434.
                Config.dtP2CapitalCost.Rows[0]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 431, "COLUMN_" + CaseCnt));
                Config.dtP2CapitalCost.Rows[1]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 432, "COLUMN_" + CaseCnt));
                Config.dtP2CapitalCost.Rows[2]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 433, "COLUMN_" + CaseCnt));
                Config.dtP2CapitalCost.Rows[3]["COLUMN1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 434, "COLUMN_" + CaseCnt));

                // dtP2ERD mirrors dtP1ERD: cell (r, c) comes from 435 + 5r + c, ending at 444.
                Config.dtP2ERD.Rows[0]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 435, "COLUMN_" + CaseCnt);
                Config.dtP2ERD.Rows[0]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 436, "COLUMN_" + CaseCnt);
                Config.dtP2ERD.Rows[0]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 437, "COLUMN_" + CaseCnt));
                Config.dtP2ERD.Rows[0]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 438, "COLUMN_" + CaseCnt));
                Config.dtP2ERD.Rows[0]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 439, "COLUMN_" + CaseCnt));

                Config.dtP2ERD.Rows[1]["COLUMN0"] = Util.GetDtValue(Config.dtCase, 440, "COLUMN_" + CaseCnt);
                Config.dtP2ERD.Rows[1]["COLUMN1"] = Util.GetDtValue(Config.dtCase, 441, "COLUMN_" + CaseCnt);
                Config.dtP2ERD.Rows[1]["COLUMN2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 442, "COLUMN_" + CaseCnt));
                Config.dtP2ERD.Rows[1]["COLUMN3"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 443, "COLUMN_" + CaseCnt));
                Config.dtP2ERD.Rows[1]["COLUMN4"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 444, "COLUMN_" + CaseCnt));


                // Row 16 of dtPass is filled apart from the ten-row blocks, from case rows 445 to
                // 449. PASS1 and PASS2 take 445 and 446, UNIT takes 447 as text, and the GPM
                // columns take 448 and 449. dtPass needs at least 17 rows. No
                // dtPass_OnColumnChanged call follows these cells.
                Config.dtPass.Rows[16]["PASS1"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 445, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[16]["PASS2"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 446, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[16]["UNIT"] = Util.GetDtValue(Config.dtCase, 447, "COLUMN_" + CaseCnt);
                Config.dtPass.Rows[16]["P1_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 448, "COLUMN_" + CaseCnt));
                Config.dtPass.Rows[16]["P2_GPM"] =
                    Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 449, "COLUMN_" + CaseCnt));
                #endregion

                // numTemp_Validate is called once, after the temperature and every operating table
                // hold this case's values. It is called before the ion flag and quality text are
                // written again and before the unit-converted array rows are filled.
                numTemp_Validate();
                #region Mass Transfer Correlation
                // Row 462 is read again with the same TRUE-or-1 rule. Because this assignment
                // comes last, it is the value bchkIonAnalysis holds when the method returns.
                str = Util.GetDtValue(Config.dtCase, 462, "COLUMN_" + CaseCnt).ToUpper();

                if (str == "TRUE" || str == "1")
                {
                    Config.bchkIonAnalysis = true;
                }
                else
                {
                    Config.bchkIonAnalysis = false;
                }
                // Row 464 is stored again as plain text in dtQuality row 0, column 1. This write
                // comes after numTemp_Validate and is the last one to that cell.
                Config.dtQuality.Rows[0][1] = Util.GetDtValue(Config.dtCase, 464, "COLUMN_" + CaseCnt);
                #endregion

                #region Unit 변경

                // Rows 16 and 17 of each dtArray1 column are filled from the same case rows as
                // rows 3 and 4 of that column, passed through GGlobalFunc.MChangeUnit(1, value,
                // false). For ARRAY1 these are case rows 128 and 129. For column k they are 128 +
                // 5 × (k − 1) and 129 + 5 × (k − 1), ending at 163 and 164 for ARRAY8.
                Config.dtArray1.Rows[16]["ARRAY1"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 128, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[17]["ARRAY1"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 129, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[16]["ARRAY2"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 133, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[17]["ARRAY2"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 134, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[16]["ARRAY3"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 138, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[17]["ARRAY3"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 139, "COLUMN_" + CaseCnt))),
                    false);
                // Here the column name is spelled "ARRAY4", while the earlier block wrote
                // "Array4". The case-insensitive lookup resolves both spellings to the same
                // column.
                Config.dtArray1.Rows[16]["ARRAY4"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 143, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[17]["ARRAY4"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 144, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[16]["ARRAY5"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 148, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[17]["ARRAY5"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 149, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[16]["ARRAY6"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 153, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[17]["ARRAY6"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 154, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[16]["ARRAY7"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 158, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[17]["ARRAY7"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 159, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[16]["ARRAY8"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 163, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray1.Rows[17]["ARRAY8"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 164, "COLUMN_" + CaseCnt))),
                    false);
                // dtArray2 rows 16 and 17 follow the same scheme from case rows 168 + 5 × (k − 1)
                // and 169 + 5 × (k − 1). For example, ARRAY3 reads 178 and 179. Both array tables
                // need at least 18 rows, and the hybrid tables receive no converted rows.
                Config.dtArray2.Rows[16]["ARRAY1"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 168, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[17]["ARRAY1"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 169, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[16]["ARRAY2"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 173, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[17]["ARRAY2"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 174, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[16]["ARRAY3"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 178, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[17]["ARRAY3"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 179, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[16]["ARRAY4"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 183, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[17]["ARRAY4"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 184, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[16]["ARRAY5"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 188, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[17]["ARRAY5"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 189, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[16]["ARRAY6"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 193, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[17]["ARRAY6"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 194, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[16]["ARRAY7"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 198, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[17]["ARRAY7"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 199, "COLUMN_" + CaseCnt))),
                    false);
                Config.dtArray2.Rows[16]["ARRAY8"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 203, "COLUMN_" + CaseCnt))),
                    false);
                // ARRAY8 of dtArray2 reads case row 204, the last array row in dtCase, which
                // completes the unit-converted cells.
                Config.dtArray2.Rows[17]["ARRAY8"] =
                    GGlobalFunc.MChangeUnit(1,
                    Util.String2Double(Util.CSMCultureDeciSprate(Util.GetDtValue(Config.dtCase, 204, "COLUMN_" + CaseCnt))),
                    false);

                #endregion

            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception with its original stack trace, so the
                // caller sees where the load failed. Nothing is rolled back, so the tables stay as
                // described in the comment at the top of the try.
                throw;
            }
        }

    }
}
