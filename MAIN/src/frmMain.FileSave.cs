/*
 * Handles the file and UI plumbing for the main form: saving the case table to .csm files,
 * suspending and restoring the system-tab controls, reacting to pass and cation sheet edits,
 * copying project-info text boxes into Config, opening case management, shortening paths for the
 * title bar and building menu trees from a table. Both save paths go through WriteXmlData, which
 * serialises Config.dtCase. Only when it reports success do they copy dtCase into
 * Config.dtCase_copy and store the folder in the registry. TabSystemEnabled keeps shared state in
 * the b-prefixed fields, so a call with false must come before the matching call with true.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MAIN.Forms;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.RESULT;

namespace MAIN
{
    public partial class frmMain : BRARERIX.EVLAREL.COMMON.Forms.frmBase
    {
        #region METHOD //////////////////////////////////////////////////////////////////////////////


        /// <summary>
        /// With false, records each control's current Enabled flag in its matching b-prefixed field
        /// and then disables the control; with true, puts back whatever those fields last held.
        /// Calls must pair false then true: a second false in a row overwrites the snapshot with
        /// false, and the following true would then leave every control disabled.
        /// </summary>
        private void TabSystemEnabled(bool bEnabled)
        {
            if (bEnabled == false)
            {
                bchkSameBackPressure = chkSameBackPressure.Enabled;
                bchkSameElementtype = chkSameElementtype.Enabled;
                bchkSameVessellength = chkSameVessellength.Enabled;
                bchkNoHPumpin = chkNoHPumpin.Enabled;
                bchkHybrid = chkHybrid.Enabled;
                bchkERD = chkERD.Enabled;
                bbtn_Hybrid = btn_Hybrid.Enabled;
                bbtn_ERD = btn_ERD.Enabled;
                bchkPermeateBlending = chkPermeateBlending.Enabled;
                bchkSplit = chkSplit.Enabled;
                bchkAutoArrayDesign = chkAutoArrayDesign.Enabled;
                bchk1PassConcentrate = chk1PassConcentrate.Enabled;
                bchk2PassConcentrate = chk2PassConcentrate.Enabled;

                bchk2ndPasspH = chk2ndPasspH.Enabled;
                bchkPostTrement = chkPostTrement.Enabled;
                bcbo2ndChemical = cbo2ndChemical.Enabled;
                bnum2ndConcentration = num2ndConcentration.Enabled;
                bnum2ndAdjustedpH = num2ndAdjustedpH.Enabled;
                bcboPostChemical = cboPostChemical.Enabled;
                bnumPostConcentration = numPostConcentration.Enabled;
                bnumPostAdjustedpH = numPostAdjustedpH.Enabled;
                brdoPass1 = rdoPass1.Enabled;
                brdoPass2 = rdoPass2.Enabled;
                bcboCaseCount = cboCaseCount.Enabled;
                bbtn_CasePlus = btn_CasePlus.Enabled;
                bbtn_CaseMinus = btn_CaseMinus.Enabled;
                bbtn_Open = btn_Open.Enabled;
                bbtn_Save = btn_Save.Enabled;
                bcboFlow = cboFlow.Enabled;
                bcboFlux = cboFlux.Enabled;
                bcboPressure = cboPressure.Enabled;
                bcboTemp = cboTemp.Enabled;
                bnumSystemTemp = numSystemTemp.Enabled;

                // Disabling has to come after the snapshot above; done first, every saved flag
                // would read false and the restore could never re-enable anything.
                chkSameBackPressure.Enabled = false;
                chkSameElementtype.Enabled = false;
                chkSameVessellength.Enabled = false;
                chkNoHPumpin.Enabled = false;
                chkHybrid.Enabled = false;
                chkERD.Enabled = false;
                btn_Hybrid.Enabled = false;
                btn_ERD.Enabled = false;
                chkPermeateBlending.Enabled = false;
                chkSplit.Enabled = false;
                chkAutoArrayDesign.Enabled = false;
                chk1PassConcentrate.Enabled = false;
                chk2PassConcentrate.Enabled = false;

                chk2ndPasspH.Enabled = false;
                chkPostTrement.Enabled = false;
                cbo2ndChemical.Enabled = false;
                num2ndConcentration.Enabled = false;
                num2ndAdjustedpH.Enabled = false;
                cboPostChemical.Enabled = false;
                numPostConcentration.Enabled = false;
                numPostAdjustedpH.Enabled = false;
                rdoPass1.Enabled = false;
                rdoPass2.Enabled = false;
                cboCaseCount.Enabled = false;
                btn_CasePlus.Enabled = false;
                btn_CaseMinus.Enabled = false;
                btn_Open.Enabled = false;
                btn_Save.Enabled = false;
                cboFlow.Enabled = false;
                cboFlux.Enabled = false;
                cboPressure.Enabled = false;
                cboTemp.Enabled = false;
                numSystemTemp.Enabled = false;

            }
            else
            {
                // Restores from the snapshot rather than setting true, so controls that were
                // already disabled before suspension stay disabled.
                chkSameBackPressure.Enabled = bchkSameBackPressure;
                chkSameElementtype.Enabled = bchkSameElementtype;
                chkSameVessellength.Enabled = bchkSameVessellength;
                chkNoHPumpin.Enabled = bchkNoHPumpin;
                chkHybrid.Enabled = bchkHybrid;
                chkERD.Enabled = bchkERD;
                btn_Hybrid.Enabled = bbtn_Hybrid;
                btn_ERD.Enabled = bbtn_ERD;
                chkPermeateBlending.Enabled = bchkPermeateBlending;
                chkSplit.Enabled = bchkSplit;
                chkAutoArrayDesign.Enabled = bchkAutoArrayDesign;
                chk1PassConcentrate.Enabled = bchk1PassConcentrate;
                chk2PassConcentrate.Enabled = bchk2PassConcentrate;

                chk2ndPasspH.Enabled = bchk2ndPasspH;
                chkPostTrement.Enabled = bchkPostTrement;
                cbo2ndChemical.Enabled = bcbo2ndChemical;
                num2ndConcentration.Enabled = bnum2ndConcentration;
                num2ndAdjustedpH.Enabled = bnum2ndAdjustedpH;
                cboPostChemical.Enabled = bcboPostChemical;
                numPostConcentration.Enabled = bnumPostConcentration;
                numPostAdjustedpH.Enabled = bnumPostAdjustedpH;
                rdoPass1.Enabled = brdoPass1;
                rdoPass2.Enabled = brdoPass2;
                cboCaseCount.Enabled = bcboCaseCount;
                btn_CasePlus.Enabled = bbtn_CasePlus;
                btn_CaseMinus.Enabled = bbtn_CaseMinus;
                btn_Open.Enabled = bbtn_Open;
                btn_Save.Enabled = bbtn_Save;
                cboFlow.Enabled = bcboFlow;
                cboFlux.Enabled = bcboFlux;
                cboPressure.Enabled = bcboPressure;
                cboTemp.Enabled = bcboTemp;
                numSystemTemp.Enabled = bnumSystemTemp;
            }
        }


        /// <summary>
        /// Only edits in sheet columns 1 and 2 are handled, and only row 9 (vessel count) does any
        /// work; other rows in those columns just move the active row.
        /// </summary>
        private void fpPass_ComboSelChange(int eRow, int eColumn)
        {
            string strvese = "";
            int ivesVal = 1;
            if (eColumn != 1 && eColumn != 2)
            {
                return;
            }
            switch (eRow)
            {
                case 9: //vessel cnt.
                    {
                        // The cell text is parsed to an integer; if parsing fails the raw text is
                        // validated instead, and TryParse leaves ivesVal at 0.
                        strvese = fpPass.Sheets[0].Cells[eRow, eColumn].Value.ToString();

                        string[] sValidateRtn = null;
                        if (int.TryParse(strvese, out ivesVal))
                        {
                            // The bounds 1 and 8 are passed to the check; when element [1] of the
                            // returned array is "FALSE" the count is reset to 1 below.
                            sValidateRtn = GGlobalFunc.GValidateCheck(ivesVal.ToString(), 1, 8);
                            
                        }
                        else
                        {
                            sValidateRtn = GGlobalFunc.GValidateCheck(strvese, 1, 8);
                            
                        }

                        if(sValidateRtn[1] == "FALSE")
                        {
                            ivesVal = 1;
                        }

                        // The column-change handler runs first, then auto array design is switched
                        // off so the hand-picked count is not overridden.
                        dtPass_OnColumnChanged(eRow, eColumn);
                        chkAutoArrayDesign.Checked = false;

                        if (eColumn == 1)
                        {
                            // Column 1 rebuilds Config.dtArray1 and column 2 rebuilds
                            // Config.dtArray2, each with the validated vessel count.
                            GGlobalFunc.GMakeArray(Config.dtArray1, eColumn, ivesVal, true);
                        }
                        else if (eColumn == 2)
                        {
                            GGlobalFunc.GMakeArray(Config.dtArray2, eColumn, ivesVal, true);
                        }

                        // The count is also stored in dtPass: column 1 writes cell [9][4], column
                        // 2 writes [9][5]. Example: 3 chosen in column 2 rebuilds dtArray2 with 3
                        // and sets dtPass.Rows[9][5] = 3.
                        switch (eColumn)
                        {
                            case 1:
                                Config.dtPass.Rows[eRow][4] = ivesVal;
                                break;
                            case 2:
                                Config.dtPass.Rows[eRow][5] = ivesVal;
                                break;
                        }



                        break;

                       
                    }
            }
            // Runs for every handled edit, not just row 9; an edit in row 0 would set the index to
            // -1.
            fpPass.Sheets[0].ActiveRowIndex = eRow - 1;
        }


        /// <summary>
        /// When row 0 of Config.dtCnt has CHK equal to "N", the case-count click handler runs
        /// before the dialog opens. The dialog starts in the folder stored in the registry, or C:\
        /// when that value is empty, and proposes the trimmed project name. Cancelling, or a failed
        /// write, leaves the baseline copy, the file label, the registry, the title and the
        /// shortcut untouched.
        /// </summary>
        public void SaveCSMFile()
        {
            string sPath = "";
            if (Util.GetDtValue(Config.dtCnt, 0, "CHK") == "N")
            {
                cboCaseCount_Click(null, null);
            }

            SaveFileDialog dlgSave = new SaveFileDialog();

            string strDir = "";

            if(string.IsNullOrEmpty(Util.ReadRegistry(Config.sREG_Dir)))
            {
                strDir = @"C:\";
            }
            else
            {
                strDir = Util.ReadRegistry(Config.sREG_Dir);
            }
            
            dlgSave.InitialDirectory = strDir;
            dlgSave.Filter = "EVLAREL Projection Files(*.csm)|*.csm";
            dlgSave.FileName = txtProjectName.Text.Trim();
            dlgSave.OverwritePrompt = true;
            dlgSave.CheckPathExists = true;


            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                string sPathFile = dlgSave.FileName;
                sPath = sPathFile;
                if (!string.IsNullOrEmpty(sPathFile))
                {
                    if (WriteXmlData(dlgSave.FileName))
                    {
                        // The saved case table becomes the new baseline, as after an overwrite.
                        Config.dtCase_copy = Config.dtCase.Copy();
                        // The label shows the bare name, so Save_Exist_EvlaRelFile can rebuild the
                        // path from it plus ".csm".
                        txtFile.Text = Path.GetFileNameWithoutExtension(sPathFile);
                        Util.WriteRegistry(Config.sREG_Dir, Path.GetDirectoryName(sPathFile));
                        CSMFileShotCut(sPath);
                        // The title bar gets the possibly shortened path from
                        // HeaderFileNameLength, not the raw one.
                        string sTitleFile = HeaderFileNameLength(sPath);
                        this.Text = "EVLAREL ver" + Config.EVLAREL_Version + " - " + sTitleFile;
                        MessageBox.Show(Util.GetMessage("MESSAGE.PMSG002"), Util.GetMessage("PROJECT.PB00"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Saves without showing the dialog: the SaveFileDialog only holds the registry folder and
        /// txtFile plus ".csm", which are joined with a backslash. Example: folder "D:\Proj" and
        /// label "plantA" give "D:\Proj\plantA.csm". Nothing happens unless MChangedData reports
        /// true. Answering No only shows the PMSG017 notice and writes nothing.
        /// </summary>
        private void Save_Exist_EvlaRelFile()
        {
            string sPath = "";

            if(string.IsNullOrEmpty(Util.ReadRegistry(Config.sREG_Dir)))
            {
                sPath = @"C:\";
            }
            else
            {
                sPath = Util.ReadRegistry(Config.sREG_Dir);
            }
            
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.InitialDirectory = sPath;
            dlgSave.FileName = txtFile.Text.Trim() + ".csm";

            bool bCheckChangedData = GGlobalFunc.MChangedData();
            if (bCheckChangedData == true)
            {
                if (MessageBox.Show(Util.GetMessage("MESSAGE.PMSG003"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (WriteXmlData(dlgSave.InitialDirectory + @"\" + dlgSave.FileName))
                    {
                        // Stores the directory of the path just written, which is the folder that
                        // was read from the registry.
                        Util.WriteRegistry(Config.sREG_Dir, Path.GetDirectoryName(dlgSave.InitialDirectory + @"\" + dlgSave.FileName));
                        MessageBox.Show(Util.GetMessage("MESSAGE.PMSG002"), Util.GetMessage("PROJECT.PB00"), MessageBoxButtons.OK, MessageBoxIcon.Information);
						// The baseline copy is refreshed only after a successful write and after
						// the message box closes.
						Config.dtCase_copy = Config.dtCase.Copy();
                    }
                }
                else
                {
                    MessageBox.Show(Util.GetMessage("MESSAGE.PMSG017"), Util.GetMessage("PROJECT.PB00"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }


        }

        /// <summary>
        /// Writes Config.dtCase with its schema embedded, so column types travel with the data. Any
        /// exception is shown in an error box and turned into false. Callers use that result to
        /// decide whether to update the baseline and the registry.
        /// </summary>
        public bool WriteXmlData(string xmlFileName)
        {
            try
            {
                Config.dtCase.WriteXml(xmlFileName, XmlWriteMode.WriteSchema);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Util.GetMessage("PROJECT.PB00"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Replays the single-cell edit handler over the pasted block, starting at the active cell.
        /// Despite the names, the outer lrow walks columns (capped at 3) and the inner lcol walks
        /// rows (capped at 18), and the call receives (row, column). Example: a 3-row by 2-column
        /// paste at row 2, column 1 covers columns 1–2 and rows 2–4, which makes six calls.
        /// </summary>
        private void fpCation_ClipboardPasted(object sender, FarPoint.Win.Spread.ClipboardPastedEventArgs e)
        {
            FarPoint.Win.Spread.Model.CellRange p_oRange = null;
            p_oRange = e.CellRange;
            int rangeRow = e.SheetView.ActiveRowIndex;

            int rangeCol = e.SheetView.ActiveColumnIndex;
            int rangeR = p_oRange.RowCount;
            int rangeC = p_oRange.ColumnCount;
            int rangeRowmax = e.SheetView.ActiveRowIndex + p_oRange.RowCount;
            int rangeColmax = e.SheetView.ActiveColumnIndex + p_oRange.ColumnCount;


            for (int lrow = e.SheetView.ActiveColumnIndex; lrow <= 3 && lrow < rangeColmax; lrow++)
            {
                for (int lcol = e.SheetView.ActiveRowIndex; lcol <= 18 && lcol < rangeRowmax; lcol++)
                {
                    fpCation_EditChange(lcol, lrow);
                }
            }
        }

        #region EVENT ///////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// This handler and the five below copy each text box into its Config property on every
        /// change, so Config always holds the current text.
        /// </summary>
        private void txtProjectName_TextChanged(object sender, EventArgs e)
        {
            Config.ProjectName = txtProjectName.Text;
        }

        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            Config.EMail = txtEmail.Text;
        }

        private void txtWebSite_TextChanged(object sender, EventArgs e)
        {
            Config.WebSite = txtWebSite.Text;
        }

        private void txtProjectedBy_TextChanged(object sender, EventArgs e)
        {
            Config.ProjectedBy = txtProjectedBy.Text;
        }

        private void txtCompany_TextChanged(object sender, EventArgs e)
        {
            Config.Company = txtCompany.Text;
        }

        private void txtProjectNote_TextChanged(object sender, EventArgs e)
        {
            Config.ProjectNote = txtProjectNote.Text;
        }

        #endregion //////////////////////////////////////////////////////////////////////////////////




        /// <summary>
        /// Rebinds case data for the selected case count first, because the check that follows
        /// reads Config.dtCase. int.Parse throws if the combo's selected value is not numeric.
        /// </summary>
        private void btn_Manage_Click(object sender, EventArgs e)
        {
            SetCaseDataBind(int.Parse(cboCaseCount.SelectedValue.ToString()));
            if (Config.dtCase.Columns.Count > 2)
            {
                // The dialog receives the TDS, feed pH and ion-analysis state from this form. It
                // is placed 100 pixels right of and below the main form's corner, and disposed
                // when closed.
                using (MAIN.Forms.frmCaseManage frm = new MAIN.Forms.frmCaseManage(numTDS.Value, numFeedpH.Value, chkIonAnalysis.Checked))
                {
                    frm.CurrentShop = CurrentShop;
                    frm.FormPrivilege = 1;
                    Point LocationPoint = Location;
                    int nFormHeight = Height;
                    int nFormWidth = Width;
                    frm.StartPosition = FormStartPosition.Manual;
                    frm.Location = new Point(LocationPoint.X + 100, LocationPoint.Y + 100);
                    frm.ShowDialog();
                }
                // The case count is regenerated after the dialog closes, with 999 as the argument.
                GenerationCaseCount(999);
            }
            else
            {
                // With two or fewer columns in dtCase, only the MANAGE05 message is shown.
                MessageBox.Show(Util.GetMessage("MANAGEMENT.MANAGE05"));
            }
        }


        /// <summary>
        /// Paths of 90 characters or fewer are returned unchanged. Longer paths with at least two
        /// backslashes keep the last two segments, prefixed by the first max(15, 90 - tail - 5)
        /// characters and " ... ". Example: a 120-character path ending "\proj\case.csm" (14
        /// characters) keeps 71 leading characters, giving 71 + 5 + 14 = 90. Long paths with a
        /// single backslash become the first 60 characters, " ... " and the last 30, which is 95 in
        /// all.
        /// </summary>
        private string HeaderFileNameLength(string sFilePathName)
        {
            string sRtnHeaderPathName = sFilePathName;
            if (sFilePathName.Length > 90)
            {
                if (sFilePathName.IndexOf("\\") != sFilePathName.LastIndexOf("\\"))
                {
                    int findString = sFilePathName.LastIndexOf("\\");
                    sRtnHeaderPathName = sFilePathName.Substring(findString);
                    string sParent = sFilePathName.Substring(0, findString);
                    findString = sParent.LastIndexOf("\\");
                    sRtnHeaderPathName = sParent.Substring(findString) + sRtnHeaderPathName;
                    // The floor of 15 keeps some of the path's start even when the last two
                    // segments are long, so the result can exceed 90.
                    findString = Math.Max(15, 90 - sRtnHeaderPathName.Length - 5);
                    sRtnHeaderPathName = sFilePathName.Substring(0, findString) + " ... " + sRtnHeaderPathName;
                }
                else
                {
                    sRtnHeaderPathName = sFilePathName.Substring(0, 60) + " ... " + sFilePathName.Substring(sFilePathName.Length - 30);
                }
            }
            return sRtnHeaderPathName;
        }

        /// <summary>
        /// Builds one menu item from a row: MENUNAME is the text and MENUID the Name. Rows whose
        /// FORMID is "*" get no Click handler or Tag, so they only group child items. Other rows
        /// carry their DataRow in Tag for Menu_Click.
        /// </summary>
        private ToolStripMenuItem MakeMenuItem(DataRow row)
        {
            try
            {
                ToolStripMenuItem item = new ToolStripMenuItem(row["MENUNAME"].ToString());
                if (row["FORMID"].ToString() != "*")
                {
                    item.Click += new EventHandler(Menu_Click);
                    item.Tag = row;
                }

                item.Name = row["MENUID"].ToString();

                return item;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion METHOD ///////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Adds as children of root every row whose MENUID_PR equals root.Name, then recurses into
        /// each new item. The whole table is scanned at every level. The parent links must form a
        /// tree, because a row that leads back to itself would recurse without end.
        /// </summary>
        private void InitializeMenuItem(ToolStripMenuItem root, DataTable dt)
        {
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row["MENUID_PR"].ToString() == root.Name)
                    {
                        ToolStripMenuItem item = MakeMenuItem(row);
                        root.DropDownItems.Add(item);

                        InitializeMenuItem(item, dt);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Follows the designer pattern: the component container is released only on explicit
        /// disposal, and the base form is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
