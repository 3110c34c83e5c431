/*
 * Builds the unit-bearing captions of the cost result tables and grids from message keys, and sets
 * language-dependent fonts on the result spreadsheets. MCostHeaderSetUnit reads
 * cboUnit.SelectedIndex to choose between per-cubic-metre and per-kgal suffixes. It writes the
 * captions into the shared Config DataTables and straight into the fpResOper grids' column
 * headers. SetFont reads Config.Language to pick one regular and one bold font. It then applies
 * them to the column headers, footers and body cells of the FarPoint spread controls on the form.
 * Both methods only overwrite display text or styling; no values or calculations are touched.
 */
using System.Drawing;
using System.Windows.Forms;

using FarPoint.Win;
using FarPoint.Win.Spread;

using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Controls;

namespace BRARERIX.EVLAREL.RESULT.Forms
{
    public partial class frmResult
    {
        /// <summary>
        /// Fills the unit-bearing captions of the cost tables. Pass 1 writes the dtBase_4, dtBase_5
        /// and dtResCapital_0 tables and the fpResOper_0 caption, and every later pass writes the
        /// "1" tables and grid. With aintPass = 3, the second-pass tables get the same text twice.
        /// With aintPass of 0 or less, the loop is skipped and only the dtCost_0 labels are set.
        /// </summary>
        public void MCostHeaderSetUnit(int aintPass)
        {
            // Only i, L and strMessage take part in the result; strMessage is rebuilt from a fresh
            // message lookup before each write, so nothing carries over between captions.
            int i, k, L;
            string strMessage = "";

            // Runs once per pass. The counter starts at 1, so aintPass = 2 runs the first branch
            // once and the else branch once.
            for (i = 1; i <= aintPass; i++)
            {
                // The first pass targets the unsuffixed tables and fpResOper_0. Every later pass
                // targets the "1" variants, so extra passes beyond 2 only repeat the same writes.
                if (i == 1)
                {
                    //Secondary Pump 열 제목
                    k = 4;
                    strMessage = Util.GetMessage("COST.SS1C04");
                    strMessage = strMessage + " (m3/hr/block)";
                    // The flow caption lives in row 0 and the pressure caption in row 1 of the
                    // same table, so dtBase_4 must already hold at least two rows or the indexer
                    // throws.
                    Config.dtBase_4.Rows[0]["COLUMN0"] = strMessage;

                    strMessage = Util.GetMessage("COST.SS1C0401");
                    strMessage = strMessage + " (bar)";
                    Config.dtBase_4.Rows[1]["COLUMN0"] = strMessage;
                                  
                    //Power 열 제목
                    k = 5;
                    strMessage = Util.GetMessage("COST.SS1C05");
                    strMessage = strMessage + " (bar)";
                    Config.dtBase_5.Rows[0]["COLUMN0"] = strMessage;
                    
                    //Amortized Capitla 열 제목
                    k = 0;
                    strMessage = Util.GetMessage("COST.RT0C03");
                    // Index 0 appends "($/m3)" and index 1 appends "($/kgal)". Any other index,
                    // such as -1 with nothing selected, leaves the looked-up text with no unit
                    // suffix at all.
                    switch (cboUnit.SelectedIndex)
                    {
                        case 0:
                            strMessage = strMessage + " ($/m3)";
                            break;
                        case 1:
                            strMessage = strMessage + " ($/kgal)";
                            break;
                    }
                    // This write addresses the fourth column of row 0 by position. The matching
                    // write for dtResCapital1_0 uses the column name "COLUMN3" instead.
                    Config.dtResCapital_0.Rows[0][3] = strMessage;

                    k = 0;
                    strMessage = Util.GetMessage("COST.RP0C03");
                    switch (cboUnit.SelectedIndex)
                    {
                        case 0:
                            strMessage = strMessage + " ($/m3)";
                            break;
                        case 1:
                            strMessage = strMessage + " ($/kgal)";
                            break;
                    }
                    // The operating-cost caption is written into the grid's column header cell
                    // (row 0, column 3), not into a DataTable. It therefore appears without any
                    // data rebinding.
                    fpResOper_0.Sheets[0].ColumnHeader.Cells.Get(0, 3).Value = strMessage;
                }
                else
                {
                    //Secondary Pump 열 제목
                    k = 4;
                    strMessage = Util.GetMessage("COST.SS1C04");
                    strMessage = strMessage + " (m3/hr/block)";
                    // Same captions as the first pass, written to dtBase1_4; as there, the table
                    // needs rows 0 and 1 to exist.
                    Config.dtBase1_4.Rows[0]["COLUMN0"] = strMessage;

                    strMessage = Util.GetMessage("COST.SS1C0401");
                    strMessage = strMessage + " (bar)";
                    Config.dtBase1_4.Rows[1]["COLUMN0"] = strMessage;

                    //Power 열 제목
                    k = 5;
                    strMessage = Util.GetMessage("COST.SS1C05");
                    strMessage = strMessage + " (bar)";
                    Config.dtBase1_5.Rows[0]["COLUMN0"] = strMessage;
                    
                    //Amortized Capitla 열 제목
                    k = 0;
                    strMessage = Util.GetMessage("COST.RT0C03");
                    switch (cboUnit.SelectedIndex)
                    {
                        case 0:
                            strMessage = strMessage + " ($/m3)";
                            break;
                        case 1:
                            strMessage = strMessage + " ($/kgal)";
                            break;
                    }
                    // Row 0 of the second-pass capital table receives the amortized capital
                    // caption with the same unit choice as the first pass.
                    Config.dtResCapital1_0.Rows[0]["COLUMN3"] = strMessage;

                    k = 0;
                    strMessage = Util.GetMessage("COST.RP0C03");
                    switch (cboUnit.SelectedIndex)
                    {
                        case 0:
                            strMessage = strMessage + " ($/m3)";
                            break;
                        case 1:
                            strMessage = strMessage + " ($/kgal)";
                            break;
                    }
                    // Mirrors the first-pass header write on the second operating-cost grid,
                    // header row 0, column 3.
                    fpResOper1_0.Sheets[0].ColumnHeader.Cells.Get(0, 3).Value = strMessage;
                }
            }

            //Cost Capital & Operation & Water Price
            k = 0;
            // Runs after the pass loop regardless of aintPass, one caption per row of dtCost_0. An
            // empty table writes nothing.
            for (L = 0; L < Config.dtCost_0.Rows.Count; L++)
            {
                // Rows 0, 1 and 2 each get their own key. Every row from index 3 upward shares the
                // RC0R04 key, so a five-row table would show that label twice.
                if (L == 0)
                {
                    strMessage = Util.GetMessage("COST.RC0R01");
                }
                else if (L == 1)
                {
                    strMessage = Util.GetMessage("COST.RC0R02");
                }
                else if (L == 2)
                {
                    strMessage = Util.GetMessage("COST.RC0R03");
                }
                else
                {
                    strMessage = Util.GetMessage("COST.RC0R04");
                }
                // The unit depends on both the selection and the row. Rows 0 and 1 carry energy
                // per volume, and later rows carry cost per volume.
                switch (cboUnit.SelectedIndex)
                {
                    case 0:
                        // Example: SelectedIndex 0 with L = 1 yields the RC0R02 text plus "
                        // (kWh/m3)". With L = 2 it yields the RC0R03 text plus " ($/m3)".
                        switch (L)
                        {
                            case 0:
                            case 1:
                                strMessage = strMessage + " (kWh/m3)";
                                break;
                            default:
                                strMessage = strMessage + " ($/m3)";
                                break;
                        }
                        break;
                    case 1:
                        // Example: SelectedIndex 1 with L = 0 yields the RC0R01 text plus "
                        // (kWh/kgal)". With L = 3 it yields the RC0R04 text plus " ($/kgal)".
                        switch (L)
                        {
                            case 0:
                            case 1:
                                strMessage = strMessage + " (kWh/kgal)";
                                break;
                            default:
                                strMessage = strMessage + " ($/kgal)";
                                break;
                        }
                        break;
                }

                // Column COLUMN0 holds the row label. An unmatched SelectedIndex writes the bare
                // message here too.
                Config.dtCost_0.Rows[L]["COLUMN0"] = strMessage;
            }
        }

