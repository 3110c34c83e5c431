/*
 * Handles the main window's menu commands and many input-control events, and copies each edited
 * value into the shared static Config state used by the calculation routines. The About and Result
 * commands find a form class by name in an assembly file next to the executable, create it through
 * reflection and show it without blocking. The settings and water-profile dialogs are shown
 * modally, and their results are then applied to grids and labels. MultiLang relabels the menu
 * items and every control by looking up each item's Tag in the message table. The pass radio
 * buttons set Config.iPassQty and call PassQty_OnChanged, which shows or hides the second-pass
 * grids and panels and resets the second-pass tables before recomputing flux and redrawing the
 * summary graphs.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Diagnostics;

using BRARERIX.EVLAREL.COMMON;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;
using MAIN.Forms;
using System.Drawing.Drawing2D;

namespace MAIN
{
    public partial class frmMain : frmBase
    {
        #region Menu

        #region "About"
        /// <summary>
        /// Loads the frmAbout form from BRARERIX.EVLAREL.RESULT.dll and shows it centred on this
        /// window, with panelMain passed in as its panelBase. Every failure along the way,
        /// including a missing file, a missing type or a failed cast, is raised as an exception and
        /// shown through ShowErrMsg.
        /// </summary>
        private void AboutMenu(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                // Fixed values for this command. The privilege string "1" is parsed to 1 below and
                // given to the form.
                string sFormName = "frmAbout";
                string sMenuID = "frmAbout";
                string sMenuPlant = "PROD";
                string sPrivilege = "1";


                // These shared static values are set before the form is created. Nothing in this
                // method clears them, so they keep these values after the form closes.
                BRARERIX.EVLAREL.COMMON.Base.Config.GsformName = sFormName;
                BRARERIX.EVLAREL.COMMON.Base.Config.GsMenuID = sMenuID;
                BRARERIX.EVLAREL.COMMON.Base.Config.GsMenuPlant = sMenuPlant;


                int iPrivilege = int.Parse(sPrivilege);
                string sFilePathName = Application.StartupPath;
                // Adds a trailing backslash when it is missing, so "C:\App" becomes "C:\App\"
                // before the file name is appended.
                if (sFilePathName.Substring(sFilePathName.Length - 1, 1) != @"\") sFilePathName = sFilePathName + @"\";
                sFilePathName += "BRARERIX.EVLAREL.RESULT.dll";

                // A missing file throws here, and the catch below turns that into an error message
                // instead of a crash.
                if (!System.IO.File.Exists(sFilePathName))
                    throw new System.Exception(sFilePathName + " 파일이 존재하지 않습니다.");

                // GetTypes throws if some type in the assembly cannot be loaded, and that
                // exception also ends in the catch.
                Assembly oAssemblyDLL = Assembly.LoadFrom(sFilePathName);
                System.Type[] oTypes = oAssemblyDLL.GetTypes();

                foreach (System.Type oType in oTypes)
                {
                    // Matches on the simple type name without its namespace, so the first type in
                    // GetTypes order with that name is the one used.
                    if (oType.Name == sFormName)
                    {
                        object[] aoParams1 = new object[1];
                        aoParams1[0] = base.CurrentShop;

                        // CreateInstance uses the parameterless constructor. If the type does not
                        // derive from frmBase, the cast throws and the catch reports it.
                        frmBase oFormObj = (frmBase)oAssemblyDLL.CreateInstance(oType.FullName);

                        if (oFormObj == null) throw new System.Exception(sFormName + "화면을 실행할 수 없습니다.");

                        // Only the About form receives the host panel and a centred start
                        // position. ResultMenu skips both of these steps.
                        oFormObj.panelBase = this.panelMain;

                        oFormObj.FormPrivilege = iPrivilege;
                        oFormObj.WindowState = FormWindowState.Normal;
                        oFormObj.StartPosition = FormStartPosition.CenterParent;

                        oFormObj.HelpId = sMenuID;

                        oFormObj.Show();

                        return;
                    }
                }

                // Reached only when no type in the assembly carries the wanted name.
                throw new System.Exception(sFormName + "화면은 프로젝트에 포함되어 있지않습니다.");
            }
            catch (System.Exception ex)
            {
                ShowErrMsg(ex);
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        #endregion


        #region "Result"
        /// <summary>
        /// Follows the same load, find, create and show steps as AboutMenu, using frmResult from
        /// the same assembly. It sets no panelBase and no start position, so the form opens where
        /// its own defaults put it.
        /// </summary>
        private void ResultMenu(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            try
            {
                string sFormName = "frmResult";
                string sMenuID = "frmResult";
                string sMenuPlant = "PROD";
                string sPrivilege = "1";


                BRARERIX.EVLAREL.COMMON.Base.Config.GsformName = sFormName;
                BRARERIX.EVLAREL.COMMON.Base.Config.GsMenuID = sMenuID;
                BRARERIX.EVLAREL.COMMON.Base.Config.GsMenuPlant = sMenuPlant;


                int iPrivilege = int.Parse(sPrivilege);
                string sFilePathName = Application.StartupPath;
                if (sFilePathName.Substring(sFilePathName.Length - 1, 1) != @"\") sFilePathName = sFilePathName + @"\";
                sFilePathName += "BRARERIX.EVLAREL.RESULT.dll";

                if (!System.IO.File.Exists(sFilePathName))
                    throw new System.Exception(sFilePathName + " 파일이 존재하지 않습니다.");

                Assembly oAssemblyDLL = Assembly.LoadFrom(sFilePathName);
                System.Type[] oTypes = oAssemblyDLL.GetTypes();

                foreach (System.Type oType in oTypes)
                {
                    if (oType.Name == sFormName)
                    {
                        object[] aoParams1 = new object[1];
                        aoParams1[0] = base.CurrentShop;

                        frmBase oFormObj = (frmBase)oAssemblyDLL.CreateInstance(oType.FullName);

                        if (oFormObj == null) throw new System.Exception(sFormName + "화면을 실행할 수 없습니다.");

                        oFormObj.FormPrivilege = iPrivilege;
                        oFormObj.WindowState = FormWindowState.Normal;

                        oFormObj.HelpId = sMenuID;

                        oFormObj.Show();

                        return;
                    }
                }

                throw new System.Exception(sFormName + "화면은 프로젝트에 포함되어 있지않습니다.");
            }
            catch (System.Exception ex)
            {
                ShowErrMsg(ex);
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }
        #endregion
        #endregion

        #region configurationSettingToolStripMenuItem - Multi SubMain
        /// <summary>
        /// Opens the user settings dialog modally. When that dialog reports a language change, this
        /// method reloads the language-dependent texts, fonts, feed data and combos, and keeps the
        /// row 9 pass values through the reload. Initialize(false) runs afterwards whether or not
        /// the language changed.
        /// </summary>
        private async void configurationSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Arrow;
            using (frmUserInfo frm = new frmUserInfo())
            {
                frm.CurrentShop = base.CurrentShop;
                frm.FormPrivilege = 1;
                frm.ShowDialog();

                // User - Setting Window - Language
                if (frm.bLangChanged)
                {
                    // The bLangChanged flag is raised for the duration of the reload and lowered
                    // again at the end of the block.
                    bLangChanged = true;
                    MLanSelSubMain();
                    GCost.InitializeInputTab();
                    MultiLang();
                    SetFont();

                    // Set Pass Setting
                    string vntData1 = Config.dtPass.Rows[9][1].ToString();
                    string vntData2 = Config.dtPass.Rows[9][2].ToString();
                    // Row 9 of dtPass is read before InitializeFeed and SetComboInit and written
                    // back after them, so those two cells keep their values. fpPass_ComboSelChange
                    // is then replayed for column 1, and for column 2 when two passes are set.
                    InitializeFeed();
                    SetComboInit();
                    Config.dtPass.Rows[9][1] = vntData1;
                    Config.dtPass.Rows[9][2] = vntData2;
                    fpPass_ComboSelChange(9, 1);
                    if (Config.iPassQty == 2)
                    {
                        fpPass_ComboSelChange(9, 2);
                    }

                    bLangChanged = false;
                }
            }
            Cursor.Current = Cursors.Default;
            Initialize(false);
        } // Method
        

        #region Multi Language MultiLang
        /// <summary>
        /// Replaces each menu item's text and each control's text with the message whose key is
        /// stored in its Tag. An item whose key yields an empty message keeps its current text.
        /// </summary>
        private void MultiLang()
        {
            // To Call Thread From Another 
            Control.CheckForIllegalCrossThreadCalls = false;
            string sTag = "";
            string multiString = "";

            try
            {
                // sw is a shared stopwatch and is restarted on every call to this method.
                sw.Reset();
                sw.Start();

                // Menu items are ToolStripItems, not Controls, so the recursive control list does
                // not include them. That is why the menu entries are set one by one above the
                // control loop.
                Control[] ctrls = Util.GetAllControlsUsingRecursive(this);

                // Default Menu Ctrl Change
                Menu_FIle_0.Text = Util.GetMessage(Menu_FIle_0.Tag.ToString());
                // Each of these lines calls Tag.ToString() directly, so a menu item with no Tag
                // throws. That exception jumps to the outer catch and skips every step after it.
                Menu_New_1.Text = Util.GetMessage(Menu_New_1.Tag.ToString());
                Menu_Open_1.Text = Util.GetMessage(Menu_Open_1.Tag.ToString());
                Menu_Save_1.Text = Util.GetMessage(Menu_Save_1.Tag.ToString());
                Menu_SaveAs_1.Text = Util.GetMessage(Menu_SaveAs_1.Tag.ToString());
                Menu_Exit_1.Text = Util.GetMessage(Menu_Exit_1.Tag.ToString());
                Menu_Option_0.Text = Util.GetMessage(Menu_Option_0.Tag.ToString());
                Menu_WebSite_1.Text = Util.GetMessage(Menu_WebSite_1.Tag.ToString());
                Menu_Help_0.Text = Util.GetMessage(Menu_Help_0.Tag.ToString());
                Menu_configurationSetting_1.Text = Util.GetMessage(Menu_configurationSetting_1.Tag.ToString());
                Menu_technical_1.Text = Util.GetMessage(Menu_technical_1.Tag.ToString());
                Menu_Contents_1.Text = Util.GetMessage(Menu_Contents_1.Tag.ToString());
                Menu_About_1.Text = Util.GetMessage(Menu_About_1.Tag.ToString());
                // Top-level items not listed above (the Result menu) by their Tag.
                foreach (ToolStripItem item in menuStripMain.Items)
                {
                    // Looks up the message once for the test and once for the assignment. A key
                    // with no message leaves the item's text as it was.
                    if (item.Tag != null && !string.IsNullOrEmpty(Util.GetMessage(item.Tag.ToString()))) item.Text = Util.GetMessage(item.Tag.ToString());
                }

                // Each control has its own try block, so one control that fails to update does not
                // stop the rest from being relabelled.
                foreach (Control ctrl in ctrls)
                {
                    if (ctrl.Tag != null)
                    {
                        try
                        {
                            // The trimmed tag is used only for the empty test. The lookup below
                            // uses the untrimmed Tag text.
                            sTag = ctrl.Tag.ToString().Trim();
                            if (!string.IsNullOrEmpty(sTag))
                            {
                                multiString = Util.GetMessage(ctrl.Tag.ToString());
                                if (!string.IsNullOrEmpty(multiString))
                                {
                                    ctrl.Text = multiString;
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }//ctrl.Tag
                }//ctrls
            }
            catch (Exception ex)
            {
                // Any failure outside the per-control blocks shows the full exception text and
                // leaves the remaining controls unchanged.
                MessageBox.Show(ex.ToString());
            }
        } // MultiLang()
        #endregion


        #endregion

        #region Click Event

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // AboutMenu never reads its sender or event arguments, so null is passed for both.
            this.AboutMenu(null, null);
        }

        private void webSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Because the address starts with "http", OpenDocument skips its file and folder
            // existence checks.
            OpenDocument("http://www.filtermaker.example/");
        }

        /// <summary>
        /// Opens a help document (file or folder) or the web site with the shell. A document that
        /// is not there, or a start that fails (no program for it), gets a message instead of
        /// ending the program.
        /// </summary>
        private void OpenDocument(string sPath)
        {
            try
            {
                // Any path that does not begin with "http" must exist as a file or a directory
                // before the shell is asked to open it.
                if (!sPath.StartsWith("http") && !File.Exists(sPath) && !Directory.Exists(sPath))
                {
                    MessageBox.Show(Util.GetMessage("MESSAGE.PMSG018") + Environment.NewLine + sPath, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Process.Start(sPath);
            }
            catch (Exception)
            {
                // The $01$ placeholder in the message text is replaced with the path that failed
                // to open.
                MessageBox.Show(Util.GetMessage("MESSAGE.HMSG001").Replace("$01$", sPath), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the water profile dialog in "OPEN" mode, passing the current feed pH and
        /// temperature as text. After the dialog closes, the cation grid is rebound to
        /// Config.dtIonsP however the dialog was left.
        /// </summary>
        private void btn_OpenWaterProfile_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Arrow;
            using (var frm = new frmWaterProfile("OPEN", numFeedpH.Value.ToString(), numTemp.Value.ToString()))
            {
                frm.CurrentShop = base.CurrentShop;
                frm.FormPrivilege = 1;
                frm.ShowDialog();

                fpCation.Sheets[0].DataSource = Config.dtIonsP;
                SpreadBinding("WATERPROFILE");

                // Ion analysis ON 상태면 Apply 버튼 Click 이벤트로 분석 계산 진행
                if (frm.bApply)
                {
                    if (chkIonAnalysis.Checked)
                    {
                        // The analysis handler is called directly with null arguments to rerun the
                        // ion calculation. This happens only when the dialog was applied and ion
                        // analysis is already on.
                        chkIonAnalysis_CheckedChanged(null, null);
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        } // btn_OpenWaterProfile_Click

        /// <summary>
        /// Shows the same dialog in "SAVE" mode. Nothing is read back after it closes.
        /// </summary>
        private void btn_SaveWaterProfile_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Arrow;
            using (var frm = new frmWaterProfile("SAVE", numFeedpH.Value.ToString(), numTemp.Value.ToString()))
            {
                frm.CurrentShop = base.CurrentShop;
                frm.FormPrivilege = 1;
                frm.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Each edit of the numeric control is copied straight into Config as a double.
        /// </summary>
        private void numTDS_ValueChanged(object sender, EventArgs e)
        {
            Config.dTDS = (double)numTDS.Value;
        }

        private void numEcond_ValueChanged(object sender, EventArgs e)
        {
            Config.dEcond = (double)numEcond.Value;
        }

        private void numFeedpH_ValueChanged(object sender, EventArgs e)
        {
            // sResult[1] is "TRUE" when the text lies between 0 and 14. For example, a value of 15
            // fails the check and is reset to 7.00, with Config.dFeedpH set to 7.
            string[] sResult = GGlobalFunc.GValidateCheck(numFeedpH.Text.ToString(), 0d, 14d);

            if (sResult[1] == "TRUE")
            {
                Config.dFeedpH = (double)numFeedpH.Value;
            }
            else
            {
                numFeedpH.Value = 7.00m;
                numFeedpH.Text = "7.00";
                Config.dFeedpH = 7;
            }

            // The cation grid is reloaded after every pH change, including a reset to 7.
            EvlaRel_grdCation_Load(); // 카티온 그리드 표시
        }

        private void numTotalCation_ValueChanged(object sender, EventArgs e)
        {
            // Reads the total cation text box rather than the control that raised this event.
            // double.Parse throws when that text is empty or not a number.
            Config.dTotalCation = double.Parse(txtTotalCation.Text);
        }


        /// <summary>
        /// A zero leakage value is stored as it is and focus stays on the control. A nonzero value
        /// is written back as text and checked against the range 0 to 100, and a value outside that
        /// range is reset to 0.00.
        /// </summary>
        private void numCaLeakage_ValueChanged(object sender, EventArgs e)
        {
            Config.dCaLeakage = (double)numCaLeakage.Value;

            if (numCaLeakage.Value == 0)
            {
                numCaLeakage.Focus();
            }
            else
            {
                numCaLeakage.Text = Config.dCaLeakage.ToString();

                string[] sResult = GGlobalFunc.GValidateCheck(numCaLeakage.Text, 0d, 100);

                if (sResult[1] == "TRUE")
                {
                    Config.dCaLeakage = double.Parse(numCaLeakage.Text);
                }
                else
                {
                    // Setting Value to 0 raises this handler again, and that second run takes the
                    // zero branch.
                    numCaLeakage.Value = 0.00m;
                    numCaLeakage.Text = "0.00";
                    Config.dCaLeakage = 0;
                }
            }
        }


        /// <summary>
        /// Works the same way as the calcium handler above, for the magnesium leakage control and
        /// Config.dMgLeakage.
        /// </summary>
        private void numMgLeakage_ValueChanged(object sender, EventArgs e)
        {
            Config.dMgLeakage = (double)numMgLeakage.Value;
            {
                if (numMgLeakage.Value == 0)
                {
                    numMgLeakage.Focus();
                }
                else
                {
                    numMgLeakage.Text = Config.dMgLeakage.ToString();

                    string[] sResult = GGlobalFunc.GValidateCheck(numMgLeakage.Text, 0d, 100);

                    if (sResult[1] == "TRUE")
                    {
                        Config.dMgLeakage = double.Parse(numMgLeakage.Text);
                    }
                    else
                    {
                        numMgLeakage.Value = 0.00m;
                        numMgLeakage.Text = "0.00";
                        Config.dMgLeakage = 0;
                    }
                }
            }
        }
        
        /// <summary>
        /// An empty selection text is ignored. Indexes 0, 1 and 2 set the concentration to 98, 37
        /// and 100, and any other index leaves it as it was.
        /// </summary>
        private void cboDosingChemical_SelectedValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboDosingChemical.Text)) return;
            Config.sDosingChemicalName = cboDosingChemical.Text;
            Config.sDosingChemicalCode = Convert.ToString(cboDosingChemical.SelectedValue);
            Config.cboDoChemIndex = cboDosingChemical.SelectedIndex;

            switch (cboDosingChemical.SelectedIndex)
            {
                case 0:
                    // Setting Value raises numChemicalConcentration_ValueChanged, which stores the
                    // new concentration in Config.
                    numChemicalConcentration.Value = 98;
                    break;
                case 1:
                    numChemicalConcentration.Value = 37;
                    break;
                case 2:
                    numChemicalConcentration.Value = 100;
                    break;
            }
        }

        private void numChemicalConcentration_ValueChanged(object sender, EventArgs e)
        {
            Config.dChemicalConcentration = (double)numChemicalConcentration.Value;
        }

        /// <summary>
        /// Empty text or text that does not parse under the current culture is ignored, and Config
        /// keeps its previous dosing rate.
        /// </summary>
        private void txtChemicalDosingrate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtChemicalDosingrate.Text)) return;
                double dDosingrate;
                if (!double.TryParse(txtChemicalDosingrate.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out dDosingrate)) return;

                // The argument passed to the format is the text itself, a string, so {0:N} leaves
                // it exactly as typed. The value stored in Config is the parsed number.
                txtChemicalDosingrate.Text = string.Format(CultureInfo.CurrentCulture, "{0:N}", txtChemicalDosingrate.Text);
                Config.dChemicalDosingrate = dDosingrate;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        } // txtChemicalDosingrate_TextChanged
        
        private void txtExtraIon_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtExtraIon.Text)) return;

                // Rounds to two places and formats with the group separators of the current
                // culture, e.g. 1234.567 becomes "1,234.57" under en-US, which double.Parse with
                // the same culture reads back. Writing Text raises this handler again, which
                // yields the same text; text that does not parse is left as typed.
                double dExtraIon;
                if (!double.TryParse(txtExtraIon.Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out dExtraIon)) return;
                txtExtraIon.Text = string.Format(CultureInfo.CurrentCulture, "{0:N}", Math.Round(dExtraIon, 2));
                Config.dExtraIon = double.Parse(txtExtraIon.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        } // txtExtraIon_TextChanged

        /// <summary>
        /// Selecting one radio button unchecks the other, so both handlers run for a single switch.
        /// Once both buttons hold their new states, only the handler whose branch matches the new
        /// pass count calls PassQty_OnChanged, so the layout work runs once.
        /// </summary>
        private void rdoPass1_CheckedChanged(object sender, EventArgs e)
        {
            Config.brdoPass1 = rdoPass1.Checked;
            Config.brdoPass2 = rdoPass2.Checked;

            if (Config.brdoPass1)
            {
                Config.iPassQty = 1;
                PassQty_OnChanged();
            }
            else
            {
                Config.iPassQty = 2;
            }
        }

        private void rdoPass2_CheckedChanged(object sender, EventArgs e)
        {
            Config.brdoPass1 = rdoPass1.Checked;
            Config.brdoPass2 = rdoPass2.Checked;

            if (Config.brdoPass1)
            {
                Config.iPassQty = 1;
            }
            else
            {
                Config.iPassQty = 2;
                PassQty_OnChanged();
            }
        }

        /// <summary>
        /// Rebuilds the screen and the shared tables for the pass count in Config.iPassQty. With 2
        /// passes it shows and fills the second-pass grids; with 1 pass it hides them, clears them
        /// and turns off the second-pass options. Values below 1 return without changes.
        /// </summary>
        private void PassQty_OnChanged()
        {
            int iPassQty = Config.iPassQty;

            if (iPassQty == 2)
            {
                // The auto-array-design check state is saved here and applied again after the
                // second-pass array is built, so a box that was checked ends up checked again.
                bool bSaveChkAutoArrayDesign = chkAutoArrayDesign.Checked;

                if (iPassQty > 2) return;

                fpHybrid2.Visible = true;
                // Fixed pixel layout for two passes: the second hybrid grid sits at top 115, the
                // panel is 251 high and the buttons sit at 220. The one-pass branch uses 132 and
                // 120 instead.
                fpHybrid2.Top = 115;
                panelHybrid.Height = 251;
                btn_Apply.Top = 220;
                btn_Close.Top = 220;

                PassHybrid2Init();
                PassArray2Init();
                // Column PASS2 of row 9 in dtPass is set to 1 for the new second pass.
                Config.dtPass.Rows[9]["PASS2"] = 1;

                fpPass.Sheets[0].Columns[2].Width = 88.0F;
                fpPass.Sheets[0].Columns[2].Visible = true;

                panelPass2.Visible = true;
                btn_pass2.Visible = true;

                chkNoHPumpin.Enabled = true;
                chk2ndPasspH.Enabled = true;
                chkSplit.Enabled = true;
                chk2PassConcentrate.Enabled = true;

                fpHybrid2.Sheets[0].Columns[1, 3].Width = 95.0F;

                // Seeds the first column of the second-pass array with a default element type and
                // with 1 in rows 1 and 2.
                Config.dtArray2.Rows[0]["ARRAY1"] = "RE8040-BE";
                Config.dtArray2.Rows[1]["ARRAY1"] = 1;
                Config.dtArray2.Rows[2]["ARRAY1"] = 1;
                GInitializeFunc.InitializePassValue(2);
                // Two passes turn the hybrid option off.
                if (Config.bchkHybrid) chkHybrid.Checked = false;

                // Flux for pass 1 is computed before the second-pass array is built, and flux for
                // the full pass count is computed after it.
                GCalcIon.GCalcAvgFlux(1);   //GCalcAvgFlux Pass1
                GGlobalFunc.GMakeArray(Config.dtArray2, 2, 1, true);
                if(bSaveChkAutoArrayDesign)
                {
                    chkAutoArrayDesign.Checked = true;
                }

                GCalcIon.GCalcAvgFlux(iPassQty);

                // The three summary graphs are redrawn in both branches, so the drawing always
                // matches the new pass count.
                GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true);
                GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true);
                GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true);
            }
            else
            {
                if (iPassQty < 1) return;

                if (chkHybrid.Checked)
                {
                    // The hybrid check stays on only if one of columns 1 to 3 in row 0 of dtArray1
                    // holds "Hybrid". This branch runs only when the box is already checked, so it
                    // can stay on or switch off, but never turns on.
                    if ((Config.dtArray1.Rows[0][1].ToString() == "Hybrid") ||
                        (Config.dtArray1.Rows[0][2].ToString() == "Hybrid") ||
                        (Config.dtArray1.Rows[0][3].ToString() == "Hybrid"))
                    {
                        chkHybrid.Checked = true;
                    }
                    else
                    {
                        chkHybrid.Checked = false;
                    }

                    PassHybrid2Init();
                    PassArray2Init();
                    fpHybrid2.Visible = false;
                    panelHybrid.Height = 132;
                    btn_Apply.Top = 120;
                    btn_Close.Top = 120;
                }

                // Column PASS1 of row 16 in dtPass is set to 0 when the screen returns to a single
                // pass.
                Config.dtPass.Rows[16]["PASS1"] = 0;

                fpPass.Sheets[0].Columns[2].Width = 0.0F;
                panelPass2.Visible = false;
                btn_pass2.Visible = false;

                // Setting Button
                chkNoHPumpin.Enabled = false;
                // The second-pass options are unchecked before they are disabled, so no hidden
                // option stays active.
                chk2ndPasspH.Checked = false;
                chk2ndPasspH.Enabled = false;
                chkSplit.Checked = false;
                chkSplit.Enabled = false;
                chk2PassConcentrate.Enabled = false;
                Panel2PasspH_SetEnabled(false);

                fpHybrid2.Sheets[0].Columns[1, 3].Width = 0.0F;

                // Clears the first column of the second-pass array, the same column the two-pass
                // branch seeds.
                Config.dtArray2.Rows[0]["ARRAY1"] = "";
                Config.dtArray2.Rows[1]["ARRAY1"] = "";
                Config.dtArray2.Rows[2]["ARRAY1"] = "";
                
                GInitializeFunc.InitializePassValue(1);


                GDraw.showSummaryGraph(panelpic_System, txtSystemMessage, true);
                GDraw.showSummaryGraph(panelpic_Pass1, txtSystemMessage, true);
                GDraw.showSummaryGraph(panelpic_Pass2, txtSystemMessage, true);
            }

        }

        /// <summary>
        /// Blanks columns 1 to 9 of every row in dtHybrid2 and leaves column 0 as it was. The table
        /// needs at least 10 columns.
        /// </summary>
        private void PassHybrid2Init()
        {
            const int DT_MAX_COLUMN = 10;
            const int DT_START_COLUMN = 1;

            for (int i=0;i<Config.dtHybrid2.Rows.Count; i++)
            {
                for (int z = DT_START_COLUMN; z < DT_MAX_COLUMN; z++)
                {
                    Config.dtHybrid2.Rows[i][z] = "";
                }
            }
        }

        /// <summary>
        /// Hides grid columns 2 to 8 of fpArray2 by giving them zero width. When the grid has more
        /// than 5 rows, it also hides rows 5 to 20 and row 22.
        /// </summary>
        private void PassArray2Init()
        {
            const int DT_MAX_COLUMN = 9;
            const int DT_START_COLUMN = 2;

            fpArray2.Sheets[0].Columns[2, DT_MAX_COLUMN - 1].Width = 0F;
            if (fpArray2.Sheets[0].Rows.Count > 5)
            {
                fpArray2.Sheets[0].Rows.Get(5, 20).Height = 0;
                fpArray2.Sheets[0].Rows.Get(22, 22).Height = 0;
            }

            // Resets columns 2 to 8 of dtArray2: row 0 becomes empty, and rows 1 and 2 become 0.
            // Columns 0 and 1 keep their values.
            for (int i = DT_START_COLUMN; i < DT_MAX_COLUMN; i++)
            {
                Config.dtArray2.Rows[0][i] = "";
                Config.dtArray2.Rows[1][i] = 0;
                Config.dtArray2.Rows[2][i] = 0;
            }
        }

        private void numSystemTemp_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// These four handlers copy their control's value into Config as a double on each change.
        /// </summary>
        private void num2ndConcentration_ValueChanged(object sender, EventArgs e)
        {
            Config.d2ndConcentration  = (double)num2ndConcentration.Value;
        }

        private void numPostConcentration_ValueChanged(object sender, EventArgs e)
        {
            Config.dPostConcentration = (double)numPostConcentration.Value;
        }

        private void num2ndAdjustedpH_ValueChanged(object sender, EventArgs e)
        {
            Config.d2ndAdjustedpH = (double)num2ndAdjustedpH.Value;
        }

        private void numPostAdjustedpH_ValueChanged(object sender, EventArgs e)
        {
            Config.dPostAdjustedpH = (double)numPostAdjustedpH.Value;
        }

        /// <summary>
        /// When checked, copies the back pressure in row 4, column 1 of each pass's array into
        /// every later column of row 4, for the first pass and, with two passes, the second. For
        /// example, 15.5 in column 1 becomes 15.5 in all columns. Unchecking only records the flag
        /// and leaves the values as they are.
        /// </summary>
        private void chkSameBackPressure_CheckStateChanged(object sender, EventArgs e)
        {
            double dbpPre = 0; // Pass1 BPP value
            const int DT_START_COLUMN = 1;  //시작 값 ;
            int iColMax = 0;

            Config.bchkSameBackPressure = chkSameBackPressure.Checked;

            int iPassQty = Config.iPassQty;

            if(chkSameBackPressure.Checked)
            {
                for(int i=1;i<=iPassQty;i++)
                {
                    if(i == 1)
                    {
                        iColMax = Config.dtArray1.Columns.Count;
                        // TryParse sets dbpPre to 0 when the cell does not parse, so the whole row
                        // is then filled with 0.
                        double.TryParse(Util.GetDtValue(Config.dtArray1, 4, 1), out dbpPre);

                        for (int z = DT_START_COLUMN; z < iColMax; z++) // 열 너비 만큼
                        { 
                            Config.dtArray1.Rows[4][z] = dbpPre;
                        }
                    }
                    else if(i == 2)
                    {
                        iColMax = Config.dtArray2.Columns.Count;
                        double.TryParse(Util.GetDtValue(Config.dtArray2, 4, 1), out dbpPre);

                        for (int z = DT_START_COLUMN; z < iColMax; z++) // 열 너비 만큼
                        {
                            Config.dtArray2.Rows[4][z] = dbpPre;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// When checked, copies the membrane name from row 0, column 1 into every later column of
        /// row 0 in the pass's array table, then rebuilds that array with GMakeArray. Row 0 of the
        /// matching hybrid table gets the same copy from its column 1. Unchecking only records the
        /// flag.
        /// </summary>
        private void chkSameElementtype_CheckedChanged(object sender, EventArgs e)
        {
            // 처음 Index, 멤브레인 종류, 값 없는지 검사 Index , 열의 갯수, 멤브레인 이름, 중복 Index, 패스 개수, double 변환
            int i = 0, x = 0, z=0, iPassQty = 0;
            double dTemp = 0;
            int iElements = 0, iRows = 0;
            string MyRe = "";
            double bPressure = 0, work=0, flux1 = 0, ups = 0, acFlux=0;


            Config.bchkSameElementtype = chkSameElementtype.Checked;

            iPassQty = Config.iPassQty;   // Check Pass Value

            if (chkSameElementtype.Checked)
            {
                for (i = 1; i <= iPassQty; i++)
                {
                    if (i == 1)
                    {
                        iElements = Config.dtArray1.Columns.Count;
                        MyRe = Util.GetDtValue(Config.dtArray1, 0, 1);
                        for (z = 1; z<iElements; z ++)
                        {
                            Config.dtArray1.Rows[0][z] = MyRe;  // 첫번째 Row 에 첫번째 Col값으로 설정 (Membrane)
                        }
                        // GMakeArray is given the pass number and the column count minus one,
                        // which excludes column 0.
                        GGlobalFunc.GMakeArray(Config.dtArray1, i, iElements - 1, true);

                        for(x = 1; x <= iPassQty; x ++)
                        {
                            // The hybrid row 0 copy repeats once for each pass, each time giving
                            // the same result.
                            z = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, x));    //Pass Flow Multiply (Iteration)
                            MyRe = Util.GetDtValue(Config.dtHybrid1, 0, 1);
                            iElements = Config.dtHybrid1.Columns.Count;

                            for (int y = 1; y < iElements; y++)
                            {
                                Config.dtHybrid1.Rows[0][y] = MyRe;
                            }
                        }
                    }
                    else if (i == 2)
                    {
                        iElements = Config.dtArray2.Columns.Count;
                        MyRe = Util.GetDtValue(Config.dtArray2, 0, 1);
                        for (z = 1; z < iElements; z ++)
                        {
                            Config.dtArray2.Rows[0][z] = MyRe;
                        }

                        GGlobalFunc.GMakeArray(Config.dtArray2, i, iElements - 1, true);

                        for (x = 1; x <= iPassQty; x ++)
                        {
                            z = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, x));
                            MyRe = Util.GetDtValue(Config.dtHybrid2, 0, 1);
                            iElements = Config.dtHybrid2.Columns.Count;
                            for (int y = 1; y < iElements; y++)
                            {
                                Config.dtHybrid2.Rows[0][y] = MyRe;
                            }
                        }
                    }
                }
            }
        } // checkedChanged
        #endregion    
    }
}
