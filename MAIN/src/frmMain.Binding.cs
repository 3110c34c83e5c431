/*
 * Binds the main form's grid sheets to DataTables held on Config, then sizes them and sets their
 * fonts. SpreadBinding takes a section key. For the matching case it sets the first sheet's
 * DataSource, sets column widths, and hides columns or rows by giving them a width or height of 0.
 * The water profile case also copies stored values and a checkbox state from Config into the input
 * controls. SetFont picks a font family from Config.Language and applies it to grid headers, grid
 * cells and the other form controls. Its cell ranges come from each sheet's row and column counts
 * at the moment it runs, so cells added to a sheet later are not covered by that call.
 */
using System;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Class;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Controls;

namespace MAIN
{
    public partial class frmMain
    {
        /// <summary>
        /// Binds and lays out the grid or grids for one section key. The key is matched exactly and
        /// case-sensitively against the case labels; a key that matches none of them changes
        /// nothing. Each case works only on Sheets[0] of its grid and reads its table straight from
        /// Config, so the table must already be filled before this is called.
        /// </summary>
        private void SpreadBinding(String SpName_Normal)
        {
            switch (SpName_Normal)
            {
                // The water profile section fills the ion grid and then pushes the stored feed pH,
                // temperature and ion-analysis settings from Config into the input controls.
                case "WATERPROFILE":
                    if (fpCation != null)
                    {
                        // After binding, column 0 is 60 wide and columns 1 to 4 are 65 wide.
                        // Columns 5 to 8 get width 0, so they stay in the sheet but are not shown;
                        // for example, a 9-column table shows only columns 0 to 4.
                        fpCation.Sheets[0].DataSource = Config.dtIonsP;
                        fpCation.Sheets[0].Columns.Get(0).Width = 60;
                        fpCation.Sheets[0].Columns.Get(1, 4).Width = 65;
                        fpCation.Sheets[0].Columns.Get(5, 8).Width = 0;
                        // Rows 16 and 17 get height 0 and are hidden the same way, so the bound
                        // table needs at least 18 rows for this range to match real rows.
                        fpCation.Sheets[0].Rows.Get(16, 17).Height = 0;

                        // These three strings read row 0 of dtWaterProfile, so that table must
                        // hold at least one row before this case runs, or the indexer throws
                        // before the try block is reached.
                        String strFeedpH = Config.dtWaterProfile.Rows[0]["FEED_PH"].ToString();
                        String strTemp = Config.dtWaterProfile.Rows[0]["TEMPC"].ToString();
                        String strTempF = Config.dtWaterProfile.Rows[0]["TEMPF"].ToString();


                        // Each assignment below casts a stored double to decimal. If any one of
                        // them throws, the remaining assignments in the block are skipped and the
                        // exception is discarded. For example, a failure on numTemp leaves
                        // numSystemTemp and chkIonAnalysis showing their previous values.
                        try
                        {
                            numFeedpH.Value = (decimal)Config.dFeedpH;
                            numTemp.Value = (decimal)Config.dTemp;
                            // Temperature and system temperature each get both a Value and a
                            // separate UserData from Config, and the two are kept as distinct
                            // stored values.
                            numTemp.UserData = (decimal)Config.dTempUserData;
                            numSystemTemp.Value = (decimal)Config.dSystemTemp;
                            numSystemTemp.UserData = (decimal)Config.dSystemTempUserData;
                            chkIonAnalysis.Checked = Config.bchkIonAnalysis;
                        }
                        catch (Exception) { };
                    }
                    break;

                // The pass design grid is bound and laid out here; it is the only grid in this
                // method that is explicitly refreshed afterwards.
                case "PASS":
                    if (fpPass != null)
                    {
                        fpPass.Sheets[0].DataSource = Config.dtPass;
                        // Column 0 is 197 wide and columns 1 to 3 are 88 wide. Column 2 is then
                        // hidden through Visible rather than width, so its width setting only
                        // takes effect if it is made visible again.
                        fpPass.Sheets[0].Columns.Get(0).Width = 197;
                        fpPass.Sheets[0].Columns.Get(1, 3).Width = 88;
                        // Columns 4 and 5 are collapsed to width 0, and rows 10 to 15 to height 0.
                        // A table with 16 or more rows therefore shows rows 0 to 9 and anything
                        // from row 16 on.
                        fpPass.Sheets[0].Columns.Get(4, 5).Width = 0;
                        fpPass.Sheets[0].Columns.Get(2).Visible = false;
                        fpPass.Sheets[0].Rows.Get(10, 15).Height = 0;
                        fpPass.Refresh();
                    }
                    break;

                // This case has no null check, unlike the water profile and pass cases, so
                // fpArray1 must already exist when "ARRAY1" is passed.
                case "ARRAY1":
                    fpArray1.Sheets[0].DataSource = Config.dtArray1;
                    fpArray1.Sheets[0].Columns.Get(0).Width = 168;
                    fpArray1.Sheets[0].Columns.Get(1).Width = 90;
                    // Every column from index 2 to the last is collapsed, whatever the bound
                    // table's column count is. With 10 columns, for example, this is Get(2, 9),
                    // which leaves only columns 0 and 1 (168 and 90 wide) visible.
                    fpArray1.Sheets[0].Columns.Get(2, fpArray1.Sheets[0].Columns.Count - 1).Width = 0;
                    // Rows 5 to 20 and then 21 to 22 are collapsed in two calls, which together
                    // cover rows 5 through 22. Rows 0 to 4 stay visible, as does any row past 22.
                    fpArray1.Sheets[0].Rows.Get(5, 20).Height = 0;
                    fpArray1.Sheets[0].Rows.Get(21, 22).Height = 0;
                    break;

                // This mirrors ARRAY1 exactly for the second pass's array table, with the same
                // widths and hidden ranges, so a layout change to one normally belongs in both.
                case "ARRAY2":
                    fpArray2.Sheets[0].DataSource = Config.dtArray2;
                    fpArray2.Sheets[0].Columns.Get(0).Width = 168;
                    fpArray2.Sheets[0].Columns.Get(1).Width = 90;
                    fpArray2.Sheets[0].Columns.Get(2, fpArray2.Sheets[0].Columns.Count - 1).Width = 0;
                    fpArray2.Sheets[0].Rows.Get(5, 20).Height = 0;
                    fpArray2.Sheets[0].Rows.Get(21, 22).Height = 0;
                    break;

                // The feed water quality grid only gets its first three column widths set; it
                // hides no columns or rows and has no null check.
                case "QUALITY":
                    fpQuality.Sheets[0].DataSource = Config.dtQuality;
                    fpQuality.Sheets[0].Columns.Get(0).Width = 65;
                    fpQuality.Sheets[0].Columns.Get(1).Width = 70;
                    fpQuality.Sheets[0].Columns.Get(2).Width = 57;
                    break;

                // The first hybrid configuration table is bound, and only its first two rows are
                // left visible.
                case "HYBRID1":
                    fpHybrid1.Sheets[0].DataSource = Config.dtHybrid1;                    
                    // Keeps only the first two rows visible. With fewer than three rows the end
                    // index is below the start (for 1 row, Get(2, 0)), so the range is only taken
                    // when there are at least three rows.
                    if (Config.dtHybrid1.Rows.Count > 2)
                    {
                        fpHybrid1.Sheets[0].Rows.Get(2, Config.dtHybrid1.Rows.Count-1).Height = 0;
                    }
                    break;

                // The second hybrid table is bound and collapsed from row 2 to the table's last
                // row, in the same way as HYBRID1. Here the range is only taken when the bound
                // sheet has any rows.
                case "HYBRID2":
                    fpHybrid2.Sheets[0].DataSource = Config.dtHybrid2;
                    if (fpHybrid2.Sheets[0].Rows.Count > 0)
                    {
                        fpHybrid2.Sheets[0].Rows.Get(2, Config.dtHybrid2.Rows.Count - 1).Height = 0;
                    }                
                    break;
                // The scaling grid shows column 0 at 100 wide and columns 1 and 2 at 120 wide,
                // while column 3 is collapsed.
                case "SCALE":
                    if (fpScale != null)
                    {
                        fpScale.Sheets[0].DataSource = Config.dtScale;
                        fpScale.Sheets[0].Columns.Get(0).Width = 100;
                        fpScale.Sheets[0].Columns.Get(1, 2).Width = 120;
                        fpScale.Sheets[0].Columns.Get(3).Width = 0;
                    }
                    break;
                // Capital cost has one grid per pass. Each grid is checked for null on its own, so
                // a missing pass-2 grid does not stop pass 1 from being bound.
                case "CAPITALCOST": 
                    if (fpP1CapitalCost != null)
                    {
                        fpP1CapitalCost.Sheets[0].DataSource = Config.dtP1CapitalCost;
                        fpP1CapitalCost.Sheets[0].Columns.Get(0).Width = 180;
                        fpP1CapitalCost.Sheets[0].Columns.Get(1).Width = 150;
                        // Rows 0 to 2 are set to a fixed height of 18 and row 3 is collapsed, so
                        // the shown table is at most three rows plus any rows past index 3.
                        fpP1CapitalCost.Sheets[0].Rows.Get(0, 2).Height = 18;
                        fpP1CapitalCost.Sheets[0].Rows.Get(3).Height = 0;
                    }

                    // This is the pass-2 copy of the block above, with identical widths and row
                    // heights, bound to the P2 table.
                    if (fpP2CapitalCost != null)
                    {
                        fpP2CapitalCost.Sheets[0].DataSource = Config.dtP2CapitalCost;
                        fpP2CapitalCost.Sheets[0].Columns.Get(0).Width = 180;
                        fpP2CapitalCost.Sheets[0].Columns.Get(1).Width = 150;
                        fpP2CapitalCost.Sheets[0].Rows.Get(0, 2).Height = 18;
                        fpP2CapitalCost.Sheets[0].Rows.Get(3).Height = 0;
                    }
                    break;   
                // This operation cost section uses the same per-pass pattern: two grids, each
                // null-checked on its own. Columns 0 and 1 are 180 and 170 wide, and rows 0 and 1
                // get height 18.
                case "OPER3":
                    if (fpP1Oper3 != null)
                    {
                        fpP1Oper3.Sheets[0].DataSource = Config.dtP1Oper3;
                        fpP1Oper3.Sheets[0].Columns.Get(0).Width = 180;
                        fpP1Oper3.Sheets[0].Columns.Get(1).Width = 170;
                        fpP1Oper3.Sheets[0].Rows.Get(0, 1).Height = 18;
                    }

                    if (fpP2Oper3 != null)
                    {
                        fpP2Oper3.Sheets[0].DataSource = Config.dtP2Oper3;
                        fpP2Oper3.Sheets[0].Columns.Get(0).Width = 180;
                        fpP2Oper3.Sheets[0].Columns.Get(1).Width = 170;
                        fpP2Oper3.Sheets[0].Rows.Get(0, 1).Height = 18;
                    }
                    break;   
                // The OPER0 tables use a narrow 30-wide column 0, a 150-wide column 1 and four
                // 84-wide columns (2 to 5). Rows 0 to 7 are given height 20.
                case "OPER0":
                    if (fpP1Oper0 != null)
                    {
                        fpP1Oper0.Sheets[0].DataSource = Config.dtP1Oper0;
                        fpP1Oper0.Sheets[0].Columns.Get(0).Width = 30;
                        fpP1Oper0.Sheets[0].Columns.Get(1).Width = 150;
                        fpP1Oper0.Sheets[0].Columns.Get(2,5).Width = 84;
                        // Row heights are set only for rows 0 to 7 here, so any further rows keep
                        // the sheet's default height.
                        fpP1Oper0.Sheets[0].Rows.Get(0, 7).Height = 20;
                    }

                    if (fpP2Oper0 != null)
                    {
                        fpP2Oper0.Sheets[0].DataSource = Config.dtP2Oper0;
                        fpP2Oper0.Sheets[0].Columns.Get(0).Width = 30;
                        fpP2Oper0.Sheets[0].Columns.Get(1).Width = 150;
                        fpP2Oper0.Sheets[0].Columns.Get(2, 5).Width = 84;
                        fpP2Oper0.Sheets[0].Rows.Get(0, 7).Height = 20;
                    }
                    break;  
                // The OPER1 layout sets seven columns of differing widths (30, 105, three at 80,
                // 92, 78) and gives rows 0 to 2 height 20, in the same way for both passes.
                case "OPER1":
                    if (fpP1Oper1 != null)
                    {
                        fpP1Oper1.Sheets[0].DataSource = Config.dtP1Oper1;
                        fpP1Oper1.Sheets[0].Columns.Get(0).Width = 30;
                        fpP1Oper1.Sheets[0].Columns.Get(1).Width = 105;
                        // The range Get(2, 4) is inclusive at both ends, so it sets three columns
                        // to 80.
                        fpP1Oper1.Sheets[0].Columns.Get(2, 4).Width = 80;
                        fpP1Oper1.Sheets[0].Columns.Get(5).Width = 92;
                        fpP1Oper1.Sheets[0].Columns.Get(6).Width = 78;
                        fpP1Oper1.Sheets[0].Rows.Get(0, 2).Height = 20;
                    }

                    if (fpP2Oper1 != null)
                    {
                        fpP2Oper1.Sheets[0].DataSource = Config.dtP2Oper1;
                        fpP2Oper1.Sheets[0].Columns.Get(0).Width = 30;
                        fpP2Oper1.Sheets[0].Columns.Get(1).Width = 105;
                        fpP2Oper1.Sheets[0].Columns.Get(2, 4).Width = 80;
                        fpP2Oper1.Sheets[0].Columns.Get(5).Width = 92;
                        fpP2Oper1.Sheets[0].Columns.Get(6).Width = 78;
                        fpP2Oper1.Sheets[0].Rows.Get(0, 2).Height = 20;
                    }
                    break;  
                // The OPER2 layout matches OPER0 in columns 0 and 1, but uses 91-wide data columns
                // and sets heights only for rows 0 to 2.
                case "OPER2":
                    if (fpP1Oper2 != null)
                    {
                        fpP1Oper2.Sheets[0].DataSource = Config.dtP1Oper2;
                        fpP1Oper2.Sheets[0].Columns.Get(0).Width = 30;
                        fpP1Oper2.Sheets[0].Columns.Get(1).Width = 150;
                        fpP1Oper2.Sheets[0].Columns.Get(2, 5).Width = 91;
                        fpP1Oper2.Sheets[0].Rows.Get(0, 2).Height = 20;
                    }

                    if (fpP2Oper2 != null)
                    {
                        fpP2Oper2.Sheets[0].DataSource = Config.dtP2Oper2;
                        fpP2Oper2.Sheets[0].Columns.Get(0).Width = 30;
                        fpP2Oper2.Sheets[0].Columns.Get(1).Width = 150;
                        fpP2Oper2.Sheets[0].Columns.Get(2, 5).Width = 91;
                        fpP2Oper2.Sheets[0].Rows.Get(0, 2).Height = 20;
                    }
                    break; 
                // The energy recovery tables have one grid per pass, with column 0 at 30, column 1
                // at 120, columns 2 to 4 at 84, and rows 0 and 1 at height 20.
                case "ERD":
                    if (fpP1ERD != null)
                    {
                        fpP1ERD.Sheets[0].DataSource = Config.dtP1ERD;
                        fpP1ERD.Sheets[0].Columns.Get(0).Width = 30;
                        fpP1ERD.Sheets[0].Columns.Get(1).Width = 120;
                        fpP1ERD.Sheets[0].Columns.Get(2, 4).Width = 84;
                        fpP1ERD.Sheets[0].Rows.Get(0, 1).Height = 20;
                    }

                    if (fpP2ERD != null)
                    {
                        fpP2ERD.Sheets[0].DataSource = Config.dtP2ERD;
                        fpP2ERD.Sheets[0].Columns.Get(0).Width = 30;
                        fpP2ERD.Sheets[0].Columns.Get(1).Width = 120;
                        fpP2ERD.Sheets[0].Columns.Get(2, 4).Width = 84;
                        fpP2ERD.Sheets[0].Rows.Get(0, 1).Height = 20;
                    }
                    break;  
            }            
        }
        /// <summary>
        /// Applies language-dependent fonts to every grid and to the labeled controls on the form.
        /// None of the grids or controls used below are null-checked, so all of them must exist
        /// when this runs.
        /// </summary>
        private void SetFont()
        {
            // The en* fonts use one family and the as* fonts use Tahoma, each in regular and bold
            // at 8 and 9 points. New Font objects are created on every call and shared by
            // reference across many controls.
            System.Drawing.Font enFont = new System.Drawing.Font("맑은 고딕", 8);
            System.Drawing.Font enFontBold = new System.Drawing.Font("맑은 고딕", 8, System.Drawing.FontStyle.Bold);

            System.Drawing.Font enFont1 = new System.Drawing.Font("맑은 고딕", 9);
            System.Drawing.Font enFont1Bold = new System.Drawing.Font("맑은 고딕", 9, System.Drawing.FontStyle.Bold);

            System.Drawing.Font asFont = new System.Drawing.Font("Tahoma", 8);
            System.Drawing.Font asFontBold = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Bold);

