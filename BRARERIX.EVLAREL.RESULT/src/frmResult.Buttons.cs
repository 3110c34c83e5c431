/*
 * Handles the result form's button, tab and unit-selection events and formats its FarPoint
 * spreads. A pass or stage click picks a sheet of fpPassArrRes and calls GDraw to fill it. It then
 * colours cells by comparing them with limit rows, and recolours fpScale from Config.dtpMainRes in
 * the column named by fpScale.Tag. Changing the unit combo stores the choice in Config, reruns the
 * GCost calls for that unit system and rebuilds the cost footers from the Config tables. Selecting
 * tab 2 rebuilds the same footers without GCost, and selecting tab 0 reloads pass 1 and may open
 * the warning dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Forms;
using System.Drawing;
using FarPoint.Win.Spread;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.PRINT.Forms;
using FarPoint.Win.Spread.CellType;

namespace BRARERIX.EVLAREL.RESULT.Forms
{
    public partial class frmResult : frmBase
    {
        #region Initialize

        /// <summary>
        /// Formats sheets 0 and 1 of fpPassArrRes only when SpName equals the upper-cased literal
        /// "PASSARRRES". The comparison is case-sensitive, so callers pass "PassArrRes".ToUpper().
        /// The "STATE" branch and any other name leave the spread unchanged.
        /// </summary>
        void SpreadWidth(string SpName)
        {
            if (SpName == "PassArrRes".ToUpper())
            {
                // If the spread control is null, all width and alignment settings are skipped.
                if (fpPassArrRes != null)
                {
                    fpPassArrRes.Sheets[0].Columns.Get(0).Width = 31;
                    fpPassArrRes.Sheets[0].Columns.Get(1).Width = 56;
                    fpPassArrRes.Sheets[0].Columns.Get(2).Width = 69;
                    fpPassArrRes.Sheets[0].Columns.Get(3).Width = 90;

                    // Get(first, last) addresses an inclusive range, so columns 4, 5 and 6 each
                    // become 50 pixels wide; the same holds for 9-10 and 13-15 below.
                    fpPassArrRes.Sheets[0].Columns.Get(4, 6).Width = 50;
                    fpPassArrRes.Sheets[0].Columns.Get(7).Width = 59;
                    fpPassArrRes.Sheets[0].Columns.Get(8).Width = 70;

                    fpPassArrRes.Sheets[0].Columns.Get(9, 10).Width = 50;
                    fpPassArrRes.Sheets[0].Columns.Get(11).Width = 48;
                    fpPassArrRes.Sheets[0].Columns.Get(12).Width = 70;

                    fpPassArrRes.Sheets[0].Columns.Get(13, 15).Width = 50;
                    fpPassArrRes.Sheets[0].Columns.Get(16).Width = 57;

                    // Sheet 1 repeats sheet 0's widths column for column over columns 0 to 16, so
                    // a width changed on one sheet must be changed on the other to keep them
                    // identical.
                    fpPassArrRes.Sheets[1].Columns.Get(0).Width = 31;
                    fpPassArrRes.Sheets[1].Columns.Get(1).Width = 56;
                    fpPassArrRes.Sheets[1].Columns.Get(2).Width = 69;
                    fpPassArrRes.Sheets[1].Columns.Get(3).Width = 90;

                    fpPassArrRes.Sheets[1].Columns.Get(4, 6).Width = 50;
                    fpPassArrRes.Sheets[1].Columns.Get(7).Width = 59;
                    fpPassArrRes.Sheets[1].Columns.Get(8).Width = 70;

                    fpPassArrRes.Sheets[1].Columns.Get(9, 10).Width = 50;
                    fpPassArrRes.Sheets[1].Columns.Get(11).Width = 48;
                    fpPassArrRes.Sheets[1].Columns.Get(12).Width = 70;

                    fpPassArrRes.Sheets[1].Columns.Get(13, 15).Width = 50;
                    fpPassArrRes.Sheets[1].Columns.Get(16).Width = 57;

                    // On both sheets the first four columns are centred and the thirteen columns 4
                    // to 16 are right-aligned.
                    fpPassArrRes.Sheets[0].Columns.Get(0, 3).HorizontalAlignment = CellHorizontalAlignment.Center;
                    fpPassArrRes.Sheets[0].Columns.Get(4, 16).HorizontalAlignment = CellHorizontalAlignment.Right;

                    fpPassArrRes.Sheets[1].Columns.Get(0, 3).HorizontalAlignment = CellHorizontalAlignment.Center;
                    fpPassArrRes.Sheets[1].Columns.Get(4, 16).HorizontalAlignment = CellHorizontalAlignment.Right;
                }
            }
            else if (SpName == "State".ToUpper())
            {
                
            }
        }
        private void setSheetView()
        {       
        }
        #endregion

        #region Button Event

        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Captures the print panel to an image file and then opens the print form. Tab 1 is
        /// selected first, and Delay(300) keeps pumping window messages for about 300 ms. This lets
        /// the tab switch and its repaint be processed before panelpic_Print is drawn into the
        /// bitmap.
        /// </summary>
        private void btn_Print_Click(object sender, EventArgs e)
        {
            this.tabControlResult.SelectedIndex = 1;
            Delay(300);

            int W = this.panelpic_Print.Width;
            int H = this.panelpic_Print.Height;

            // The bitmap takes the panel's Width and Height, and GPrint.DrawToBitmap fills it from
            // the panel's full rectangle starting at 0,0.
            Bitmap bm = new Bitmap(W, H);
            GPrint.DrawToBitmap(this.panelpic_Print, bm, new Rectangle(0, 0, W, H));

            // The image directory is created on demand so that the Save below does not hit a
            // missing folder.
            if (!di_IMAGE.Exists) di_IMAGE.Create();

            // The file path is the string form of di_IMAGE joined directly to Config.RdImageName
            // with no separator added, so the directory string itself must end with one for the
            // file to land inside it.
            bm.Save(di_IMAGE + Config.RdImageName);

            // The image is saved before GPrint.MStartPrint runs and before frmResultPrint opens.
            GPrint.MStartPrint();
            try
            {
                Cursor.Current = Cursors.Arrow;

                // The print form is shown modally with the same CurrentShop and FormPrivilege 1,
                // and is disposed when it closes. Exceptions raised while showing it are caught
                // and dropped, and the finally block restores the default cursor either way.
                using (var frm = new frmResultPrint())
                {
                    frm.CurrentShop = this.CurrentShop;
                    frm.FormPrivilege = 1;
                    frm.ShowDialog();
                }
            }
            catch(Exception) {}
            finally {  Cursor.Current = Cursors.Default;  }
        }

        /// <summary>
        /// Creates a temporary Graphics for this form and returns its horizontal DPI only, for
        /// example 96 at 100% display scaling. It returns 0 if reading fails, and the Graphics is
        /// disposed in every case.
        /// </summary>
        private double GetDPI()
        {
            Graphics g = this.CreateGraphics();
            try
            {
                float xResolution, yResolution;

                xResolution = g.DpiX;           // Get Horizontal DPI
                yResolution = g.DpiY;       // Get Vertical DPI

                return xResolution;
            }
            catch (Exception) { return 0; }
            finally { g.Dispose(); }

        }


        /// <summary>
        /// Waits roughly MS milliseconds while keeping the UI responsive by calling
        /// Application.DoEvents in a loop. Queued clicks, repaints and other handlers of this form
        /// can therefore run before Delay returns. The loop continues while the deadline is greater
        /// than or equal to now. Started at t with MS = 300, it ends at the first clock reading
        /// later than t + 300 ms and returns that moment.
        /// </summary>
        static DateTime Delay(int MS)
        {
            DateTime ThisMoment = DateTime.Now;
            TimeSpan duration = new TimeSpan(0, 0, 0, 0, MS);
            DateTime AfterWards = ThisMoment.Add(duration);

            while (AfterWards >= ThisMoment)
            {
                System.Windows.Forms.Application.DoEvents();
                ThisMoment = DateTime.Now;
            }

            return DateTime.Now;
        }



        #endregion

        /// <summary>
        /// Stores the selected text in Config.cboUnitValue before any check. An empty selection, or
        /// one made while bInit is true, is still recorded, but in those cases nothing is
        /// recomputed.
        /// </summary>
        private void cboUnit_SelectedValueChanged(object sender, EventArgs e)
        {
            Config.cboUnitValue = cboUnit.Text;

            if (String.IsNullOrEmpty(cboUnit.Text)) return;
            if (bInit) return;

            int iPassQty = 0;

            // Config.iPassQty is kept in a local here; it decides the second argument to
            // MResultCost below.
            iPassQty = Config.iPassQty;


            // The header call selects units by the combo's SelectedIndex, while the MResultCost
            // and MResultERD calls below select by the texts "SI" and "US". The item order and the
            // item texts both matter.
            GCost.MCostHeaderSetUnit(fpResCapital_0.Sheets[0],
                                     fpResOper_0.Sheets[0],
                                     fpResCapital1_0.Sheets[0],
                                     fpResOper1_0.Sheets[0],
                                     Config.iPassQty,
                                     cboUnit.SelectedIndex);



            // Only the texts "SI" and "US" rerun the cost calculation; any other text goes
            // straight to the footer totals. MResultCost gets false when iPassQty is 1 and true
            // otherwise, so 2, or even 0, gives true. The footer label is the localized message
            // followed by the unit suffix.
            if (cboUnit.Text == "SI")
            {
                fpCost_0.Sheets[0].ColumnFooter.Cells.Get(0, 0).Value = Util.GetMessage("COST.RC0R05") + " ($/m3)";

                if (iPassQty == 1) GCost.MResultCost("SI", false);
                else GCost.MResultCost("SI", true);

                GCost.MResultERD("SI");

            }
            else if (cboUnit.Text == "US")
            {
                fpCost_0.Sheets[0].ColumnFooter.Cells.Get(0, 0).Value = Util.GetMessage("COST.RC0R05") + " ($/kgal)";

                if (iPassQty == 1) GCost.MResultCost("US", false);
                else GCost.MResultCost("US", true);


                GCost.MResultERD("US");

            }

            // Footers are rebuilt from the Config tables after recalculation, for every column
            // from 1 (column 0 is left alone). The cost footer is row 2 plus row 3 of
            // Config.dtCost_0, and each capital footer is rows 0 + 1 + 2 of its table. A cell that
            // does not parse counts as 0, so "12.5" and an empty cell total 12.5. The tables need
            // at least as many columns as the sheets.
            double dVal_2, dVal_3;
            for (int iCol = 1; iCol < fpCost_0.Sheets[0].ColumnCount; iCol++)
            {
                double.TryParse(Config.dtCost_0.Rows[2][iCol].ToString(), out dVal_2);
                double.TryParse(Config.dtCost_0.Rows[3][iCol].ToString(), out dVal_3);

                fpCost_0.Sheets[0].ColumnFooter.Cells.Get(0, iCol).Value = dVal_2 + dVal_3;
            }

            for (int iCol = 1; iCol < fpResCapital_0.Sheets[0].ColumnCount; iCol++)
            {
                double dVal_0, dVal_1;
                double.TryParse(Config.dtResCapital_0.Rows[0][iCol].ToString(), out dVal_0);
                double.TryParse(Config.dtResCapital_0.Rows[1][iCol].ToString(), out dVal_1);
                double.TryParse(Config.dtResCapital_0.Rows[2][iCol].ToString(), out dVal_2);

                fpResCapital_0.Sheets[0].ColumnFooter.Cells.Get(0, iCol).Value = dVal_0 + dVal_1 + dVal_2;
            }

            for (int iCol = 1; iCol < fpResCapital1_0.Sheets[0].ColumnCount; iCol++)
            {
                double dVal_0, dVal_1;
                double.TryParse(Config.dtResCapital1_0.Rows[0][iCol].ToString(), out dVal_0);
                double.TryParse(Config.dtResCapital1_0.Rows[1][iCol].ToString(), out dVal_1);
                double.TryParse(Config.dtResCapital1_0.Rows[2][iCol].ToString(), out dVal_2);

                fpResCapital1_0.Sheets[0].ColumnFooter.Cells.Get(0, iCol).Value = dVal_0 + dVal_1 + dVal_2;
            }

            // Runs only when the sheet has rows, since Rows.Count - 1 would otherwise be -1. Text
            // turns black in every column, while white background and right alignment start at
            // column 1, leaving column 0's background and alignment as they were.
            if (fpResOper_0.Sheets[0].Rows.Count > 0)
            {
                fpResOper_0.Sheets[0].Cells.Get(0, 0, fpResOper_0.Sheets[0].Rows.Count - 1, fpResOper_0.Sheets[0].Columns.Count - 1).ForeColor = Color.Black;


                fpResOper_0.Sheets[0].Cells.Get(0, 1, fpResOper_0.Sheets[0].Rows.Count - 1, fpResOper_0.Sheets[0].Columns.Count - 1).BackColor = Color.White;
                fpResOper_0.Sheets[0].Cells.Get(0, 1, fpResOper_0.Sheets[0].Rows.Count - 1, fpResOper_0.Sheets[0].Columns.Count - 1).HorizontalAlignment = CellHorizontalAlignment.Right;
            }

            if (fpResOper1_0.Sheets[0].Rows.Count > 0)
            {
                fpResOper1_0.Sheets[0].Cells.Get(0, 0, fpResOper1_0.Sheets[0].Rows.Count - 1, fpResOper1_0.Sheets[0].Columns.Count - 1).ForeColor = Color.Black;


                fpResOper1_0.Sheets[0].Cells.Get(0, 1, fpResOper1_0.Sheets[0].Rows.Count - 1, fpResOper1_0.Sheets[0].Columns.Count - 1).BackColor = Color.White;
                fpResOper1_0.Sheets[0].Cells.Get(0, 1, fpResOper1_0.Sheets[0].Rows.Count - 1, fpResOper1_0.Sheets[0].Columns.Count - 1).HorizontalAlignment = CellHorizontalAlignment.Right;
            }
   

			// SetFont runs before the bold pass below, so the bold style is applied on top of
			// whatever fonts SetFont sets.
			SetFont();

            // A row whose column-0 text, once trimmed, does not begin with "-" gets a bold copy of
            // that cell's current font. For example "A" becomes bold while " - B" keeps its style.
            string strValue;
            for (int j = 0; j < fpResOper_0.Sheets[0].Rows.Count; j++)
            {
                strValue = fpResOper_0.Sheets[0].Cells.Get(j, 0).Text;
                if (!strValue.Trim().Substring(0,1).Equals("-"))
                {
                    fpResOper_0.Sheets[0].Cells.Get(j, 0).Font = new Font(fpResOper_0.Sheets[0].Cells.Get(j, 0).Font, System.Drawing.FontStyle.Bold);
                }
            }

            for (int j = 0; j < fpResOper1_0.Sheets[0].Rows.Count; j++)
            {
                strValue = fpResOper1_0.Sheets[0].Cells.Get(j, 0).Text;
                if (!strValue.Trim().Substring(0, 1).Equals("-"))
                {
                    fpResOper1_0.Sheets[0].Cells.Get(j, 0).Font = new Font(fpResOper1_0.Sheets[0].Cells.Get(j, 0).Font, System.Drawing.FontStyle.Bold);
                }
            }
        }

        private void Total_Specific_Cost_Res()
        {
            double dTPCost= 0, dSPCost = 0, dCPCost = 0, dConvFact = 0;
        }

        /// <summary>
        /// Refreshes the tab just selected; tab 1, the one btn_Print_Click switches to, needs no
        /// work here.
        /// </summary>
        private void tabControlResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ERRWarncnt = 0;
            int iPassQty = 0;
            double dTemp = 0;

            if (tabControlResult.SelectedIndex == 1)
            {
            }
            else if (tabControlResult.SelectedIndex == 0)
            {
                ERRWarncnt = 0;
                // The count is column 5 of rows 0 and 1 of Config.dtEWMsg, each truncated to int.
                // For example 2 and 1 give 3, which opens the warning dialog after pass 1 is
                // reloaded.
                ERRWarncnt = (int)Util.String2Double(Util.GetDtValue(Config.dtEWMsg,0,5));
                ERRWarncnt += (int)Util.String2Double(Util.GetDtValue(Config.dtEWMsg, 1, 5));

                // btn_Pass1_Click also assigns SelectedIndex = 0, which is the tab already
                // selected here.
                btn_Pass1_Click(null, null);

                if( ERRWarncnt > 0 )
                    btn_ErrWarn_Click(null, null);
            }
            else if (tabControlResult.SelectedIndex == 2)
            {
                // The same footer totals as after a unit change, recomputed from the current
                // Config tables without rerunning GCost.
                double dVal_2, dVal_3;
                for (int iCol = 1; iCol < fpCost_0.Sheets[0].ColumnCount; iCol++)
                {
                    double.TryParse(Config.dtCost_0.Rows[2][iCol].ToString(), out dVal_2);
                    double.TryParse(Config.dtCost_0.Rows[3][iCol].ToString(), out dVal_3);

                    fpCost_0.Sheets[0].ColumnFooter.Cells.Get(0, iCol).Value = dVal_2 + dVal_3;
                }

                for (int iCol = 1; iCol < fpResCapital_0.Sheets[0].ColumnCount; iCol++)
                {
                    double dVal_0, dVal_1;
                    double.TryParse(Config.dtResCapital_0.Rows[0][iCol].ToString(), out dVal_0);
                    double.TryParse(Config.dtResCapital_0.Rows[1][iCol].ToString(), out dVal_1);
                    double.TryParse(Config.dtResCapital_0.Rows[2][iCol].ToString(), out dVal_2);

                    fpResCapital_0.Sheets[0].ColumnFooter.Cells.Get(0, iCol).Value = dVal_0 + dVal_1 + dVal_2;
                }

                for (int iCol = 1; iCol < fpResCapital1_0.Sheets[0].ColumnCount; iCol++)
                {
                    double dVal_0, dVal_1;
                    double.TryParse(Config.dtResCapital1_0.Rows[0][iCol].ToString(), out dVal_0);
                    double.TryParse(Config.dtResCapital1_0.Rows[1][iCol].ToString(), out dVal_1);
                    double.TryParse(Config.dtResCapital1_0.Rows[2][iCol].ToString(), out dVal_2);

                    fpResCapital1_0.Sheets[0].ColumnFooter.Cells.Get(0, iCol).Value = dVal_0 + dVal_1 + dVal_2;
                }

                // The same colour and alignment reset as in the unit handler, again guarded
                // against empty sheets.
                if (fpResOper_0.Sheets[0].Rows.Count > 0)
                {
                    fpResOper_0.Sheets[0].Cells.Get(0, 0, fpResOper_0.Sheets[0].Rows.Count - 1, fpResOper_0.Sheets[0].Columns.Count - 1).ForeColor = Color.Black;


                    fpResOper_0.Sheets[0].Cells.Get(0, 1, fpResOper_0.Sheets[0].Rows.Count - 1, fpResOper_0.Sheets[0].Columns.Count - 1).BackColor = Color.White;
                    fpResOper_0.Sheets[0].Cells.Get(0, 1, fpResOper_0.Sheets[0].Rows.Count - 1, fpResOper_0.Sheets[0].Columns.Count - 1).HorizontalAlignment = CellHorizontalAlignment.Right;
                }

                if (fpResOper1_0.Sheets[0].Rows.Count > 0)
                {
                    fpResOper1_0.Sheets[0].Cells.Get(0, 0, fpResOper1_0.Sheets[0].Rows.Count - 1, fpResOper1_0.Sheets[0].Columns.Count - 1).ForeColor = Color.Black;

                    fpResOper1_0.Sheets[0].Cells.Get(0, 1, fpResOper1_0.Sheets[0].Rows.Count - 1, fpResOper1_0.Sheets[0].Columns.Count - 1).BackColor = Color.White;
                    fpResOper1_0.Sheets[0].Cells.Get(0, 1, fpResOper1_0.Sheets[0].Rows.Count - 1, fpResOper1_0.Sheets[0].Columns.Count - 1).HorizontalAlignment = CellHorizontalAlignment.Right;
                }

                // The same bold rule as in the unit handler: rows not starting with "-" become
                // bold.
                string strValue;
                for (int j = 0; j < fpResOper_0.Sheets[0].Rows.Count; j++)
                {
                    strValue = fpResOper_0.Sheets[0].Cells.Get(j, 0).Text;
                    if (!strValue.Trim().Substring(0, 1).Equals("-"))
                    {
                        fpResOper_0.Sheets[0].Cells.Get(j, 0).Font = new Font(fpResOper_0.Sheets[0].Cells.Get(j, 0).Font, System.Drawing.FontStyle.Bold);
                    }
                }

                for (int j = 0; j < fpResOper1_0.Sheets[0].Rows.Count; j++)
                {
                    strValue = fpResOper1_0.Sheets[0].Cells.Get(j, 0).Text;
                    if (!strValue.Trim().Substring(0, 1).Equals("-"))
                    {
                        fpResOper1_0.Sheets[0].Cells.Get(j, 0).Font = new Font(fpResOper1_0.Sheets[0].Cells.Get(j, 0).Font, System.Drawing.FontStyle.Bold);
                    }
                }

                iPassQty = Config.iPassQty;

                // Any pass count other than 1, including 0, shows the second-pass panel and its
                // title.
                if (iPassQty == 1)
                {
                    panelPass2.Visible = false;
                    panelPass2Title.Visible = false;
                }
                else
                {
                    panelPass2.Visible = true;
                    panelPass2Title.Visible = true;
                }
            }
        }

        /// <summary>
        /// Loads pass 1 results onto sheet 0 of fpPassArrRes. fpScale.Tag becomes "Pass1_Value",
        /// which fpScaleColor upper-cases and uses as a column name of Config.dtpMainRes, so that
        /// column must exist. Config.dtPassRes_1 is cleared before any drawing.
        /// </summary>
        private void btn_Pass1_Click(object sender, EventArgs e)
        {
            cboResScanUnit.SelectedIndex = (int)0;

            int iPassQty = 0;
            int iIonQty = 0;

            fpScale.Tag = "Pass1_Value";
            imgSystemData1.Text = "Pass1 Data";

            tabControlResult.SelectedIndex = 0;
            fpPassArrRes.ActiveSheetIndex = 0;

            // iPassQty is the value at row 9, column 1 of Config.dtPass, truncated to int; iIonQty
            // below is row 1 of the SYSM_VALUE column of Config.dtpMainRes.
            iPassQty = (int)Util.String2Double(Util.GetDtValue(Config.dtPass,9,1));

            Config.dtPassRes_1.Clear();
            SpreadWidth("PassArrRes".ToUpper());

            imgElementPath.Text = "[Pass1]";


            iIonQty = (int)Util.String2Double(Util.GetDtValue(Config.dtpMainRes,1,"SysM_Value".ToUpper()));


            GDraw.MResSheetSet(1, iPassQty, 0);
            GDraw.MResPassSet(mskPassRes, iIonQty, 0, 0, true, 1);

			SetFont();

           
            // MResElemSet is called once for each value from 1 to iPassQty, so 3 gives calls with
            // 1, 2 and 3, and 0 or less gives none.
            for (int j = 1; j <= iPassQty; j++)
            {
                GDraw.MResElemSet(1, j);
            }

            GDraw.MResArrSet(1, iPassQty);
            GDraw.MResLESSet(1);
            GDraw.MResIonSet(Config.dtpMain, (int)8, false);

            // Footer columns 1 to 16 are copied as-is from row 0 of Config.dtPassRes_0, and column
            // 0 is not touched. The table needs at least 17 columns.
            for (int iCol = 1; iCol <= 16; iCol++)
            {
                fpPassArrRes.Sheets[0].ColumnFooter.Cells.Get(0, iCol).Value = Config.dtPassRes_0.Rows[0][iCol];
            }           

            // fpScaleColor runs last, after Tag has been set to the pass 1 column.
            fpScaleColor();
        }

        /// <summary>
        /// Opens the warning form modally with this form's CurrentShop and FormPrivilege 1, then
        /// disposes it.
        /// </summary>
        private void btn_ErrWarn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Arrow;

            using (var frm = new frmResWarning())
            {
                frm.CurrentShop = this.CurrentShop;
                frm.FormPrivilege = 1;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Stage button code 11 is handed to ArrBtnClick as pass 1.
        /// </summary>
        private void btn_Arr1_11_Click(object sender, EventArgs e)
        {
            ArrBtnClick(11, 1);
        }

        /// <summary>
        /// Shows one stage's results. idx is pass * 10 + stage, so 13 is pass 1, stage 3 and 22 is
        /// pass 2, stage 2. Any aintPass other than 1 takes the pass 2 branch. Codes 11-18 select
        /// sheets 2-9 and codes 21-28 select sheets 10-17, and any other code leaves the active
        /// sheet unchanged.
        /// </summary>
        private void ArrBtnClick(int idx, int aintPass)
        {
            cboResScanUnit.SelectedIndex = (int)0;

            int iPassQty = 0;
            int iIonQty = 0;
            int iArrayNo = 0;
            int sIndex = 0;
            DataTable dtXdCdTemp = new DataTable();

            if (aintPass == 1)
            {
                //Pass 1
                iArrayNo = idx - 10;
                sIndex = (int)Util.String2Double(Util.GetDtValue(Config.dtArray1,2,"ARRAY" + iArrayNo.ToString())) + 2;

                fpScale.Tag = "Pass1_Value";
                imgSystemData1.Text = "Pass1 Data";

                if (idx == 11) fpPassArrRes.ActiveSheetIndex = 2;
                if (idx == 12) fpPassArrRes.ActiveSheetIndex = 3;
                if (idx == 13) fpPassArrRes.ActiveSheetIndex = 4;
                if (idx == 14) fpPassArrRes.ActiveSheetIndex = 5;
                if (idx == 15) fpPassArrRes.ActiveSheetIndex = 6;
                if (idx == 16) fpPassArrRes.ActiveSheetIndex = 7;
                if (idx == 17) fpPassArrRes.ActiveSheetIndex = 8;
                if (idx == 18) fpPassArrRes.ActiveSheetIndex = 9;
                if (idx == 21) fpPassArrRes.ActiveSheetIndex = 10;
                if (idx == 22) fpPassArrRes.ActiveSheetIndex = 11;
                if (idx == 23) fpPassArrRes.ActiveSheetIndex = 12;
                if (idx == 24) fpPassArrRes.ActiveSheetIndex = 13;
                if (idx == 25) fpPassArrRes.ActiveSheetIndex = 14;
                if (idx == 26) fpPassArrRes.ActiveSheetIndex = 15;
                if (idx == 27) fpPassArrRes.ActiveSheetIndex = 16;
                if (idx == 28) fpPassArrRes.ActiveSheetIndex = 17;

                // Reads the same dtpMainRes cell that btn_Pass1_Click stores as iIonQty and passes
                // it in the same MResPassSet position.
                iPassQty = (int)Util.String2Double(Util.GetDtValue(Config.dtpMainRes,1,"SysM_Value"));

                imgElementPath.Text = "[Pass1] - [Stage" + (idx - 10).ToString() + "]";
                GDraw.MResPassSet(mskPassRes, iPassQty, 0, 0, true, 1);


            // The Config.dtpArray row is (idx - 11) * 3 + 1, so stages 1, 2 and 3 use 1, 4 and 7.
            // The third argument is true only for stage 1 when Config.bchkSplit is set.
            if (idx == 11 && Config.bchkSplit)
                GDraw.MResIonSet(Config.dtpArray, (idx - 11) * 3 + 1, true);
            else
                GDraw.MResIonSet(Config.dtpArray, (idx - 11) * 3 + 1, false);
            GDraw.MResElemSet((int)1, idx - 10);
                GDraw.MResLESSet( 1);

            }
            else
            {
                //Pass 2
                iArrayNo = idx - 20;
                sIndex = (int)Util.String2Double(Util.GetDtValue(Config.dtArray2,2,"ARRAY" + iArrayNo.ToString())) + 2;

                fpScale.Tag = "Pass2_Value";
                imgSystemData1.Text = "Pass2 Data";

                if (idx == 21) fpPassArrRes.ActiveSheetIndex = 10;
                if (idx == 22) fpPassArrRes.ActiveSheetIndex = 11;
                if (idx == 23) fpPassArrRes.ActiveSheetIndex = 12;
                if (idx == 24) fpPassArrRes.ActiveSheetIndex = 13;
                if (idx == 25) fpPassArrRes.ActiveSheetIndex = 14;
                if (idx == 26) fpPassArrRes.ActiveSheetIndex = 15;
                if (idx == 27) fpPassArrRes.ActiveSheetIndex = 16;
                if (idx == 28) fpPassArrRes.ActiveSheetIndex = 17;

                imgElementPath.Text = "[Pass2] - [Stage" + (idx - 20).ToString() + "]";
                GDraw.MResPassSet(mskPassRes, 2, 0, 0, true, 2);

                // For pass 2 the row continues after the pass 1 count: with idx 22 and a value of
                // 3 at row 9, column 1 of Config.dtPass, (1 + 3) * 3 + 1 gives 13.
                iPassQty = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, 1));
                GDraw.MResIonSet(Config.dtpArray, (idx - 21 + iPassQty) * 3 + 1, false);
                GDraw.MResElemSet((int)2, idx - 20);
                GDraw.MResLESSet(2);
            }
            
            // Checks columns 2 to 11 of the active sheet and skips any column labelled "TOTAL" in
            // any letter case. Rows 0, 3, 5 and 7 turn red when they exceed rows 10, 11, 12 and 13
            // respectively, and row 2 turns red when it is below row 14. For example 4.2 against
            // 4.0 is red, while equal values stay black. Unparseable cells count as 0.
            for (int i = 2; i <= 11; i++)
            {

        

                if (fpPassArrRes.ActiveSheet.Columns[i].Label.ToUpper() == "TOTAL")
                {
                    //Total Stage Columns
                }
                else
                {
                    double dCol0,dCol1,dCol2,dCol3,dCol4,dCol5,dCol6,dCol7;
                    
                    double.TryParse(fpPassArrRes.ActiveSheet.Cells[0, i].Value.ToString(), out dCol0);
                    double.TryParse(fpPassArrRes.ActiveSheet.Cells[10, i].Value.ToString(), out dCol1);
                    if (dCol0 > dCol1)    
                        fpPassArrResColor(0, i, Color.Red);
                    else
                        fpPassArrResColor(0, i, Color.Black);


                    double.TryParse(fpPassArrRes.ActiveSheet.Cells[3, i].Value.ToString(), out dCol0);
                    double.TryParse(fpPassArrRes.ActiveSheet.Cells[11, i].Value.ToString(), out dCol1);
                    if( dCol0 > dCol1)
                        fpPassArrResColor(3, i, Color.Red);
                    else
                        fpPassArrResColor(3, i, Color.Black);


                    double.TryParse(fpPassArrRes.ActiveSheet.Cells[2, i].Value.ToString(),out dCol0);
                    double.TryParse(fpPassArrRes.ActiveSheet.Cells[14, i].Value.ToString(),out dCol1);
                    if (dCol0 < dCol1)
                        fpPassArrResColor(2, i, Color.Red);
                    else
                        fpPassArrResColor(2, i, Color.Black);


                    double.TryParse(fpPassArrRes.ActiveSheet.Cells[5, i].Value.ToString(), out dCol0);
                    double.TryParse(fpPassArrRes.ActiveSheet.Cells[12, i].Value.ToString(), out dCol1);
                    if (dCol0 > dCol1)
                        fpPassArrResColor(5, i, Color.Red);
                    else
                        fpPassArrResColor(5, i, Color.Black);

                    double.TryParse(fpPassArrRes.ActiveSheet.Cells[7, i].Value.ToString(), out dCol0);
                    double.TryParse(fpPassArrRes.ActiveSheet.Cells[13, i].Value.ToString(), out dCol1);
                    if (dCol0 > dCol1)
                        fpPassArrResColor(7, i, Color.Red);
                    else
                        fpPassArrResColor(7, i, Color.Black);
                }


            }

            fpScaleColor();
        }

        /// <summary>
        /// Colours a cell on whatever sheet is active, so callers set ActiveSheetIndex first.
        /// </summary>
        private void fpPassArrResColor(int row, int column, Color SelColor)
        {
            fpPassArrRes.ActiveSheet.Cells.Get(row, column).ForeColor = SelColor;
        }

        /// <summary>
        /// Colours column 1 of rows 0 to 6 of fpScale's active sheet from rows 13 to 19 of
        /// Config.dtpMainRes, read in the column named by fpScale.Tag upper-cased. Tag must already
        /// be set, as both click paths do before calling.
        /// </summary>
        private void fpScaleColor()
        {
            double aPPM0, aPPM1, aPPM2, aPPM3, aPPM4, aPPM5, aPPM6;

            string strHeader = fpScale.Tag.ToString().ToUpper();

            double.TryParse(Config.dtpMainRes.Rows[13][strHeader].ToString(), out aPPM0);
            double.TryParse(Config.dtpMainRes.Rows[14][strHeader].ToString(), out aPPM1);
            double.TryParse(Config.dtpMainRes.Rows[15][strHeader].ToString(), out aPPM2);
            double.TryParse(Config.dtpMainRes.Rows[16][strHeader].ToString(), out aPPM3);
            double.TryParse(Config.dtpMainRes.Rows[17][strHeader].ToString(), out aPPM4);
            double.TryParse(Config.dtpMainRes.Rows[18][strHeader].ToString(), out aPPM5);
            double.TryParse(Config.dtpMainRes.Rows[19][strHeader].ToString(), out aPPM6);

            // Row 0 turns red at -0.2 or above, row 1 at 0 or above, and rows 2 to 6 at 100 or
            // above. For example -0.1 in row 13 is red and -0.3 is black. A value that does not
            // parse reads as 0, which is red for rows 0 and 1 and black for the rest.
            if (aPPM0 >= -0.2)
                this.fpScale.ActiveSheet.Cells.Get(0, 1).ForeColor = Color.Red;
            else
                this.fpScale.ActiveSheet.Cells.Get(0, 1).ForeColor = Color.Black;

            if (aPPM1 >= 0)
                this.fpScale.ActiveSheet.Cells.Get(1,1).ForeColor = Color.Red;
            else
                this.fpScale.ActiveSheet.Cells.Get(1, 1).ForeColor = Color.Black;

            if (aPPM2 >= 100)
                this.fpScale.ActiveSheet.Cells.Get(2, 1).ForeColor = Color.Red;
            else
                this.fpScale.ActiveSheet.Cells.Get(2, 1).ForeColor = Color.Black;

            if (aPPM3 >= 100)
                this.fpScale.ActiveSheet.Cells.Get(3, 1).ForeColor = Color.Red;
            else
                this.fpScale.ActiveSheet.Cells.Get(3, 1).ForeColor = Color.Black;

            if (aPPM4 >= 100)
                this.fpScale.ActiveSheet.Cells.Get(4, 1).ForeColor = Color.Red;
            else
                this.fpScale.ActiveSheet.Cells.Get(4, 1).ForeColor = Color.Black;

            if (aPPM5 >= 100)
                this.fpScale.ActiveSheet.Cells.Get(5, 1).ForeColor = Color.Red;
            else
                this.fpScale.ActiveSheet.Cells.Get(5, 1).ForeColor = Color.Black;

            if (aPPM6 >= 100)
                this.fpScale.ActiveSheet.Cells.Get(6, 1).ForeColor = Color.Red;
            else
                this.fpScale.ActiveSheet.Cells.Get(6, 1).ForeColor = Color.Black;
        }

        /// <summary>
        /// Changes only the spread's position in the form's tab order, not the sheet it shows.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            fpPassArrRes.TabIndex = 0;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            fpPassArrRes.TabIndex = 1;
        }
    }
}