        /// <summary>
        /// Picks a regular/bold font pair by language and pushes it onto every result grid. Headers
        /// get bold, and footers and data cells get regular.
        /// </summary>
        private void SetFont()
        {
            // All four fonts are size 8, so the language choice changes only the typeface, not the
            // size.
            Font FONT_Large_Size = new Font("맑은 고딕", 8);
            Font FONT_Large_Bold_Size = new Font("맑은 고딕", 8, FontStyle.Bold);
            Font FONT_Small_Size = new Font("Tahoma", 8);
            Font FONT_Small_Bold_Size = new Font("Tahoma", 8, FontStyle.Bold);
            // The defaults start as the Tahoma pair, so any case that just breaks keeps Tahoma.
            Font Font_Current_Size = FONT_Small_Size;
            Font Font_Bold_Size = FONT_Small_Bold_Size;

            // Config.Language must be non-null because ToUpper is called on it directly. The
            // comparison is case-insensitive only through this upper-casing.
            switch (Config.Language.ToUpper())
            {
                case "ENGLISH":
                    Font_Current_Size = FONT_Small_Size;
                    Font_Bold_Size = FONT_Small_Bold_Size;
                    break;
                // Spanish, Simplified Chinese and Japanese fall through with no assignment and
                // keep the Tahoma defaults set above, the same result as English.
                case "SPANISH":
                    break;
                case "CHINESE(SIMPLIFIED)":
                    break;
                // Korean is the only case that switches to the first, Korean-named typeface.
                case "KOREAN":
                    Font_Current_Size = FONT_Large_Size;
                    Font_Bold_Size = FONT_Large_Bold_Size;
                    break;
                case "JAPANESE":
                    break;
                default:
                    Font_Current_Size = FONT_Small_Size;
                    Font_Bold_Size = FONT_Small_Bold_Size;
                    break;
            }

            //Pass13
            fpPassArrRes.Sheets[0].ColumnHeader.Cells.Get(0, 0, 1, fpPassArrRes.Sheets[0].Columns.Count - 1).Font = Font_Bold_Size;
            // Sheets 0 and 1 style header rows 0 through 1, covering two header rows. The range
            // end uses Columns.Count - 1 so every column is included.
            fpPassArrRes.Sheets[1].ColumnHeader.Cells.Get(0, 0, 1, fpPassArrRes.Sheets[1].Columns.Count - 1).Font = Font_Bold_Size;

            // Sheets 2 through 17 style only header row 0. fpPassArrRes therefore needs at least
            // 18 sheets, or Sheets[n] throws.
            fpPassArrRes.Sheets[2].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[2].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[3].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[3].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[4].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[4].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[5].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[5].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[6].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[6].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[7].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[7].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[8].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[8].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[9].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[9].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[10].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[10].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[11].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[11].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[12].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[12].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[13].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[13].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[14].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[14].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[15].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[15].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[16].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[16].Columns.Count - 1).Font = Font_Bold_Size;
            fpPassArrRes.Sheets[17].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[17].Columns.Count - 1).Font = Font_Bold_Size;