            System.Drawing.Font asFont1 = new System.Drawing.Font("Tahoma", 9);
            System.Drawing.Font asFont1Bold = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold);

            System.Drawing.Font asFontScale = new System.Drawing.Font("Tahoma", 5.25f);

            // The lang* variables start out as the Tahoma set, so any language that does not
            // reassign them keeps Tahoma.
            System.Drawing.Font langFont1 = asFont1;
            System.Drawing.Font langFont1Bold = asFont1Bold;
            System.Drawing.Font langFont = asFont;
            System.Drawing.Font langFontBold = asFontBold;

            // Only "Korean" switches to the en* family. "English", "Spanish",
            // "Chinese(Simplified)", "Japanese" and any other value all end up with Tahoma. For
            // example, Language = "Japanese" takes its empty case and keeps the initial Tahoma
            // assignment.
            switch (Config.Language)
            {
                case "English":
                    langFont = asFont;
                    langFontBold = asFontBold;
                    langFont1 = asFont1;
                    langFont1Bold = asFont1Bold;
                    break;
                case "Spanish":
                    break;
                case "Chinese(Simplified)":
                    break;
                case "Korean":
                    langFont = enFont;
                    langFontBold = enFontBold;
                    langFont1 = enFont1;
                    langFont1Bold = enFont1Bold;
                    break;
                case "Japanese":
                    break;
                default:
                    langFont = asFont;
                    langFontBold = asFontBold;
                    langFont1 = asFont1;
                    langFont1Bold = asFont1Bold;
                    break;
            }

