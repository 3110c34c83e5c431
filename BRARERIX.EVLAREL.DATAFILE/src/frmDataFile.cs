/*
 * Lets the user view, edit and save the sheets of a data workbook in one spread grid. The
 * constructor sets up seven SheetView objects over fpList through DataFileLoad, and Load then
 * binds one DataSet table to each sheet by position. Add Row and Del Row edit the active sheet
 * only. Save writes the grid to a password-protected .xls in the startup folder, reloads
 * Config.dsData from the grid, and rebuilds the pass arrays and average flux. Excel export writes
 * to a file the user picks and then opens it.
 */
using System;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using System.Data;
using FarPoint.Win.Spread;

namespace BRARERIX.EVLAREL.DATAFILE.Forms
{
    public partial class frmDataFile : BRARERIX.EVLAREL.COMMON.Forms.frmBase
    {
        public SplitContainer splitContainer1;
        /// <summary>
        /// The editable multi-sheet grid that every button handler works on.
        /// </summary>
        private BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpList;
        public System.Windows.Forms.Panel panelSearch;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly;
        public BRARERIX.EVLAREL.COMMON.Controls.Button btn_Excel;
        public BRARERIX.EVLAREL.COMMON.Controls.Button btn_Exit;
        public BRARERIX.EVLAREL.COMMON.Controls.Button btn_Save;
        public BRARERIX.EVLAREL.COMMON.Controls.Button btn_AddRow;
        public BRARERIX.EVLAREL.COMMON.Controls.Button btn_DelRow;
        /// <summary>
        /// Placed in the designer at 44x21 with Visible false, and no code here uses it.
        /// </summary>
        private BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpData;

