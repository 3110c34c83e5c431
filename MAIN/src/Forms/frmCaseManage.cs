/*
 * Keeps an ordered list of cases in a FarPoint spread grid bound to Config.dtCaseManageInfo. Each
 * grid row lines up with one COLUMN_n column of Config.dtCase, so reordering or renaming a case
 * changes both tables together. Up and down moves need exactly one checked row. A batch run takes
 * each checked case in grid order through calculation, Excel export, panel capture and a modal
 * print form, then merges the per-case PDFs into one timestamped file. The state is shared through
 * static Config tables, so setSheetView(true) must fill dtCaseManageInfo before the grid handlers
 * index into it.
 */
using FarPoint.Win.Spread;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.PRINT.Forms;

namespace MAIN.Forms
{
    public partial class frmCaseManage : frmBase
    {
        BRARERIX.EVLAREL.COMMON.Controls.Button btn_CaseUp;
        BRARERIX.EVLAREL.COMMON.Controls.Button btn_CaseDown;
        BRARERIX.EVLAREL.COMMON.Controls.Button btn_BatchCal;
        /// <summary>
        /// Grid whose first sheet is bound to Config.dtCaseManageInfo: column 0 is the check box, 1
        /// the row number, 2 the case name and 3 a status column that stays hidden unless a batch
        /// run is in progress.
        /// </summary>
        FpSpread fpCaseManage;
        SheetView fpCaseManage_sv1;
        BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelpic_Graph;
        BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelpic_Graph1;
        BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelpic_Print;

        /// <summary>
        /// Set only by the constructor; nothing shown here reads them.
        /// </summary>
        private decimal dTDS = 0;
        private decimal dFeedpH = 0;
        private bool bAnalysis = false;
        private string gErrMsg = string.Empty;
        private string gWarnMsg = string.Empty;
        /// <summary>
        /// Folder that receives the captured print-panel bitmap during a batch run; it is created
        /// on first use if it does not exist.
        /// </summary>
        DirectoryInfo di_IMAGE = new DirectoryInfo(Config.Di_IMAGE);
        Stopwatch sw = new Stopwatch();
        private IContainer components = null;

        public frmCaseManage(decimal numTDS, decimal numFeedpH, bool isAnalysis)
        {
            InitializeComponent();
            dTDS = numTDS;
            dFeedpH = numFeedpH;
            bAnalysis = isAnalysis;
        }