            //Ion Analysis-Tapwater TDS/Ion
            for (int lp = 0; fpCation.Sheets[0].Columns.Count > lp; lp++)
            {
                // The ion grid's header fonts are set cell by cell across header row 0, one column
                // at a time up to the sheet's current column count.
                fpCation.Sheets[0].ColumnHeader.Cells.Get(0, lp).Font = langFont1Bold;
            }

            //Feed Water Quality
            for (int lp = 0; fpQuality.Sheets[0].Columns.Count > lp; lp++)
            {
                // The quality grid's headers use the same per-cell loop, with the 9-point bold
                // font.
                fpQuality.Sheets[0].ColumnHeader.Cells.Get(0, lp).Font = langFont1Bold;
            }

            //Pass Design Info
            fpPass.Sheets[0].ColumnHeader.Columns[-1].Font = langFont1Bold;

            //Array Config Pass1(Auto)
            fpArray1.Sheets[0].ColumnHeader.Columns[-1].Font = langFont1Bold;

            //Array Config Pass2(Auto)
            fpArray2.Sheets[0].ColumnHeader.Columns[-1].Font = langFont1Bold;

            //Hybrid1 Config
            fpHybrid1.Sheets[0].ColumnHeader.Columns[-1].Font = langFont1Bold;

            //Hybrid2 Config
            fpHybrid2.Sheets[0].ColumnHeader.Columns[-1].Font = langFont1Bold;
            //Scaling Calculation
            fpScale.Sheets[0].ColumnHeader.Columns[-1].Font = langFont1Bold;