        /// <summary>
        /// setSheetView must run after InitializeComponent because fpList is only created there.
        /// Setup errors are shown to the user, so the form is still constructed.
        /// </summary>
        public frmDataFile()
        {
            InitializeComponent(); 
            try
            {
                setSheetView();
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        private void frmDataFile_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Table i of the loaded DataSet goes to sheet i. The DataSet needs at least as
                // many tables as fpList has sheets, in the same order, or the indexer throws.
                if(fpList != null)
                {
                    DataSet ds = BRARERIX.EVLAREL.COMMON.Base.DataFileLoad.ExcelFileLoad(fpList, true);

                    for (int sheetIdx = 0; fpList.Sheets.Count > sheetIdx; sheetIdx++)
                    {
                        fpList.Sheets[sheetIdx].DataSource = ds.Tables[sheetIdx];
                    }

                    fpList.Refresh();
                }
                
                // Opens the form on the second sheet, index 1.
                fpList.ActiveSheetIndex = 1;

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// On sheet index 6, a row is inserted at the top with a value derived from the previous
        /// first row. On any other sheet, a blank row goes just below the active row, so active row
        /// 4 gets a new row at index 5.
        /// </summary>
        private void btn_AddRow_Click(object sender, EventArgs e)
        {
            try
            {
                int iActCol = fpList.ActiveSheet.ActiveColumnIndex;
                int iActRow = fpList.ActiveSheet.ActiveRowIndex;

                if (fpList.ActiveSheetIndex == 6) 
                {
                    //데이터 추가

                    fpList.ActiveSheet.AddRows(0, 1);
                    // After AddRows(0, 1), the former first row sits at index 1. If that cell is
                    // empty or its last segment is not an integer, the catch below shows the error
                    // and the inserted blank row stays.
                    string str = fpList.ActiveSheet.Cells[1, 1].Value.ToString();
                    string[] arrIP = str.Split('.');
                    int num = arrIP.Length;

                    // Only the last dot-separated segment is incremented, so "1.0.3" gives
                    // "1.0.4". A value with no dot is treated as a single segment, so "7" gives
                    // "8".
                    num = int.Parse(arrIP[num - 1]) + 1;
                    arrIP[arrIP.Length - 1] = num.ToString();
                    str = "";
                    for (int i = 0; i < arrIP.Length; i++)
                    {
                        str += arrIP[i];

                        if (i < arrIP.Length - 1)
                            str += ".";
                    }
                    fpList.ActiveSheet.Cells[0, 1].Value = str;
                    // Column 2 of the new row records the time of insertion as text in the current
                    // culture's format.
                    fpList.ActiveSheet.Cells[0, 2].Value = System.DateTime.Now.ToString();

                }
                else
                    fpList.ActiveSheet.AddRows(iActRow + 1, 1);
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        private void btn_DelRow_Click(object sender, EventArgs e)
        {
            try
            {
                int icnt = 0;

                // The sheet name is compared in upper case, so any casing of this name blocks
                // deletion.
                if (fpList.ActiveSheet.SheetName.ToUpper() == "WATERXX")
                {
                    MessageBox.Show("Water 사용할 수 없습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (MessageBox.Show("선택된 부분을 삭제 하시겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (fpList.ActiveSheet.Rows.Count == 0)
                    {
                        MessageBox.Show("취소할 Data가 없습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Rows are scanned from the bottom up so that removing one does not shift the
                    // rows still to be checked. Only rows whose "CHECK" cell text is exactly
                    // "True" are removed.
                    for (int irow = fpList.ActiveSheet.Rows.Count - 1; irow >= 0; irow--)
                    {
                        if (fpList.ActiveSheet.GetText(irow, "CHECK").ToString() == "True")
                        {
                            fpList.ActiveSheet.RemoveRows(irow, 1);
                            icnt++;
                        }
                    }

                    // Reached when rows exist but none is checked, which gives the same message as
                    // an empty sheet.
                    if (icnt == 0)
                    {
                        MessageBox.Show("취소할 Data가 없습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        /// <summary>
        /// Re-shows the base panel however the form is closed. btn_Exit_Click does the same before
        /// calling Close.
        /// </summary>
        private void frmDataFile_FormClosed(object sender, FormClosedEventArgs e)
        {
            panelBase.Visible = true;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            int iPass = 0;

            try
            {
                if (MessageBox.Show("데이터를 저장하시겠습니까?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Overwrites the fixed DataFileEditer.xls in the application folder each time.
                    // Config.dsData is then rebuilt from the grid so later calculations use the
                    // edited values.
                    fpList.SaveExcel(Application.StartupPath + "\\DataFileEditer.xls", FarPoint.Excel.ExcelSaveFlags.SaveAsFiltered, "a123456!");

                    Config.dsData = DataFileLoad.ExcelFileLoad(fpList, false);

                    if (Config.bchkHybrid == false)
                    {
                        // The pass value comes from row index 9, column PASS1, of Config.dtPass.
                        // Fewer than ten rows there throws, and the catch shows it before any
                        // array is built.
                        iPass = Convert.ToInt32(Config.dtPass.Rows[9]["PASS1"]);
                        //-----------------------------
                        //Water Data Array 생성
                        //-----------------------------
                        GGlobalFunc.GMakeArray(Config.dtArray1, 1, iPass, true);

                        //-----------------------------
                        //평균 Beam Flux 계산
                        //-----------------------------
                        GCalcIon.GCalcAvgFlux(1);

                        //-----------------------------
                        //Water Data Array 생성
                        //-----------------------------
                        if (Config.iPassQty == 2)
                        {
                            // A second pass is built only when Config.iPassQty is exactly 2, using
                            // PASS2 from the same row and array 2.
                            iPass = Convert.ToInt32(Config.dtPass.Rows[9]["PASS2"]);
                            GGlobalFunc.GMakeArray(Config.dtArray2, 2, iPass, true);

                            //-----------------------------
                            //평균 Beam Flux 계산
                            //-----------------------------
                            GCalcIon.GCalcAvgFlux(2);
                        }
                    }
                    else
                    {
                        // In hybrid mode no pass value is read. After GMakeHybrid, the average
                        // flux is calculated for both pass 1 and pass 2.
                        GGlobalFunc.GMakeHybrid();

                        GCalcIon.GCalcAvgFlux(1);
                        GCalcIon.GCalcAvgFlux(2);
                    }

                    // Shown only when every step above finished without throwing.
                    MessageBox.Show("데이터가 정상적으로 저장되었습니다", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btn_Excel_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileAs = new SaveFileDialog();
                saveFileAs.FileName = "";
                saveFileAs.Filter = "엑셀 파일(*.xls)|*.xls";
                saveFileAs.OverwritePrompt = true;
                saveFileAs.RestoreDirectory = true;

                // Cancelling the dialog returns before anything is written.
                if (!(saveFileAs.ShowDialog() == DialogResult.OK))
                    return;

                // Uses the same save flags and password as btn_Save_Click. ExecExcel is then given
                // that password to open the file just written.
                fpList.SaveExcel(saveFileAs.FileName, FarPoint.Excel.ExcelSaveFlags.SaveAsFiltered, "a123456!");

                ExcelAutoMation.ExecExcel(saveFileAs.FileName, "a123456!");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            panelBase.Visible = true;
            this.Close();
        }

        /// <summary>
        /// Each sheet is created on fpList with a display name in Normal operation mode. The
        /// matching DataFileLoad.SetSheetView_ call then configures it, so each pair must stay
        /// together.
        /// </summary>
        private void setSheetView()
        {
            #region "Spread"

            COMMON.Controls.SheetView spdWaterType = new COMMON.Controls.SheetView(fpList, "Water Type", OperationMode.Normal, true);
            COMMON.Controls.SheetView spdElementProperty = new COMMON.Controls.SheetView(fpList, "Element Property", OperationMode.Normal, true);
            COMMON.Controls.SheetView spdPressValue = new COMMON.Controls.SheetView(fpList, "Press Value", OperationMode.Normal, true);
            COMMON.Controls.SheetView spdLanguage    = new COMMON.Controls.SheetView(fpList, "Language", OperationMode.Normal, true);
            COMMON.Controls.SheetView spdIonInfo     = new COMMON.Controls.SheetView(fpList, "IonInfo", OperationMode.Normal, true);
            COMMON.Controls.SheetView spdElementProperty_NF = new COMMON.Controls.SheetView(fpList, "Element Property_NF", OperationMode.Normal, true);
            COMMON.Controls.SheetView spdDataVersion = new COMMON.Controls.SheetView(fpList, "DataVersion", OperationMode.Normal, true);
            
            DataFileLoad.SetSheetView_WaterType(spdWaterType);
            DataFileLoad.SetSheetView_ElementProperty(spdElementProperty);

            DataFileLoad.SetSheetView_PressValue(spdPressValue);
            DataFileLoad.SetSheetView_Language(spdLanguage);
            DataFileLoad.SetSheetView_IonInfo(spdIonInfo);
            DataFileLoad.SetSheetView_ElementProperty_NF(spdElementProperty_NF);
            DataFileLoad.SetSheetView_DataVersion(spdDataVersion);

            #endregion
        }
    }
}