            // The ion, scale and cost grids are styled on their first sheet only.
            fpIonRes0.Sheets[0].ColumnHeader.Cells.Get(0, 0, 0, fpIonRes0.Sheets[0].Columns.Count - 1).Font = Font_Bold_Size;
            fpIonRes1.Sheets[0].ColumnHeader.Cells.Get(0, 0, 0, fpIonRes1.Sheets[0].Columns.Count - 1).Font = Font_Bold_Size;
            fpScale.Sheets[0].ColumnHeader.Cells.Get(0, 0, 0, fpScale.Sheets[0].Columns.Count - 1).Font = Font_Bold_Size;
            fpCost_0.Sheets[0].ColumnHeader.Cells.Get(0, 0, 0, fpCost_0.Sheets[0].Columns.Count - 1).Font = Font_Bold_Size;

            // Both capital grids get the bold header on row 0 of sheet 0.
            fpResCapital_0.Sheets[0].ColumnHeader.Cells.Get(0, 0, 0, fpResCapital_0.Sheets[0].Columns.Count - 1).Font = Font_Bold_Size;
            fpResCapital1_0.Sheets[0].ColumnHeader.Cells.Get(0, 0, 0, fpResCapital1_0.Sheets[0].Columns.Count - 1).Font = Font_Bold_Size;