            //Capital Cost
            
            fpP1CapitalCost.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;
            // The capital cost headers use the 8-point bold font, while the earlier grids use the
            // 9-point bold font.
            fpP2CapitalCost.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;
            
            // The operation cost and energy recovery grids for both passes also get the 8-point
            // bold header font, set through the same Columns[-1] form used for the grids above.
            fpP1Oper3.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;
            fpP2Oper3.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;
            fpP1Oper0.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;
            fpP2Oper0.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;
            fpP1Oper1.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;
            fpP2Oper1.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;
            fpP1Oper2.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;
            fpP2Oper2.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;
            fpP1ERD.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;
            fpP2ERD.Sheets[0].ColumnHeader.Columns[-1].Font = langFontBold;


            //Ion Analysis
            fpCation.Sheets[0].Cells.Get(0, 0, fpCation.Sheets[0].Rows.Count == 0 ? 0 : fpCation.Sheets[0].Rows.Count - 1, fpCation.Sheets[0].Columns.Count - 1).Font = langFont1;            
            //Pass Design
            fpPass.Sheets[0].Cells.Get(0, 0, fpPass.Sheets[0].Rows.Count == 0 ? 0 : fpPass.Sheets[0].Rows.Count - 1, fpPass.Sheets[0].Columns.Count - 1).Font = langFont1;
            //Array Config Pass1(Auto)
            fpArray1.Sheets[0].Cells.Get(0, 0, fpArray1.Sheets[0].Rows.Count == 0 ? 0 : fpArray1.Sheets[0].Rows.Count - 1, fpArray1.Sheets[0].Columns.Count - 1).Font = langFont1;
            //Array Config Pass2(Auto)
            fpArray2.Sheets[0].Cells.Get(0, 0, fpArray2.Sheets[0].Rows.Count == 0 ? 0 : fpArray2.Sheets[0].Rows.Count - 1, fpArray2.Sheets[0].Columns.Count - 1).Font = langFont1;
            //Feed Water Quality
            fpQuality.Sheets[0].Cells.Get(0, 0, fpQuality.Sheets[0].Rows.Count == 0 ? 0 : fpQuality.Sheets[0].Rows.Count - 1, fpQuality.Sheets[0].Columns.Count - 1).Font = langFont1;
            //Hybrid1 Config
            if(fpHybrid1.Sheets[0].Rows.Count>0)
            fpHybrid1.Sheets[0].Cells.Get(0, 0, fpHybrid1.Sheets[0].Rows.Count == 0 ? 0 : fpHybrid1.Sheets[0].Rows.Count - 1, fpHybrid1.Sheets[0].Columns.Count - 1).Font = langFont1;
            //Hybrid2 Config
            if (fpHybrid2.Sheets[0].Rows.Count > 0) 
            fpHybrid2.Sheets[0].Cells.Get(0, 0, fpHybrid2.Sheets[0].Rows.Count == 0 ? 0 : fpHybrid2.Sheets[0].Rows.Count - 1, fpHybrid2.Sheets[0].Columns.Count - 1).Font = langFont1;