        /// <summary>
        /// Builds the grid rows from scratch, then runs cboFlow_SelectedValueChanged with null
        /// arguments.
        /// </summary>
        private void frmCaseManage_Load(object sender, EventArgs e)
        {
            setSheetView(true);
            cboFlow_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// set the information of Sheet View
        /// </summary>
        private void setSheetView(bool isSetDt)
        {
            // With isSetDt true, the name list is rebuilt with one row per Config.dtCnt row; with
            // false, the existing table is only rebound and the column widths are reapplied.
            if (isSetDt)
            {
                Config.dtCaseManageInfo.Rows.Clear();
                for (int i = 0; i < Config.dtCnt.Rows.Count; i++)
                {
                    // With more than two columns in dtCase, the name comes from row 450 of the
                    // column named after the first cell of the dtCnt row, and only its first line
                    // is used. Otherwise the second dtCnt cell is used as is.
                    if (Config.dtCase.Columns.Count > 2)
                    {
                        int iCutCnt;
                        string sIDX = Util.GetDtValue(Config.dtCase, 450, "COLUMN_" + Config.dtCnt.Rows[i][0]?.ToString()).Split('\n')[0].Trim();
                        // The text after ") " is kept when that marker sits past any "/". For
                        // example, "A/B) Case" has ") " at 3 and "/" at 1, so the result is
                        // "Case". With no "/", IndexOf gives -1, so "X) Name" becomes "Name".
                        iCutCnt = sIDX.IndexOf(") ");
                        if (iCutCnt > 0 && iCutCnt > sIDX.IndexOf("/"))
                            sIDX = sIDX.Substring(iCutCnt + 1);
                        
                        // Each row starts unchecked and is numbered from 1. The status column is
                        // left at its default.
                        Config.dtCaseManageInfo.Rows.Add(false, (i + 1).ToString(), sIDX.Trim());
                    }
                    else
                        Config.dtCaseManageInfo.Rows.Add(false, (i + 1).ToString(), Config.dtCnt.Rows[i][1].ToString());
                }
            }

            fpCaseManage.Sheets[0].DataSource = Config.dtCaseManageInfo;
            fpCaseManage.Sheets[0].Columns.Get(0).Width = 20;
            fpCaseManage.Sheets[0].Columns.Get(1).Width = 60;
            fpCaseManage.Sheets[0].Columns.Get(2).Width = 430;
            // A width of 0 hides the status column. btn_BatchCal_Click widens it for the run and
            // hides it again in its finally block.
            fpCaseManage.Sheets[0].Columns.Get(3).Width = 0;
        }

        private void btn_CaseUp_Click(object sender, EventArgs e)
        {
            int iSelectedIndex = 0;
            int iMoveIndex = 0;
            string MoveStr = string.Empty;
            string SelectedStr = string.Empty;
            string MoveValue = string.Empty;
            string SelectedValue = string.Empty;
            // Shows a message and stops unless exactly one row is checked, so the loop below finds
            // the only checked row.
            bool cntMultiChk = cntMultiCheckItem();
            if (!cntMultiChk)
                return;

            for (int i = 0; i < fpCaseManage.Sheets[0].Rows.Count; i++)
            {
                if (Convert.ToBoolean(fpCaseManage.Sheets[0].Cells[i, 0].Value))
                {
                    iSelectedIndex = i;
                    break;
                }
            }

            // The top row cannot move up, so nothing happens for index 0.
            if (iSelectedIndex != 0)
            {
                iMoveIndex = iSelectedIndex - 1;
                // Only the names in column 2 swap places. The row numbers in column 1 stay
                // positional.
                MoveStr = Config.dtCaseManageInfo.Rows[iMoveIndex][2].ToString();
                SelectedStr = Config.dtCaseManageInfo.Rows[iSelectedIndex][2].ToString();
                Config.dtCaseManageInfo.Rows[iMoveIndex][2] = SelectedStr;
                Config.dtCaseManageInfo.Rows[iSelectedIndex][2] = MoveStr;

                // The matching dtCase columns are named from 1, so grid index i maps to
                // COLUMN_(i+1). Every row of both columns is swapped so that each case's data
                // follows its name. For example, moving index 2 up swaps COLUMN_3 with COLUMN_2.
                for (int i = 0; i < Config.dtCase.Rows.Count; i++)
                {
                    MoveValue = Util.GetDtValue(Config.dtCase, i, "COLUMN_" + (iMoveIndex + 1).ToString());
                    SelectedValue = Util.GetDtValue(Config.dtCase, i, "COLUMN_" + (iSelectedIndex + 1).ToString());
                    Config.dtCase.Rows[i]["COLUMN_" + (iMoveIndex + 1).ToString()] = SelectedValue;
                    Config.dtCase.Rows[i]["COLUMN_" + (iSelectedIndex + 1).ToString()] = MoveValue;
                }
                // Clears all checks and re-checks the row the case moved into, so repeated clicks
                // keep moving the same case.
                for (int i = 0; i < Config.dtCaseManageInfo.Rows.Count; i++)
                {
                    Config.dtCaseManageInfo.Rows[i][0] = false;
                }
                Config.dtCaseManageInfo.Rows[iMoveIndex][0] = true;
                // Rebinds without rebuilding; a rebuild would reread names from dtCase and drop
                // this order of the display table.
                setSheetView(false);
            }
        }

        private void btn_CaseDown_Click(object sender, EventArgs e)
        {
            int iSelectedIndex = 0;
            int iMoveIndex = 0;
            string MoveStr = string.Empty;
            string SelectedStr = string.Empty;
            string MoveValue = string.Empty;
            string SelectedValue = string.Empty;
            bool cntMultiChk = cntMultiCheckItem();
            if (!cntMultiChk)
                return;

            for (int i = 0; i < fpCaseManage.Sheets[0].Rows.Count; i++)
            {
                if (Convert.ToBoolean(fpCaseManage.Sheets[0].Cells[i, 0].Value))
                {
                    iSelectedIndex = i;
                    break;
                }
            }

            // The bottom row cannot move down; otherwise this mirrors btn_CaseUp_Click with the
            // target at index + 1.
            if (iSelectedIndex != (fpCaseManage.Sheets[0].Rows.Count - 1))
            {
                iMoveIndex = iSelectedIndex + 1;
                MoveStr = Config.dtCaseManageInfo.Rows[iMoveIndex][2].ToString();
                SelectedStr = Config.dtCaseManageInfo.Rows[iSelectedIndex][2].ToString();
                Config.dtCaseManageInfo.Rows[iMoveIndex][2] = SelectedStr;
                Config.dtCaseManageInfo.Rows[iSelectedIndex][2] = MoveStr;

                for (int i = 0; i < Config.dtCase.Rows.Count; i++)
                {
                    MoveValue = Util.GetDtValue(Config.dtCase, i, "COLUMN_" + (iMoveIndex + 1).ToString());
                    SelectedValue = Util.GetDtValue(Config.dtCase, i, "COLUMN_" + (iSelectedIndex + 1).ToString());
                    Config.dtCase.Rows[i]["COLUMN_" + (iMoveIndex + 1).ToString()] = SelectedValue;
                    Config.dtCase.Rows[i]["COLUMN_" + (iSelectedIndex + 1).ToString()] = MoveValue;
                }
                for (int i = 0; i < Config.dtCaseManageInfo.Rows.Count; i++)
                {
                    Config.dtCaseManageInfo.Rows[i][0] = false;
                }
                Config.dtCaseManageInfo.Rows[iMoveIndex][0] = true;
                setSheetView(false);
            }
        }

        // check mulit check
        private bool cntMultiCheckItem()
        {
            // Counts the checked rows. It shows MANAGE01 when there are none and MANAGE02 when
            // there are several, and it returns true only for exactly one.
            bool isChecked = true;

            int cntCheckedItem = 0;
            for (int i = 0; i < fpCaseManage.Sheets[0].Rows.Count; i++)
            {
                if (Convert.ToBoolean(fpCaseManage.Sheets[0].Cells[i, 0].Value))
                {
                    cntCheckedItem++;
                }
            }

            if (cntCheckedItem == 0)
            {
                MessageBox.Show(Util.GetMessage("MANAGEMENT.MANAGE01"));
                isChecked = false;
            }
            else if (cntCheckedItem > 1)
            {
                MessageBox.Show(Util.GetMessage("MANAGEMENT.MANAGE02"));
                isChecked = false;
            }

            return isChecked;
        }

        private void fpCaseManage_Change(object sender, ChangeEventArgs e)
        {
            string[] arCaseName = null;
            StringBuilder sbCaseName = new StringBuilder();
            string strChangeCell = string.Empty;

            int row = 1;
            int column = 1;
            // With a null argument, row 1 and column 1 are used.
            if (e != null)
            {
                row = e.Row;
                column = e.Column;
            }

            // Changes to the check-box column are ignored. Any other edit is copied into the bound
            // table and then into row 450 of the matching dtCase column.
            if (column != 0)
            {
                Config.dtCaseManageInfo.Rows[row][column] = fpCaseManage.Sheets[0].Cells[row, column].Text;
                strChangeCell = fpCaseManage.Sheets[0].Cells[row, column].Text;
                // The stored cell is split into lines. The first line is replaced with the edited
                // text and the rest are trimmed and joined again with "\r\n". For example, "Old\n
                // Flow" edited to "New" becomes "New\r\nFlow".
                arCaseName = Util.GetDtValue(Config.dtCase, 450, "COLUMN_" + (row + 1).ToString()).Split('\n');
                for (int i = 0; i < arCaseName.Length; i++)
                {
                    if (i == 0)
                    {
                        sbCaseName.Append(strChangeCell);
                    }
                    else
                    {
                        // Trim also removes a stray "\r" left by splitting "\r\n" text on '\n'
                        // alone.
                        sbCaseName.Append(arCaseName[i].Trim());
                    }

                    if (i + 1 != arCaseName.Length) sbCaseName.Append("\r\n");
                }
                Config.dtCase.Rows[450]["COLUMN_" + (row + 1).ToString()] = sbCaseName.ToString();
            }
        }

        private void fpCaseManage_CellClick(object sender, CellClickEventArgs e)
        {
            int i = 0;
            bool isChecked = false;

            // Only header clicks matter here. The column 0 header works as a select-all toggle.
            if (!e.ColumnHeader)
            {
                return;
            }

            if (e.Column == 0)
            {
                // A null header value counts as unchecked, so the first click checks every row.
                if (fpCaseManage.Sheets[0].ColumnHeader.Cells[0, 0].Value != null)
                {
                    if (Convert.ToBoolean(fpCaseManage.Sheets[0].ColumnHeader.Cells[0, 0].Value))
                    {
                        isChecked = true;
                    }
                    else
                    {
                        isChecked = false;
                    }
                }
                else
                {
                    isChecked = false;
                }

                // Every row and the header are set to the opposite of the header's current state.
                if (isChecked)
                {
                    for (i = 0; i < fpCaseManage.Sheets[0].RowCount; i++)
                    {
                        fpCaseManage.Sheets[0].Cells[i, 0].Value = false;

                    }
                    fpCaseManage.Sheets[0].ColumnHeader.Cells[0, 0].Value = false;
                }
                else
                {
                    for (i = 0; i < fpCaseManage.Sheets[0].RowCount; i++)
                    {
                        fpCaseManage.Sheets[0].Cells[i, 0].Value = true;
                    }
                    fpCaseManage.Sheets[0].ColumnHeader.Cells[0, 0].Value = true;
                }
            }
        }

        private void btn_BatchCal_Click(object sender, EventArgs e)
        {
            // The timestamp makes the merged PDF name unique to the second.
            string sFileName = Config.FileName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            // Counter passed to the Excel export. It starts at 7 and rises by one for each case
            // processed.
            int iCaseNo = 7;
            int iRealCaseNo = 0;
            string sStdflow = string.Empty;
            bool isSetStdFlow = true;
            bool isSelectedCase = false;

            List<int> LiMergeFile = new List<int>();

            try
            {
                // With nothing checked, the method returns quietly.
                for (int i = 0; i < fpCaseManage.Sheets[0].Rows.Count; i++)
                {
                    if (Convert.ToBoolean(fpCaseManage.Sheets[0].Cells[i, 0].Value))
                    {
                        isSelectedCase = true;
                        break;
                    }
                }

                if (!isSelectedCase) return;

                // For each of rows 452 to 455, all checked cases must hold the same value.
                // sStdflow takes the first checked case's value and is cleared before the next
                // row, so each row is compared on its own.
                for (int k = 452; k <= 455; k++)
                {
                    for (int i = 0; i < fpCaseManage.Sheets[0].Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(fpCaseManage.Sheets[0].Cells[i, 0].Value))
                        {
                            if (string.IsNullOrEmpty(sStdflow))
                            {
                                sStdflow = Util.GetDtValue(Config.dtCase, k, "COLUMN_" + (i + 1).ToString());
                            }

                            if (!sStdflow.Equals(Util.GetDtValue(Config.dtCase, k, "COLUMN_" + (i + 1).ToString())))
                            {
                                isSetStdFlow = false;
                            }
                        }
                    }
                    sStdflow = string.Empty;
                }

                if (!isSetStdFlow)
                {
                    MessageBox.Show(Util.GetMessage("MANAGEMENT.MANAGE03"));
                    return;
                }

                // Shows the status column so per-case progress is visible during the run.
                fpCaseManage.Sheets[0].Columns.Get(3).Width = 100;

                for (int i = 0; i < fpCaseManage.Sheets[0].Rows.Count; i++)
                {
                    if (Convert.ToBoolean(fpCaseManage.Sheets[0].Cells[i, 0].Value))
                    {
                        // Case numbers are the grid index plus 1, the same mapping used for
                        // COLUMN_n.
                        iRealCaseNo = i + 1;
                        fpCaseManage.Sheets[0].Cells[i, 3].Value = "Processing...";

                        // These steps run in this order for the current case before its results
                        // are read from the shared tables below.
                        numTemp_Leave(iRealCaseNo);
                        setCaseDate(i);
                        setResultData();

                        GDraw.MResEWMsgSet(Config.iPassQty);

                        // Copies row 0, COLUMN0 to COLUMN2, of dtERD into cells 1 to 3 of dtCost_0
                        // row 0. Row 1 takes only COLUMN0 and COLUMN2, so its cell 2 keeps its
                        // previous value.
                        Config.dtCost_0.Rows[0][1] = Util.String2Double(Util.GetDtValue(Config.dtERD, 0, "COLUMN0"));
                        Config.dtCost_0.Rows[0][2] = Util.String2Double(Util.GetDtValue(Config.dtERD, 0, "COLUMN1"));
                        Config.dtCost_0.Rows[0][3] = Util.String2Double(Util.GetDtValue(Config.dtERD, 0, "COLUMN2"));

                        Config.dtCost_0.Rows[1][1] = Util.String2Double(Util.GetDtValue(Config.dtERD, 1, "COLUMN0"));
                        Config.dtCost_0.Rows[1][3] = Util.String2Double(Util.GetDtValue(Config.dtERD, 1, "COLUMN2"));

                        BRARERIX.EVLAREL.COMMON.Controls.PanelOnly Graph = panelpic_Graph;
                        if (Graph != null)
                        {
                            // The diagram panels are filled only when Funcdef.gblnInitGraph is
                            // set. Otherwise they keep whatever they last showed.
                            if (Funcdef.gblnInitGraph)
                            {
                                setDiagramData(Graph ,false, panelpic_Graph1, panelpic_Print);
                            }
                            else { }
                        }

                        // The current grid text in column 2 is passed on as the case name.
                        excelExportByCaseData(iCaseNo, iRealCaseNo, sFileName, fpCaseManage.Sheets[0].Cells[i, 2].Text );
                        

                        //판넬 이미지
                        int drawWidth = 970;
                        int drawHeight = 326;
                        // A fixed 970 by 326 area of the print panel is captured to a file with
                        // the same name for every case, so each case overwrites the last image
                        // before printing.
                        System.Drawing.Bitmap drawBitmap_graphTable = new Bitmap(drawWidth, drawHeight);
                        GPrint.DrawToBitmap(panelpic_Print, drawBitmap_graphTable, new Rectangle(0, 0, drawWidth, drawHeight));
                        if (!di_IMAGE.Exists)
                        {
                            di_IMAGE.Create();
                        }
                        drawBitmap_graphTable.Save(@di_IMAGE.ToString() + Config.RdImageName);

                        
                        GPrint.MStartPrint(Config.dtCaseManageInfo.Rows[i][2].ToString());
                        Cursor.Current = Cursors.Arrow;

                        // The modal result-print form blocks until closed, so cases are handled
                        // one at a time. using disposes it after each case.
                        using (frmResultPrint resultPrint = new frmResultPrint(iRealCaseNo, true))
                        {
                            resultPrint.CurrentShop = CurrentShop;
                            resultPrint.FormPrivilege = 1;
                            resultPrint.ShowDialog();
                        }
                        

                        
                        // Records the case number so its PDF can be merged, and so the finally
                        // block can find its grid row (number minus 1).
                        LiMergeFile.Add(iRealCaseNo);

                        iCaseNo++;
                        fpCaseManage.Sheets[0].Cells[i, 3].Value = "Completed";
                    }
                }

                #region [ 합본 ]
                string sOutputDir = "";
                // Output folder comes from the registry, with C:\ used when the value is missing
                // or empty.
                if (string.IsNullOrEmpty(Util.ReadRegistry(Config.sREG_Dir)))
                {
                    sOutputDir = @"C:\";
                }
                else
                {
                    sOutputDir = Util.ReadRegistry(Config.sREG_Dir);
                }

                // Per-case files named Config.MergeFileName plus the case number are added in
                // processing order, which is grid order, and merged into sFileName.pdf.
                org.apache.pdfbox.util.PDFMergerUtility PDFmerge = new org.apache.pdfbox.util.PDFMergerUtility();
                PDFmerge.setDestinationFileName(sOutputDir + @"\" + sFileName + ".pdf");

                for (int i = 0; i < LiMergeFile.Count; i++)
                {
                    fpCaseManage.Sheets[0].Cells[LiMergeFile[i] - 1, 3].Value = "PDF Merging....";
                    PDFmerge.addSource(sOutputDir + @"\" + Config.MergeFileName + LiMergeFile[i].ToString() + ".pdf");
                }
                // Merges first and deletes second, so the per-case files still exist if the merge
                // throws.
                PDFmerge.mergeDocuments();

                for (int i = 0; i < LiMergeFile.Count; i++)
                {
                    File.Delete(sOutputDir + @"\" + Config.MergeFileName + LiMergeFile[i].ToString() + ".pdf");
                    fpCaseManage.Sheets[0].Cells[LiMergeFile[i] - 1, 3].Value = "Completed";
                }
                #endregion
                // The message box is modal, so the "Completed" statuses stay visible until it is
                // closed and the finally block clears them.
                MessageBox.Show(Util.GetMessage("MANAGEMENT.MANAGE04") + "\r\n\r\nPDF FILE Path : " + sOutputDir + @"\" + sFileName + ".pdf","Completed");
            }
            catch (Exception ex)
            {
                // Any failure shows its message and stops the rest of the batch. Cases already
                // processed keep their outputs.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                // Runs on success, failure or an early return. It clears the status only of
                // recorded cases and hides the column again.
                for (int i = 0; i < LiMergeFile.Count; i++)
                {
                    fpCaseManage.Sheets[0].Cells[LiMergeFile[i] - 1, 3].Value = "";
                }
                
                fpCaseManage.Sheets[0].Columns.Get(3).Width = 0;
            }
        }
    }
}
