/*
 * Enables and tints the input panels, opens projection (.csm) files into the shared case table,
 * keeps a five-entry recent-files list in the registry, and handles a few ERD, hybrid and chemical
 * input events. A file load goes through ReadXmlData, which replaces Config.dtCase and upgrades
 * older row layouts. OpenWithCSM then snapshots that table into Config.dtCase_copy, rebuilds the
 * case list in Config.dtCnt, rebinds the form and updates the title and recent-files menu. The
 * last folder used is kept under Config.sREG_Dir and serves as the start folder for the open
 * dialog and the folder scan.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.COMMON.Forms;
using BRARERIX.EVLAREL.RESULT;

namespace MAIN
{
    public partial class frmMain : frmBase
    {
        /// <summary>
        /// Sets the panel and each of its inputs to the same enabled state, and sets the panel's
        /// back colour to match: the RGB tint when enabled and WhiteSmoke when disabled. The three
        /// methods below follow the same pattern for their own panels.
        /// </summary>
        private void PanelPT_SetEnabled(bool pbool)
        {
            this.panelPT.Enabled = pbool;
            this.cboPostChemical.Enabled = pbool;
            this.numPostConcentration.Enabled = pbool;
            this.numPostAdjustedpH.Enabled = pbool;
            if (pbool)
            {
                panelPT.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            }
            else
            {
                panelPT.BackColor = System.Drawing.Color.WhiteSmoke;
            }
        }

        private void Panel2PasspH_SetEnabled(bool pbool)
        {
            this.panel2PasspH.Enabled = pbool;
            this.cbo2ndChemical.Enabled = pbool;
            this.num2ndConcentration.Enabled = pbool;
            this.num2ndAdjustedpH.Enabled = pbool;
            if (pbool)
            {
                panel2PasspH.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            }
            else
            {
                panel2PasspH.BackColor = System.Drawing.Color.WhiteSmoke;
            }
        }

        private void PanelERDTC_SetEnabled(bool pbool)
        {
            this.panelERDTC.Enabled = pbool;
            this.numTE.Enabled = pbool;
            if (pbool)
            {
                panelERDTC.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            }
            else
            {
                panelERDTC.BackColor = System.Drawing.Color.WhiteSmoke;
            }
        }

        private void PanelERDPE_SetEnabled(bool enabled)
        {
            this.panelERDPE.Enabled = enabled;
            this.numPXE.Enabled = enabled;
            this.numBPE.Enabled = enabled;
            this.numBME.Enabled = enabled;
            this.numMR.Enabled = enabled;
            if (enabled)
            {
                panelERDPE.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            }
            else
            {
                panelERDPE.BackColor = System.Drawing.Color.WhiteSmoke;

            }
        }

        #region 프로젝션 파일 오픈 및 초기화 
        /// <summary>
        /// Loads a .csm file chosen from outside the open dialog, for example from a recent-files
        /// entry. Any exception from here, including the one ReadXmlData rethrows after restoring
        /// the previous table, ends in the empty catch, so nothing is reported.
        /// </summary>
        private void OpenWithCSM(string sFilePath)
        {
            try
            {
                bool bChk = false;
                // With no file open, MTdsExistCheck decides whether there is data to save. With a
                // file open, the selected case is bound first and MChangedData then decides. If
                // either says yes, the save handler runs before the new file replaces the data.
                if (txtFile.Text.Length == 0)
                {
                    bChk = GGlobalFunc.MTdsExistCheck();
                }
                else
                {
                    // 현재 파일의 데이터 변경 내역 체크!!!
                    SetCaseDataBind(int.Parse(cboCaseCount.SelectedValue.ToString()));
                    bChk = GGlobalFunc.MChangedData();
                }

                if (bChk)
                {
                    btn_Save_Click(null, null);
                }

                bool blnPoss = false;
                System.IO.FileInfo fi = new System.IO.FileInfo(sFilePath);
                // A missing file is reported and the method returns before anything is read, so
                // the current data and title stay as they are.
                if (!fi.Exists)
                {
                    MessageBox.Show(BRARERIX.EVLAREL.COMMON.Base.Util.GetMessage("MESSAGE.PMSG018"), BRARERIX.EVLAREL.COMMON.Base.Util.GetMessage("PROJECT.PB03"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                ReadXmlData(sFilePath);

                // Keeps a separate copy of the table exactly as it was loaded, taken before any
                // rebinding can change Config.dtCase.
                Config.dtCase_copy = Config.dtCase.Copy();

                // Every ".csm" in the path is removed before the name is taken, for example
                // "C:\data\plant.csm" gives "plant".
                txtFile.Text = Path.GetFileName(sFilePath.Replace(".csm", ""));
                
                // 999 is above any real case count, so the clamp in GenerationCaseCount selects
                // the last case.
                GenerationCaseCount(999);
                ReloadCaseDataBind((int.Parse(Config.cboCaseValue)));

                this.fpCation.Focus();
                this.fpCation.Sheets[0].SetActiveCell(0, 1);
                // These handlers are called with null arguments so that the pH and feed-dependent
                // controls follow the newly loaded values.
                numFeedpH_ValueChanged(null, null);
                cboFeed_SelectedValueChanged(null, null);
                
                string strHeader  = HeaderFileNameLength(sFilePath);
                this.Text = "EVLAREL ver" + Config.EVLAREL_Version + " - " + strHeader;
                // As after File › Open: a later save overwrites the file in this folder.
                Util.WriteRegistry(Config.sREG_Dir, Path.GetDirectoryName(sFilePath));
                CSMFileShotCut(sFilePath);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Rebuilds Config.dtCnt, the list behind the case selector, from the columns of
        /// Config.dtCase. The first two columns hold the row label and row number, so the case
        /// count is the column count minus 2. Each case is named from the first line of its row-450
        /// cell, or "CaseN" if that is empty. For example, with 3 cases and "Sea\nwinter" in
        /// COLUMN_2, entry 2 reads "(2/3) Sea". The requested position is clamped to 1..count,
        /// selected, and the selection handler is then called.
        /// </summary>
        private void GenerationCaseCount(int iCasePos)
        {
            intPosCase = Config.dtCase.Columns.Count - 2;
            int iCntCount = Config.dtCnt.Rows.Count;

            string aValue = string.Empty;
            Config.dtCnt.Clear();
            for (int i = 0; i < intPosCase; i++)
            {
                aValue = (Util.GetDtValue(Config.dtCase, 450, "COLUMN_" + (i + 1).ToString())).Split('\n')[0].Trim();
                if(aValue.Equals(string.Empty))
                {
                    Config.dtCnt.Rows.Add(i + 1, "(" + (i + 1).ToString() + "/" + intPosCase.ToString() + ")" + " " + "Case" + (i + 1).ToString(), "Y");
                }
                else
                {
                    Config.dtCnt.Rows.Add(i + 1, "(" + (i + 1).ToString() + "/" + intPosCase.ToString() + ")" + " " + aValue, "Y");
                }
            }
            if (iCasePos <= 0)
                iCasePos = 1;
            else if (iCasePos > intPosCase)
                iCasePos = intPosCase;
            cboCaseCount.SelectedValue = iCasePos;
            cboCaseCount_SelectedValueChanged(null,null);
        }


        /// <summary>
        /// Shows the open dialog, starting in the remembered folder or C:\ if none is stored. It
        /// returns true only when the user confirms and the file loads. Cancel or any exception
        /// returns false. Unlike OpenWithCSM, it does not check for unsaved changes, rebuild the
        /// case list or rebind the form. It loads the file, takes the snapshot, and records the
        /// folder and recent-files entry.
        /// </summary>
        private bool LoadCSMFile()
        {
            try
            {
                string strFileName = "";
                System.Windows.Forms.OpenFileDialog openFile = new System.Windows.Forms.OpenFileDialog();

                string strDir = "";
                if (String.IsNullOrEmpty(Util.ReadRegistry(Config.sREG_Dir)))
                {
                    strDir = "C:\\";
                }
                else
                {
                    strDir = Util.ReadRegistry(Config.sREG_Dir);
                }

                openFile.InitialDirectory = strDir;
                openFile.Filter = "EVLAREL Projection Files(*.csm)|*.csm";
                openFile.CheckPathExists = true;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so later relative paths are unaffected.
                openFile.RestoreDirectory = true;
                if (openFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    strFileName = openFile.FileName;
                    ReadXmlData(strFileName);

                    Config.dtCase_copy = Config.dtCase.Copy();

                    txtFile.Text = Path.GetFileNameWithoutExtension(strFileName);
                    
                    Util.WriteRegistry(Config.sREG_Dir, Path.GetDirectoryName(strFileName));
                    CSMFileShotCut(strFileName);

                    string strHeader = HeaderFileNameLength(strFileName);
                    this.Text = "EVLAREL ver" + Config.EVLAREL_Version + " - " + strHeader;
                    
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                return false;
            }

        }
        //FileOpen Menu - Shortcut
        private void LoadCSMFileShotCut()
        {
            Menu_FIle_1.Visible = false;
            Menu_FIle_2.Visible = false;
            Menu_FIle_3.Visible = false;
            Menu_FIle_4.Visible = false;
            Menu_FIle_5.Visible = false;
            Menu_Separator_1.Visible = false;
            Menu_Separator_2.Visible = false;

            Menu_FIle_1.Text = Path.GetFileName(Util.ReadRegistry(Config.sREG_File1));
            Menu_FIle_2.Text = Path.GetFileName(Util.ReadRegistry(Config.sREG_File2));
            Menu_FIle_3.Text = Path.GetFileName(Util.ReadRegistry(Config.sREG_File3));
            Menu_FIle_4.Text = Path.GetFileName(Util.ReadRegistry(Config.sREG_File4));
            Menu_FIle_5.Text = Path.GetFileName(Util.ReadRegistry(Config.sREG_File5));

            if (String.IsNullOrEmpty(Menu_FIle_1.Text))
            {
                Menu_FIle_1.Visible = false;
                Menu_Separator_1.Visible = false;
                Menu_Separator_2.Visible = false;
            }
            else
            {
                Menu_FIle_1.Visible = true;
                Menu_Separator_1.Visible = true;
                Menu_Separator_2.Visible = true;
            }
            if (!String.IsNullOrEmpty(Menu_FIle_2.Text))
            {
                Menu_FIle_2.Visible = true;
            }
            if (!String.IsNullOrEmpty(Menu_FIle_3.Text))
            {
                Menu_FIle_3.Visible = true;
            }
            if (!String.IsNullOrEmpty(Menu_FIle_4.Text))
            {
                Menu_FIle_4.Visible = true;
            }
            if (!String.IsNullOrEmpty(Menu_FIle_5.Text))
            {
                Menu_FIle_5.Visible = true;
            }
        }

        /// <summary>
        /// Puts a newly opened path at the top of the recent-files list. A path equal to any stored
        /// entry (ordinal, case-sensitive comparison) leaves the list and menu unchanged, even if
        /// it is not first.
        /// </summary>
        private void CSMFileShotCut(string sFilePath)
        {
            if (sFilePath == Util.ReadRegistry(Config.sREG_File1) || sFilePath == Util.ReadRegistry(Config.sREG_File2) ||
                sFilePath == Util.ReadRegistry(Config.sREG_File3) || sFilePath == Util.ReadRegistry(Config.sREG_File4) ||
                sFilePath == Util.ReadRegistry(Config.sREG_File5))
            { }
            else
            {
                Menu_FIle_1.Visible = false;
                Menu_FIle_2.Visible = false;
                Menu_FIle_3.Visible = false;
                Menu_FIle_4.Visible = false;
                Menu_FIle_5.Visible = false;
                Menu_Separator_1.Visible = false;
                Menu_Separator_2.Visible = false;

                // The shift runs from the bottom up so that each read sees the old value before it
                // is overwritten. Opening F with [A,B,C,D,E] gives [F,A,B,C,D], and E is dropped.
                Util.WriteRegistry(Config.sREG_File5, Util.ReadRegistry(Config.sREG_File4));
                Util.WriteRegistry(Config.sREG_File4, Util.ReadRegistry(Config.sREG_File3));
                Util.WriteRegistry(Config.sREG_File3, Util.ReadRegistry(Config.sREG_File2));
                Util.WriteRegistry(Config.sREG_File2, Util.ReadRegistry(Config.sREG_File1));
                Util.WriteRegistry(Config.sREG_File1, sFilePath);

                // The menu refresh repeats LoadCSMFileShotCut, so both must change together if the
                // menu layout changes.
                Menu_FIle_1.Text = Path.GetFileName(Util.ReadRegistry(Config.sREG_File1));
                Menu_FIle_2.Text = Path.GetFileName(Util.ReadRegistry(Config.sREG_File2));
                Menu_FIle_3.Text = Path.GetFileName(Util.ReadRegistry(Config.sREG_File3));
                Menu_FIle_4.Text = Path.GetFileName(Util.ReadRegistry(Config.sREG_File4));
                Menu_FIle_5.Text = Path.GetFileName(Util.ReadRegistry(Config.sREG_File5));

                if (String.IsNullOrEmpty(Menu_FIle_1.Text))
                {
                    Menu_FIle_1.Visible = false;
                    Menu_Separator_1.Visible = false;
                    Menu_Separator_2.Visible = false;
                }
                else
                {
                    Menu_FIle_1.Visible = true;
                    Menu_Separator_1.Visible = true;
                    Menu_Separator_2.Visible = true;
                }
                if (!String.IsNullOrEmpty(Menu_FIle_2.Text))
                {
                    Menu_FIle_2.Visible = true;
                }
                if (!String.IsNullOrEmpty(Menu_FIle_3.Text))
                {
                    Menu_FIle_3.Visible = true;
                }
                if (!String.IsNullOrEmpty(Menu_FIle_4.Text))
                {
                    Menu_FIle_4.Visible = true;
                }
                if (!String.IsNullOrEmpty(Menu_FIle_5.Text))
                {
                    Menu_FIle_5.Visible = true;
                }
            }
        }

        /// <summary>
        /// Loads a .csm file as XML into a new DataTable and makes it the shared Config.dtCase. A
        /// 467-row file gets rows 467 and 468, and a 468-row file gets row 468. Each added row is
        /// cloned from the last existing row so it has the same columns, then relabelled and given
        /// defaults in every case column (index 2 onward). After an upgrade the table has 469 rows,
        /// which the code below and GenerationCaseCount's row 450 depend on.
        /// </summary>
        public void ReadXmlData(string xmlFileName)
        {
            // The previous table is kept so a failed load leaves the application on the data it
            // had.
            System.Data.DataTable prevCase = Config.dtCase;
            try
            {
                System.Data.DataTable dt = new DataTable();
                dt.ReadXml(xmlFileName);
                Config.dtCase = dt;
                if (Config.dtCase.Rows.Count == 467)//기존 auto-checkbox없는 CSM파일 불러올때
                {
                    // If no row has COLUMN1 equal to '466', temp[0] throws and the catch restores
                    // the previous table.
                    System.Data.DataRow[] temp = Config.dtCase.Select("COLUMN1 = '466'");

                    Config.dtCase.Rows.Add(temp[0].ItemArray);
                    Config.dtCase.Rows.Add(temp[0].ItemArray);

                    for (int i = 2; i < Config.dtCase.Columns.Count; i++)
                    {
                        if (i == 2)
                        {
                            // Columns 0 and 1 hold the row label and row number, so they are
                            // written once per added row. The loop from column 2 covers only the
                            // case columns.
                            Config.dtCase.Rows[467][0] = "ShortDataFormat";
                            Config.dtCase.Rows[467][1] = "467";
                            Config.dtCase.Rows[468][0] = "Cat-Anion warning";
                            Config.dtCase.Rows[468][1] = "468";
                        }
                        Config.dtCase.Rows[467][i] = "";
                        Config.dtCase.Rows[468][i] = "false";
                    }
                }
                else if (Config.dtCase.Rows.Count == 468)//작업 중간단계 Auto-checkbox추가후불러올때
                {
                    System.Data.DataRow[] temp = Config.dtCase.Select("COLUMN1 = '467'");
                    Config.dtCase.Rows.Add(temp[0].ItemArray);
                    for (int i = 2; i < Config.dtCase.Columns.Count; i++)
                    {
                        if (i == 2)
                        {
                            Config.dtCase.Rows[468][0] = "Cat-Anion warning";
                            Config.dtCase.Rows[468][1] = "468";
                        }
                        Config.dtCase.Rows[468][i] = "false";
                    }
                }

                // Row 468 is reset to "false" for every case on each load, including current files
                // whose saved value would otherwise be kept. A file with fewer than 469 rows and
                // no upgrade path makes this throw, and the catch then restores the previous dtCase
                // and passes the error on.
                for (int i = 2; i < Config.dtCase.Columns.Count; i++)
                {
                    Config.dtCase.Rows[468][i] = "false";
                }
            }
            catch (Exception e)
            {
                Config.dtCase = prevCase;
                throw;
            }
        }


        private void LoadCSMFile_Chk()
        {
            GetCSMfileList();
        }

        /// <summary>
        /// Scans only the top level of the remembered folder, or C:\ if none is stored. The names
        /// are cut to file names, but the .csm test does not affect anything, so Comm.blnFileExist
        /// receives the count of all files. An empty folder leaves that value unchanged, and errors
        /// such as a missing folder are ignored.
        /// </summary>
        public void GetCSMfileList()
        {
            string strDir = "";
            if (String.IsNullOrEmpty(Util.ReadRegistry(Config.sREG_Dir)))
            {
                strDir = "C:\\";
            }
            else
            {
                strDir = Util.ReadRegistry(Config.sREG_Dir);
            }
            try
            {
                string[] arrDir = Directory.GetFiles(strDir);
                for (int i = 0; i < arrDir.Length; i++)
                {
                    arrDir[i] = Path.GetFileName(arrDir[i]);
                    bool bChk = arrDir[i].Contains(".csm");
                    if (bChk)
                    {
                    }
                }

                if (arrDir.Length != 0)
                {
                    Comm.blnFileExist = arrDir.Length;
                }
            }
            catch (Exception EX)
            {

            }
        }
        #endregion

        #region hybrid 관련 
        /// <summary>
        /// Hides the hybrid panel and fills both hybrid grids from Config whatever the pass count.
        /// With one pass, the second grid is hidden and the panel shrinks to 155 px with the
        /// buttons at 120. Otherwise the second grid is placed at 115, the panel is 255 px and the
        /// buttons are at 220, so the layout follows Config.iPassQty at the time of the call.
        /// </summary>
        private void hybridinit()
        {
            this.panelHybrid.Visible = false;
            if (Config.iPassQty == 1)
            {
                Config.Hybrid1Value(fpHybrid1);
                Config.Hybrid2Value(fpHybrid2);
               
                this.fpHybrid2.Visible = false;
                this.panelHybrid.Height = 155;
                this.btn_Apply.Top = 120;
                this.btn_Close.Top = 120;
            }
            else
            {
                Config.Hybrid1Value(fpHybrid1);
                Config.Hybrid2Value(fpHybrid2);
               
                this.fpHybrid2.Visible = true;
                this.fpHybrid2.Top = 115;
                this.panelHybrid.Height = 255;
                this.btn_Apply.Top = 220;
                this.btn_Close.Top = 220;
            }
        }
        #endregion
        #region ERD 관련
        /// <summary>
        /// Toggles the ERD panel: it closes the panel through its close handler if it is visible
        /// and opens it otherwise. While the hybrid panel is showing, a click does nothing, so the
        /// two panels are never opened together from here.
        /// </summary>
        private void btn_ERD_Click(object sender, System.EventArgs e)
        {
            if (this.panelHybrid.Visible)
            {
            }
            else if (this.panelERD.Visible)
            {
                btn_ErdClose_Click(null, null);
            }
            else
            {
                this.panelERD.Visible = true;
            }
        }
    
        #region chemical / post chemical 조절
        /// <summary>
        /// GValidateCheck returns a string array whose second item is "FALSE" when the text fails
        /// the range check, here 0 to 100. On failure the field falls back to 0 and keeps the
        /// focus. The other Leave handlers use the range 0 to 14 for pH, with defaults of 1 and 7,
        /// and set Text as well as Value.
        /// </summary>
        private void num2ndConcentration_Leave(object sender, EventArgs e)
        {
            string[] sTmp = GGlobalFunc.GValidateCheck(this.num2ndConcentration.Text.ToString(), 0.0, 100);
            if (sTmp[1] == "FALSE")
            {
                this.num2ndConcentration.Value = 0;
                this.num2ndConcentration.Focus();
            }
        }

        private void num2ndAdjustedpH_Leave(object sender, EventArgs e)
        {
            string[] sTmp = GGlobalFunc.GValidateCheck(this.num2ndAdjustedpH.Text.ToString(), 0.0, 14);
            if (sTmp[1] == "FALSE")
            {
                this.num2ndAdjustedpH.Value = 1;
                this.num2ndAdjustedpH.Text = "1";
                this.num2ndAdjustedpH.Focus();
            }
        }

        private void numPostConcentration_Leave(object sender, EventArgs e)
        {
            string[] sTmp = GGlobalFunc.GValidateCheck(this.numPostConcentration.Text.ToString(), 0.0, 100);
            if (sTmp[1] == "FALSE")
            {
                this.numPostConcentration.Value = 0;
                this.numPostConcentration.Text = "0";
                this.numPostConcentration.Focus();
            }
        }

        private void numPostAdjustedpH_Leave(object sender, EventArgs e)
        {
            string[] sTmp = GGlobalFunc.GValidateCheck(this.numPostAdjustedpH.Text.ToString(), 0.0, 14);
            if (sTmp[1] == "FALSE")
            {
                this.numPostAdjustedpH.Value = 7;
                this.numPostAdjustedpH.Text = "7";
                this.numPostAdjustedpH.Focus();
            }
        }
        #endregion

        #region ERD 적용 
        /// <summary>
        /// Applying the turbocharger turns on ERD and locks out the pressure exchanger and the
        /// 1-pass concentrate options. It sets TE to 85 and writes efficiency 80 into the pass-1
        /// ERD row, marking it "True". In a two-pass system pass 2 also gets 80 but stays "False",
        /// while in a one-pass system it is cleared. Clearing the box empties and unchecks both
        /// rows in either pass setup. Each row change is followed by its CheckChanged handler so
        /// the grids follow Config.
        /// </summary>
        private void chkErdTurboCharger_Click(object sender, System.EventArgs e) 
        {
            // The shared flag is stored before any branch so other code reading Config.bchkTC sees
            // the new state at once.
            Config.bchkTC = chkErdTurboCharger.Checked;
            if (this.chkErdTurboCharger.Checked)
            {
                this.chkERD.Checked = true;
                this.chk1PassConcentrate.Enabled = false;
                this.chkErdPressExchanger.Enabled = false;
                this.panelERDPE.Enabled = false;
                PanelERDTC_SetEnabled(true);
                this.numTE.Value = Convert.ToDecimal(85);

                if (Config.iPassQty == 1)
                {
                    Config.dtP1ERD.Rows[0]["COLUMN2"] = 80;
                    Config.dtP1ERD.Rows[0]["COLUMN0"] = "True";
                    fpP1ERD_CheckChanged(0, true);
                    Config.dtP2ERD.Rows[0]["COLUMN2"] = "";
                    Config.dtP2ERD.Rows[0]["COLUMN0"] = "False";
                    fpP2ERD_CheckChanged(0, false);
                }
                else
                {
                    Config.dtP1ERD.Rows[0]["COLUMN2"] = 80;
                    Config.dtP1ERD.Rows[0]["COLUMN0"] = "True";
                    fpP1ERD_CheckChanged(0, true);
                    Config.dtP2ERD.Rows[0]["COLUMN2"] = 80;
                    Config.dtP2ERD.Rows[0]["COLUMN0"] = "False";
                    fpP2ERD_CheckChanged(0, false);
                }
            }
            else
            {
                this.chkERD.Checked = false;
                this.chk1PassConcentrate.Enabled = true;
                PanelERDTC_SetEnabled(false);
                this.numTE.Value = 0;
                this.chkErdPressExchanger.Enabled = true;
                if (Config.iPassQty == 1)
                {
                    Config.dtP1ERD.Rows[0]["COLUMN2"] = "";
                    Config.dtP1ERD.Rows[0]["COLUMN0"] = "False";
                    fpP1ERD_CheckChanged(0, false);
                    Config.dtP2ERD.Rows[0]["COLUMN2"] = "";
                    Config.dtP2ERD.Rows[0]["COLUMN0"] = "False";
                    fpP2ERD_CheckChanged(0, false);
                }
                else
                {
                    Config.dtP1ERD.Rows[0]["COLUMN2"] = "";
                    Config.dtP1ERD.Rows[0]["COLUMN0"] = "False";
                    fpP1ERD_CheckChanged(0, false);

                    Config.dtP2ERD.Rows[0]["COLUMN2"] = "";
                    Config.dtP2ERD.Rows[0]["COLUMN0"] = "False";
                    fpP2ERD_CheckChanged(0, false);
                }
            }

            // All three summary graphs are redrawn after the ERD rows change so the diagrams show
            // the new turbocharger setting.
            GDraw.showSummaryGraph(this.panelpic_System, this.txtSystemMessage, true);
            GDraw.showSummaryGraph(this.panelpic_Pass1, this.txtSystemMessage, true);
            GDraw.showSummaryGraph(this.panelpic_Pass2, this.txtSystemMessage, true);
        }
        #endregion
        #endregion
    }
}