            //Scaling Calculation            
            fpScale.Sheets[0].Cells.Get(0, 0, fpScale.Sheets[0].Rows.Count == 0 ? 0 : fpScale.Sheets[0].Rows.Count - 1, fpScale.Sheets[0].Columns.Count - 1).Font = langFont1;
            //Capital Cost
            fpP1CapitalCost.Sheets[0].Cells.Get(0, 0, fpP1CapitalCost.Sheets[0].Rows.Count == 0 ? 0 : fpP1CapitalCost.Sheets[0].Rows.Count - 1, fpP1CapitalCost.Sheets[0].Columns.Count - 1).Font = langFont;
            // Each body range runs from cell (0,0) to the last row and column. When a sheet has no
            // rows the ternary uses row 0 as the end, so 0 rows gives Get(0, 0, 0, c-1), while 12
            // rows gives Get(0, 0, 11, c-1). The cost and energy grids get the 8-point regular
            // font, while the earlier grids get the 9-point one.
            fpP2CapitalCost.Sheets[0].Cells.Get(0, 0, fpP2CapitalCost.Sheets[0].Rows.Count == 0 ? 0 : fpP2CapitalCost.Sheets[0].Rows.Count - 1, fpP2CapitalCost.Sheets[0].Columns.Count - 1).Font = langFont;
            //Operation Cost
            fpP1Oper3.Sheets[0].Cells.Get(0, 0, fpP1Oper3.Sheets[0].Rows.Count == 0 ? 0 : fpP1Oper3.Sheets[0].Rows.Count - 1, fpP1Oper3.Sheets[0].Columns.Count - 1).Font = langFont;
            fpP2Oper3.Sheets[0].Cells.Get(0, 0, fpP2Oper3.Sheets[0].Rows.Count == 0 ? 0 : fpP2Oper3.Sheets[0].Rows.Count - 1, fpP2Oper3.Sheets[0].Columns.Count - 1).Font = langFont;
            // These operation cost grids follow the same pattern, with the range sized from each
            // sheet's own row and column counts at this moment.
            fpP1Oper0.Sheets[0].Cells.Get(0, 0, fpP1Oper0.Sheets[0].Rows.Count == 0 ? 0 : fpP1Oper0.Sheets[0].Rows.Count - 1, fpP1Oper0.Sheets[0].Columns.Count - 1).Font = langFont;
            fpP2Oper0.Sheets[0].Cells.Get(0, 0, fpP2Oper0.Sheets[0].Rows.Count == 0 ? 0 : fpP2Oper0.Sheets[0].Rows.Count - 1, fpP2Oper0.Sheets[0].Columns.Count - 1).Font = langFont;
            fpP1Oper1.Sheets[0].Cells.Get(0, 0, fpP1Oper1.Sheets[0].Rows.Count == 0 ? 0 : fpP1Oper1.Sheets[0].Rows.Count - 1, fpP1Oper1.Sheets[0].Columns.Count - 1).Font = langFont;
            fpP2Oper1.Sheets[0].Cells.Get(0, 0, fpP2Oper1.Sheets[0].Rows.Count == 0 ? 0 : fpP2Oper1.Sheets[0].Rows.Count - 1, fpP2Oper1.Sheets[0].Columns.Count - 1).Font = langFont;
            fpP1Oper2.Sheets[0].Cells.Get(0, 0, fpP1Oper2.Sheets[0].Rows.Count == 0 ? 0 : fpP1Oper2.Sheets[0].Rows.Count - 1, fpP1Oper2.Sheets[0].Columns.Count - 1).Font = langFont;
            fpP2Oper2.Sheets[0].Cells.Get(0, 0, fpP2Oper2.Sheets[0].Rows.Count == 0 ? 0 : fpP2Oper2.Sheets[0].Rows.Count - 1, fpP2Oper2.Sheets[0].Columns.Count - 1).Font = langFont;
            //ERD
            fpP1ERD.Sheets[0].Cells.Get(0, 0, fpP1ERD.Sheets[0].Rows.Count == 0 ? 0 : fpP1ERD.Sheets[0].Rows.Count - 1, fpP1ERD.Sheets[0].Columns.Count - 1).Font = langFont;
            // The pass-2 energy recovery grid is the last grid styled; after this point only
            // standalone form controls are handled.
            fpP2ERD.Sheets[0].Cells.Get(0, 0, fpP2ERD.Sheets[0].Rows.Count == 0 ? 0 : fpP2ERD.Sheets[0].Rows.Count - 1, fpP2ERD.Sheets[0].Columns.Count - 1).Font = langFont;