            fpResOper_0.Sheets[0].ColumnHeader.Cells.Get(0, 0, 0, fpResOper_0.Sheets[0].Columns.Count - 1).Font = Font_Bold_Size;
            fpResOper1_0.Sheets[0].ColumnHeader.Cells.Get(0, 0, 0, fpResOper1_0.Sheets[0].Columns.Count - 1).Font = Font_Bold_Size;

            //Pass13
            fpPassArrRes.Sheets[0].ColumnHeader.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[0].Columns.Count - 1).Font = Font_Bold_Size;
            // Footers use the regular font. Only sheets 0 and 1 of fpPassArrRes and fpCost_0 have
            // their footer row 0 styled here.
            fpPassArrRes.Sheets[0].ColumnFooter.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[0].Columns.Count - 1).Font = Font_Current_Size;
            fpPassArrRes.Sheets[1].ColumnFooter.Cells.Get(0, 0, 0, fpPassArrRes.Sheets[1].Columns.Count - 1).Font = Font_Current_Size;

            // The cost grid's footer row 0 is set to the regular font across all its columns.
            fpCost_0.Sheets[0].ColumnFooter.Cells.Get(0, 0, 0, fpCost_0.Sheets[0].Columns.Count - 1).Font = Font_Current_Size;

            // The Rows.Count > 0 guard is needed because an empty sheet would give Rows.Count - 1
            // = -1 as the range's last row. Each non-empty sheet has all of its data cells set to
            // the regular font.
            if (fpPassArrRes.Sheets[0].Rows.Count > 0) fpPassArrRes.Sheets[0].Cells.Get(0, 0, fpPassArrRes.Sheets[0].Rows.Count - 1, fpPassArrRes.Sheets[0].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[1].Rows.Count > 0) fpPassArrRes.Sheets[1].Cells.Get(0, 0, fpPassArrRes.Sheets[1].Rows.Count - 1, fpPassArrRes.Sheets[1].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[2].Rows.Count > 0) fpPassArrRes.Sheets[2].Cells.Get(0, 0, fpPassArrRes.Sheets[2].Rows.Count - 1, fpPassArrRes.Sheets[2].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[3].Rows.Count > 0) fpPassArrRes.Sheets[3].Cells.Get(0, 0, fpPassArrRes.Sheets[3].Rows.Count - 1, fpPassArrRes.Sheets[3].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[4].Rows.Count > 0) fpPassArrRes.Sheets[4].Cells.Get(0, 0, fpPassArrRes.Sheets[4].Rows.Count - 1, fpPassArrRes.Sheets[4].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[5].Rows.Count > 0) fpPassArrRes.Sheets[5].Cells.Get(0, 0, fpPassArrRes.Sheets[5].Rows.Count - 1, fpPassArrRes.Sheets[5].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[6].Rows.Count > 0) fpPassArrRes.Sheets[6].Cells.Get(0, 0, fpPassArrRes.Sheets[6].Rows.Count - 1, fpPassArrRes.Sheets[6].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[7].Rows.Count > 0) fpPassArrRes.Sheets[7].Cells.Get(0, 0, fpPassArrRes.Sheets[7].Rows.Count - 1, fpPassArrRes.Sheets[7].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[8].Rows.Count > 0) fpPassArrRes.Sheets[8].Cells.Get(0, 0, fpPassArrRes.Sheets[8].Rows.Count - 1, fpPassArrRes.Sheets[8].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[9].Rows.Count > 0) fpPassArrRes.Sheets[9].Cells.Get(0, 0, fpPassArrRes.Sheets[9].Rows.Count - 1, fpPassArrRes.Sheets[9].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[10].Rows.Count > 0) fpPassArrRes.Sheets[10].Cells.Get(0, 0, fpPassArrRes.Sheets[10].Rows.Count - 1, fpPassArrRes.Sheets[10].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[11].Rows.Count > 0) fpPassArrRes.Sheets[11].Cells.Get(0, 0, fpPassArrRes.Sheets[11].Rows.Count - 1, fpPassArrRes.Sheets[11].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[12].Rows.Count > 0) fpPassArrRes.Sheets[12].Cells.Get(0, 0, fpPassArrRes.Sheets[12].Rows.Count - 1, fpPassArrRes.Sheets[12].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[13].Rows.Count > 0) fpPassArrRes.Sheets[13].Cells.Get(0, 0, fpPassArrRes.Sheets[13].Rows.Count - 1, fpPassArrRes.Sheets[13].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[14].Rows.Count > 0) fpPassArrRes.Sheets[14].Cells.Get(0, 0, fpPassArrRes.Sheets[14].Rows.Count - 1, fpPassArrRes.Sheets[14].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[15].Rows.Count > 0) fpPassArrRes.Sheets[15].Cells.Get(0, 0, fpPassArrRes.Sheets[15].Rows.Count - 1, fpPassArrRes.Sheets[15].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[16].Rows.Count > 0) fpPassArrRes.Sheets[16].Cells.Get(0, 0, fpPassArrRes.Sheets[16].Rows.Count - 1, fpPassArrRes.Sheets[16].Columns.Count - 1).Font = Font_Current_Size;
            if (fpPassArrRes.Sheets[17].Rows.Count > 0) fpPassArrRes.Sheets[17].Cells.Get(0, 0, fpPassArrRes.Sheets[17].Rows.Count - 1, fpPassArrRes.Sheets[17].Columns.Count - 1).Font = Font_Current_Size;

            // Same guarded body styling for the single-sheet ion, scale and cost grids. Rows added
            // after this call are not covered by these range assignments.
            if (fpIonRes0.Sheets[0].Rows.Count > 0) fpIonRes0.Sheets[0].Cells.Get(0, 0, fpIonRes0.Sheets[0].Rows.Count - 1, fpIonRes0.Sheets[0].Columns.Count - 1).Font = Font_Current_Size;
            if (fpIonRes1.Sheets[0].Rows.Count > 0) fpIonRes1.Sheets[0].Cells.Get(0, 0, fpIonRes1.Sheets[0].Rows.Count - 1, fpIonRes1.Sheets[0].Columns.Count - 1).Font = Font_Current_Size;
            if (fpScale.Sheets[0].Rows.Count > 0) fpScale.Sheets[0].Cells.Get(0, 0, fpScale.Sheets[0].Rows.Count - 1, fpScale.Sheets[0].Columns.Count - 1).Font = Font_Current_Size;
            if (fpCost_0.Sheets[0].Rows.Count > 0) fpCost_0.Sheets[0].Cells.Get(0, 0, fpCost_0.Sheets[0].Rows.Count - 1, fpCost_0.Sheets[0].Columns.Count - 1).Font = Font_Current_Size;

            // The second capital grid's range takes its last column from fpResCapital_0. The
            // column span is therefore that grid's count, not fpResCapital1_0's own.
            if (fpResCapital_0.Sheets[0].Rows.Count > 0) fpResCapital_0.Sheets[0].Cells.Get(0, 0, fpResCapital_0.Sheets[0].Rows.Count - 1, fpResCapital_0.Sheets[0].Columns.Count - 1).Font = Font_Current_Size;
            if (fpResCapital1_0.Sheets[0].Rows.Count > 0) fpResCapital1_0.Sheets[0].Cells.Get(0, 0, fpResCapital1_0.Sheets[0].Rows.Count - 1, fpResCapital_0.Sheets[0].Columns.Count - 1).Font = Font_Current_Size;

            // The operating-cost grids get their body font last, each guarded against an empty
            // sheet.
            if (fpResOper_0.Sheets[0].Rows.Count > 0) fpResOper_0.Sheets[0].Cells.Get(0, 0, fpResOper_0.Sheets[0].Rows.Count - 1, fpResOper_0.Sheets[0].Columns.Count - 1).Font = Font_Current_Size;
            if (fpResOper1_0.Sheets[0].Rows.Count > 0) fpResOper1_0.Sheets[0].Cells.Get(0, 0, fpResOper1_0.Sheets[0].Rows.Count - 1, fpResOper1_0.Sheets[0].Columns.Count - 1).Font = Font_Current_Size;

            // Sheet 0 of fpPassArrRes receives the regular body font again under the same
            // empty-sheet guard.
            if (fpPassArrRes.Sheets[0].Rows.Count > 0) fpPassArrRes.Sheets[0].Cells.Get(0, 0, fpPassArrRes.Sheets[0].Rows.Count - 1, fpPassArrRes.Sheets[0].Columns.Count - 1).Font = Font_Current_Size; 
        }
    }
}