            // Section and field labels take the 8-point bold font in the chosen family.
            lblCase.Font = langFontBold;
            lblFile.Font = langFontBold;
            lblFlow.Font = langFontBold;
            lblFlux.Font = langFontBold;
            lblPressure.Font = langFontBold;
            lblTemp.Font = langFontBold;
            tabPjtName.Font = langFontBold;
            lblPjtNote.Font = langFontBold;
            lblPjtName.Font = langFontBold;
            lblProjectedBy.Font = langFontBold;
            lblCompany.Font = langFontBold;
            lblEMail.Font = langFontBold;
            lblWebsite.Font = langFontBold;
            lblDate.Font = langFontBold;
            lblWaterSource.Font = langFontBold;
            lblTDSIon.Font = langFontBold;
            lblFeedPH.Font = langFontBold;
            lblECond.Font = langFontBold;
            lblTemperature.Font = langFontBold;
            lblFeed.Font = langFontBold;
            lblScalingCalculation.Font = langFontBold;
            lblTempUnit.Font = langFontBold;
            lblAutoBalance.Font = langFontBold;
            lblTotalCation.Font = langFontBold;
            lblTotalAnion.Font = langFontBold;
            lblExtraIon.Font = langFontBold;
            lblFeedWaterQuality.Font = langFontBold;
            chkScale_0.Font = langFontBold;
            chkScale_1.Font = langFontBold;
            lblIESoftening.Font = langFontBold;
            lblPhAdj.Font = langFontBold;
            lblCALeackage.Font = langFontBold;
            lblMgLeaakage.Font = langFontBold;
            lblDosingChemical.Font = langFontBold;
            lblChemicalConcentration.Font = langFontBold;
            lblCDR.Font = langFontBold;
            lblunit1.Font = langFontBold;
            lblunit2.Font = langFontBold;
            lblUnit3.Font = langFontBold;
            lblUnit4.Font = langFontBold;
            lblCapitalCost1.Font = langFontBold;
            lblCapitalCost2.Font = langFontBold;
            lblOperationCost1.Font = langFontBold;
            lblOperationCost2.Font = langFontBold;
            lblERD1.Font = langFontBold;
            lblERD2.Font = langFontBold;

            // Text boxes, combo boxes and the feed tab take the 8-point regular font instead of
            // bold.
            txtCaseInfo.Font = langFont;
            txtProjectName.Font = langFont;
            txtProjectNote.Font = langFont;
            txtProjectedBy.Font = langFont;
            txtCompany.Font = langFont;
            txtEmail.Font = langFont;
            txtWebSite.Font = langFont;
            cboFeed.Font = langFont;
            cboFlow.Font = langFont;
            tabFeed.Font = langFont;
            cboPressure.Font = langFont;
            cboTemp.Font = langFont;

            // The system tab and the pass and option labels that follow go back to the 8-point
            // bold font.
            tabSystem.Font = langFontBold;

            lblNumberOfPass.Font = langFontBold;
            lblSystemTemp.Font = langFontBold;
            lblStsTempUnit.Font = langFontBold;
            lblPass1.Font = langFontBold;
            lblPass2.Font = langFontBold;
            lblOption.Font = langFontBold;
            lbl2ndPassPHAdj.Font = langFontBold;
            lblPostTre.Font = langFontBold;
            // The two energy-recovery checkboxes are the only controls in this group set to the
            // regular 8-point font.
            chkErdTurboCharger.Font = langFont;
            chkErdPressExchanger.Font = langFont;
            // From here on, the option and chemical labels use the larger 9-point bold font.
            lblSameBackPressure.Font = langFont1Bold;
            lblSameElementtype.Font = langFont1Bold;
            lblSameVessellength.Font = langFont1Bold;
            lblNoHPumpin.Font = langFont1Bold;
            lblHybrid.Font = langFont1Bold;
            lblERD.Font = langFont1Bold;
            lblPermeateBlending.Font = langFont1Bold;
            lblSplit.Font = langFont1Bold;
            lblAutoArrayDesign.Font = langFont1Bold;
            lbl1PassConcentrate.Font = langFont1Bold;
            lbl2PassConcentrate.Font = langFont1Bold;
            lbl2ndPasspH.Font = langFont1Bold;
            lblPostTrement.Font = langFont1Bold;
            lblChemical.Font = langFont1Bold;
            lblConcentration.Font = langFont1Bold;
            lblAdjPH.Font = langFont1Bold;
            lblPostChemical.Font = langFont1Bold;
            lblPostConcentration.Font = langFont1Bold; ;
            lblPostAdjPH.Font = langFont1Bold; ;
            lblTurboEfficiency.Font = langFont1Bold; ;
            lblPXEffi.Font = langFont1Bold;
            lblBoostPumpEffi.Font = langFont1Bold;
            lblBoostMotorEffi.Font = langFont1Bold;
            lblMixingRatio.Font = langFont1Bold;

            // Buttons all take the 9-point regular font.
            btn_ErdClose.Font = langFont1;
            btn_Apply.Font = langFont1;
            btn_Close.Font = langFont1;
            btn_pass1.Font = langFont1;
            btn_pass2.Font = langFont1;
            btn_Open.Font = langFont1;
            btn_Save.Font = langFont1;
            btn_AdjustNa.Font = langFont1;
            btn_AdjustCl.Font = langFont1;
            btn_AdjustNaCl.Font = langFont1;
            btn_Initialization.Font = langFont1;
            btn_Reset.Font = langFont1;
            btn_Calculation.Font = langFont1;
        }
    }
}
