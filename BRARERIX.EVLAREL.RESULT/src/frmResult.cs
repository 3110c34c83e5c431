/*
 * Shows the results of a run: pass diagrams, per-pass result text boxes, ion and array sheets, and
 * cost sheets, all on one form. The constructor sets up grid views and combo boxes. The Load
 * handler then collects the pass-result text boxes into mskPassRes, binds each spread, and draws
 * through showSummaryGraphResult, which hands off to MResultTabSet. In full mode MResultTabSet
 * fills the diagram tags, sheets and text boxes, then MCostTabSet. Data moves through the static
 * Config tables (dtPass, dtpMain, dtERD, dtCost_0), which the G*-prefixed helpers read and write.
 * mskPassRes must be filled before drawing, because MResPassSet writes through that array.
 */
namespace BRARERIX.EVLAREL.RESULT.Forms
{
  using FarPoint.Win.Spread;
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using BRARERIX.EVLAREL.COMMON.Base;
  using BRARERIX.EVLAREL.COMMON.Controls;
  using BRARERIX.EVLAREL.COMMON.Forms;
  using FpSpread = BRARERIX.EVLAREL.COMMON.Controls.FpSpread;
  using SheetView = BRARERIX.EVLAREL.COMMON.Controls.SheetView;

  public partial class frmResult : frmBase
  {
        private Control[] controls;
        private TabControl tabControlResult;
        private TabPage tabesultScan;
        private TabPage tabDiagram;
        private TabPage tabCost;
        private PanelOnly panelOnly2;
        private PanelOnly panelOnly4;
        private Label label5;
        private Label lblSystemData0;
        private TextBox imgResFlowUnit0;
        private TextBox imgResScan0;
        private TextBox mskSysRes1;
        private System.Windows.Forms.Button btn_ErrWarn;
        private TextBox imgResTempUnit0;
        private TextBox mskSysRes10;
        private TextBox imgResPressUnit2;
        private TextBox mskSysRes9;
        private TextBox imgResPressUnit1;
        private TextBox mskSysRes6;
        private TextBox imgResPressUnit0;
        private TextBox mskSysRes3;
        private TextBox imgResScan4;
        private TextBox imgResIonUnit2;
        private TextBox mskSysRes8;
        private TextBox imgResIonUnit1;
        private TextBox mskSysRes5;
        private TextBox imgResIonUnit0;
        private TextBox mskSysRes2;
        private TextBox imgResPercent0;
        private TextBox imgResScan3;
        private TextBox mskSysRes0;
        private TextBox imgResFlowUnit2;
        private TextBox imgResScan2;
        private TextBox mskSysRes7;
        private TextBox imgResFlowUnit1;
        private TextBox imgResScan1;
        private TextBox mskSysRes4;
        private PanelOnly panelOnly1;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Pass1;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr2_28;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr1_18;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr2_27;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr1_17;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr2_26;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr1_16;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr2_25;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr1_15;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr2_24;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr1_14;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr2_23;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr1_13;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr2_22;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr1_12;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr2_21;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Arr1_11;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Pass2;
        private PanelOnly panelOnly5;
        private Label label8;
        private Label imgSystemData1;
        private PanelOnly panelOnly3;
        private TextBox imgResPressUnit6;
        private TextBox mskPassRes12;
        private TextBox imgResPressUnit5;
        private TextBox mskPassRes9;
        private TextBox imgResPressUnit4;
        private TextBox mskPassRes6;
        private TextBox imgResPressUnit3;
        private TextBox mskPassRes3;
        private TextBox imgResIonUnit5;
        private TextBox mskPassRes8;
        private TextBox imgResIonUnit4;
        private TextBox mskPassRes5;
        private TextBox imgResIonUnit3;
        private TextBox mskPassRes2;
        private TextBox imgResFlowUnit6;
        private TextBox imgResScan8;
        private TextBox mskPassRes10;
        private TextBox imgResFlowUnit5;
        private TextBox imgResScan7;
        private TextBox mskPassRes7;
        private TextBox imgResFlowUnit4;
        private TextBox imgResScan6;
        private TextBox mskPassRes4;
        private TextBox imgResFlowUnit3;
        private TextBox imgResScan5;
        private TextBox mskPassRes1;
        private TextBox imgResTempUnit1;
        private TextBox imgResScan20;
        private TextBox mskPassRes30;
        private TextBox imgResScan17;
        private TextBox imgPassRes29;
        private TextBox imgResScan21;
        private TextBox mskPassRes28;
        private TextBox imgResSoft;
        private TextBox imgResScan19;
        private TextBox mskPassRes27;
        private TextBox imgResFluxUnit0;
        private TextBox imgDoseIon;
        private TextBox mskPassRes26;
        private TextBox imgResScanUnit2;
        private TextBox imgResScan16;
        private TextBox mskPassRes25;
        private TextBox imgResScanUnit1;
        private TextBox imgResScan15;
        private TextBox mskPassRes24;
        private TextBox imgResScanUnit0;
        private TextBox imgResScan14;
        private TextBox mskPassRes23;
        private TextBox imgResPercent2;
        private TextBox mskPassRes22;
        private TextBox imgResPressUnit9;
        private TextBox mskPassRes21;
        private TextBox imgResPressUnit8;
        private TextBox mskPassRes18;
        private TextBox imgResPressUnit7;
        private TextBox mskPassRes15;
        private TextBox imgResScan13;
        private TextBox imgResIonUnit9;
        private TextBox mskPassRes20;
        private TextBox imgResIonUnit8;
        private TextBox mskPassRes17;
        private TextBox imgResIonUnit7;
        private TextBox mskPassRes14;
        private TextBox imgResPercent1;
        private TextBox imgResScan12;
        private TextBox mskPassRes0;
        private TextBox imgResFlowUnit9;
        private TextBox imgResScan11;
        private TextBox mskPassRes19;
        private TextBox imgResFlowUnit8;
        private TextBox imgResScan10;
        private TextBox mskPassRes16;
        private TextBox imgResFlowUnit7;
        private TextBox imgResScan9;
        private TextBox mskPassRes13;
        private TextBox imgResIonUnit6;
        private TextBox mskPassRes11;
        private TextBox imgResFlowUnit10;
        private TextBox imgResIonUnit10;
        private FpSpread fpIonRes0;
        private SheetView fpIonRes0_Sv_IonAnalysis;
        private FpSpread fpIonRes1;
        private SheetView fpIonRes1_Sv_IonAnalysis;
        private FpSpread fpPassArrRes;
        private SheetView fpPassArrRes_Sheet0;
        private FpSpread fpScale;
        private SheetView fpScale_Sv_IonAnalysis;
        private PanelOnly panelOnly6;
        private Label label2;
        private Label imgElementPath;
        private TextBox textBox7;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboResScanUnit;
        private SheetView fpPassArrRes_Sheet1;
        private PanelOnly panelpic_Graph1;
        private PanelOnly panelOnly7;
        private TextBox textBox9;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboUnit;
        private FpSpread fpCost_0;
        private SheetView fpCost_0_Sv_IonAnalysis;
        private PanelOnly panelPass2;
        private PanelOnly panelPass1;
        private PanelOnly panelOnly22;
        private Label label63;
        private Label label64;
        private PanelOnly panelOnly9;
        private Label label7;
        private Label label10;
        private FpSpread fpResCapital_0;
        private SheetView fpResCapital_0_Sv_IonAnalysis;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Close;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Print;
        private PanelOnly panelOnly10;
        private Label label11;
        private Label label12;
        private FpSpread fpResOper_0;
        private SheetView fpResOper_0_Sv_IonAnalysis;
        private SheetView fpPassArrRes_Sheet2;
        private FpSpread fpResOper1_0;
        private SheetView fpResOper1_0_Sv_IonAnalysis;
        private FpSpread fpResCapital1_0;
        private SheetView fpResCapital1_0_Sv_IonAnalysis;
        private PanelOnly panelPass2Title;
        private Label label13;
        private Label label14;
        private PanelOnly panelOnly12;
        private Label label4;
        private Label label6;
        private PanelOnly panelOnly13;
        private Label label15;
        private Label label16;
        /// <summary>
        /// Holds 34 slots, indexed 0 to 33, and stays all null until frmResult_Load fills it. It is
        /// passed whole to GDraw.MResPassSet, so any call made before Load finishes sees empty
        /// slots.
        /// </summary>
        private TextBox[] mskPassRes = new TextBox[34];
        private SheetView fpPassArrRes_Sheet3;
        private SheetView fpPassArrRes_Sheet4;
        private SheetView fpPassArrRes_Sheet5;
        private SheetView fpPassArrRes_Sheet6;
        private SheetView fpPassArrRes_Sheet7;
        private SheetView fpPassArrRes_Sheet8;
        private SheetView fpPassArrRes_Sheet9;
        private SheetView fpPassArrRes_Sheet10;
        private SheetView fpPassArrRes_Sheet11;
        private SheetView fpPassArrRes_Sheet12;
        private SheetView fpPassArrRes_Sheet13;
        private SheetView fpPassArrRes_Sheet14;
        private SheetView fpPassArrRes_Sheet15;
        private SheetView fpPassArrRes_Sheet16;
        private SheetView fpPassArrRes_Sheet17;
        private RichTextBox rTextSw;
        private PanelOnly panelpic_Print;
        private PanelOnly panelpic_Graph;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_SaveWaterProfile;
        /// <summary>
        /// Builds the path by plain string concatenation, and Application.StartupPath has no
        /// trailing separator, so Config.Di_REPORT must supply the leading one. di_IMAGE uses
        /// Config.Di_IMAGE as given, so a relative value resolves against the current directory.
        /// Neither DirectoryInfo checks that the folder exists.
        /// </summary>
        private System.IO.DirectoryInfo di_REPORT = new System.IO.DirectoryInfo(Application.StartupPath + Config.Di_REPORT);
        private System.IO.DirectoryInfo di_IMAGE = new System.IO.DirectoryInfo(Config.Di_IMAGE);
        private IContainer components = null;
        public frmResult()
        {
            // Must come first, because every call below works on controls that InitializeComponent
            // creates.
            InitializeComponent();


            try
            {
              GGlobalFunc.MViewGridSet();

              // bInit is raised only for the SetComboInit call and lowered right after. Because
              // the reset sits inside the try, an exception from SetComboInit skips it and bInit
              // stays true.
              bInit = true;
              SetComboInit();
              bInit = false;
            }
            catch (Exception ex)
            {
                // The error is shown rather than rethrown, so the form is still constructed and
                // can be loaded even if the combo setup failed partway.
                this.ShowErrMsg(ex);
            }
        }
        private async void frmResult_Load(object sender, EventArgs e)
        {
            // The wait cursor is set before any work and restored in the finally block, whether or
            // not setup throws.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Maps each slot to its text box by index. Most slots use the mskPassRes control
                // with the same number, but slots 29, 31, 32 and 33 take imgPassRes29, imgResSoft,
                // imgDoseIon and imgResFlowUnit10.
                mskPassRes[0] = mskPassRes0;
                mskPassRes[1] = mskPassRes1;
                mskPassRes[2] = mskPassRes2;
                mskPassRes[3] = mskPassRes3;
                mskPassRes[4] = mskPassRes4;
                mskPassRes[5] = mskPassRes5;
                mskPassRes[6] = mskPassRes6;
                mskPassRes[7] = mskPassRes7;
                mskPassRes[8] = mskPassRes8;
                mskPassRes[9] = mskPassRes9;
                mskPassRes[10] = mskPassRes10;
                mskPassRes[11] = mskPassRes11;
                mskPassRes[12] = mskPassRes12;
                mskPassRes[13] = mskPassRes13;
                mskPassRes[14] = mskPassRes14;
                mskPassRes[15] = mskPassRes15;
                mskPassRes[16] = mskPassRes16;
                mskPassRes[17] = mskPassRes17;
                mskPassRes[18] = mskPassRes18;
                mskPassRes[19] = mskPassRes19;
                mskPassRes[20] = mskPassRes20;
                mskPassRes[21] = mskPassRes21;
                mskPassRes[22] = mskPassRes22;
                mskPassRes[23] = mskPassRes23;
                mskPassRes[24] = mskPassRes24;
                mskPassRes[25] = mskPassRes25;
                mskPassRes[26] = mskPassRes26;
                mskPassRes[27] = mskPassRes27;
                mskPassRes[28] = mskPassRes28;
                mskPassRes[29] = imgPassRes29;
                mskPassRes[30] = mskPassRes30;
                mskPassRes[31] = imgResSoft;
                mskPassRes[32] = imgDoseIon;
                mskPassRes[33] = imgResFlowUnit10;
                // Keys are upper-cased before binding, so "PassArrRes" is passed as "PASSARRRES".
                // These calls run before drawing, so the spreads are bound when the result sheets
                // are filled.
                SpreadBinding("PassArrRes".ToUpper());
                SpreadBinding("IonRes0".ToUpper());
                SpreadBinding("IonRes1".ToUpper());
                SpreadBinding("Scale".ToUpper());
                SpreadBinding("Cost_0".ToUpper());
                SpreadBinding("ResCapital_0".ToUpper());
                SpreadBinding("ResOper_0".ToUpper());
                SpreadBinding("Cost_1".ToUpper());
                SpreadBinding("ResCapital1_0".ToUpper());
                SpreadBinding("ResOper1_0".ToUpper());
                // Passes bSummaryGraph as false, so the full path runs, including sheet filling
                // and MCostTabSet. pBox is null and showSummaryGraphResult never reads it. This
                // call must follow the mskPassRes assignments above.
                showSummaryGraphResult(panelpic_Graph, null, false, panelpic_Graph1, panelpic_Print);

                // Only a pass count of exactly 1 selects the one-pass cost; any other value, 0
                // included, takes the two-pass branch.
                if (Config.iPassQty == 1)
                {
                    GCost.MResultCost(cboUnit.Text, false);//Cost 결과 - 1 pass
                }
                else
                {
                    GCost.MResultCost(cboUnit.Text, true);//Cost 결과 - 2 pass
                }

                Util.MLanSelRes();

                // Copies five cells from rows 0 and 1 of Config.dtERD into Config.dtCost_0,
                // converting each string through Util.String2Double. Row 1 column 2 is not copied.
                // This runs after MResultCost and before MResultERD, so MResultERD sees these
                // values.
                Config.dtCost_0.Rows[0][1] = Util.String2Double(Util.GetDtValue(Config.dtERD, 0, "COLUMN0"));
                Config.dtCost_0.Rows[0][2] = Util.String2Double(Util.GetDtValue(Config.dtERD, 0, "COLUMN1"));
                Config.dtCost_0.Rows[0][3] = Util.String2Double(Util.GetDtValue(Config.dtERD, 0, "COLUMN2"));
                Config.dtCost_0.Rows[1][1] = Util.String2Double(Util.GetDtValue(Config.dtERD, 1, "COLUMN0"));
                Config.dtCost_0.Rows[1][3] = Util.String2Double(Util.GetDtValue(Config.dtERD, 1, "COLUMN2"));

                // Selects the tab page at index 1 in the order the pages were added to
                // tabControlResult.
                tabControlResult.SelectedIndex = 1;
                // Both tables go through dsDomain with the same "Value" column name.
                dsDomain(Config.dtRD_Domain, "Value");
                dsDomain(Config.dtRD_Footer, "Value");
                GCost.MResultERD(cboUnit.Text);
                fpPassArrRes.TabIndex = 0;

                SetFont();
                SpreadWidth("STATE");

                // Runs last, so any tagged control whose Text was set during setup ends up with
                // its translated message instead.
                MultiLang();
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Closing goes through Form.Close, so the normal FormClosing and FormClosed events still
        /// fire.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 컨트롤의 문구를 다국어처리
        /// 
        /// </summary>
        private void MultiLang()
        {
            // Collects every control under the form by recursion, not just the direct children, so
            // controls inside panels and tab pages are translated too.
            Control[] controls = Util.GetAllControlsUsingRecursive(this);
            string TagName = "";
            try
            {
                foreach (Control control in controls)
                {
                    if (control.Tag != null)
                    {
                        try
                        {
                            // The trimmed tag is used only for the emptiness test. A tag of "  "
                            // is skipped, while a tag of " X " is looked up untrimmed as " X ".
                            TagName = control.Tag.ToString().Trim();

                            if (!string.IsNullOrEmpty(TagName))
                            {
                                TagName = Util.GetMessage(control.Tag.ToString());
                                // An empty lookup result leaves the control's existing Text in
                                // place rather than blanking it.
                                if (!string.IsNullOrEmpty(TagName))
                                {
                                    control.Text = TagName;
                                }
                            }
                        }
                        catch (Exception exc)
                        {

                        }
                    }
                }
            }
            catch (Exception exc)
            {

            }
        }
        /// <summary>
        /// Result Form 
        /// </summary>
        /// <param name="pParentObj"></param>
        /// <param name="pBox"></param>
        /// <param name="bSummaryGraph"></param>
        /// <param name="pResultObj"></param>
        /// <param name="pPrintObj"></param>
        public void showSummaryGraphResult(Object pParentObj, TextBox pBox, bool bSummaryGraph, Object pResultObj, Object pPrintObj)
        {
            String strChamberYN, strErrCode;
            // The as-cast gives null for anything that is not a PanelOnly, so such a parent, or
            // Funcdef.gblnInitGraph being false, means nothing is drawn and no result fields are
            // filled.
            PanelOnly parentPanel = pParentObj as PanelOnly;
            if (parentPanel != null)
            {
                if (Funcdef.gblnInitGraph == true)
                {
                    MResultTabSet(parentPanel, bSummaryGraph, pResultObj, pPrintObj);
                }
            }
        }
        /// <summary>
        /// frm Result Setting 
        /// </summary>
        /// <param name="parentObj"></param>
        /// <param name="bSummaryGraph"></param>
        /// <param name="resultObj"></param>
        /// <param name="printObj"></param>
        public void MResultTabSet(Object parentObj, bool bSummaryGraph, Object resultObj, Object printObj)
        {
            int iPassQty, iPass1, iPass2;
            double dblTPos;

            iPassQty = Config.iPassQty;
            // Pass values come from row 9 of Config.dtPass, are converted by Util.String2Double,
            // and are then truncated by the int cast; for example "4.7" becomes 4. The truncated
            // integers are written back into P1_GPM and P2_GPM of the same row.
            iPass1 = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS1"));
            iPass2 = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS2"));

            Config.dtPass.Rows[9]["P1_GPM"] = iPass1;
            Config.dtPass.Rows[9]["P2_GPM"] = iPass2;


            // Both MMakeLine and MMakeArray receive 0 as their starting position.
            dblTPos = 0d;

            // initializeDraw has to run before MMakeLine and MMakeArray, which draw on the same
            // parent and print objects.
            GDraw.initializeDraw(parentObj, bSummaryGraph, printObj);

            GDraw.MMakeLine(parentObj, dblTPos, iPassQty, iPass1, iPass2, bSummaryGraph, printObj);
            GDraw.MMakeArray(parentObj, dblTPos, iPassQty, iPass1, iPass2, bSummaryGraph, printObj);

            // In summary mode the method stops after drawing lines and arrays; the tags, result
            // sheets, text boxes and cost tab are filled only in full mode.
            if (!bSummaryGraph)
            {
                GDraw.MDiagramTag(parentObj, iPassQty, iPass1, iPass2, resultObj);
                GDraw.MDiagramArrTag(parentObj, iPassQty, iPass1, iPass2, printObj);
                // MInitializeResult runs before the sheet and text box setters below, which then
                // overwrite what it initialized.
                MInitializeResult(iPassQty, iPass1, iPass2);

                GDraw.MResSheetSet(iPassQty, iPass1, iPass2);
                MResSysSet(iPassQty, iPass1, iPass2);
                // Writes through the mskPassRes array, which frmResult_Load fills before it calls
                // showSummaryGraphResult.
                GDraw.MResPassSet(mskPassRes, iPassQty, iPass1, iPass2, false, 0);
                // MResArrSet, MResLESSet and MResElemSet are all called with fixed first arguments
                // of 1, whatever the pass count.
                GDraw.MResArrSet(1, iPass1);
                GDraw.MResLESSet(1);
                // The button caption is whatever string MResEWMsgSet returns for the pass count.
                btn_ErrWarn.Text = GDraw.MResEWMsgSet(iPassQty);
                GDraw.MResElemSet(1, 1);
                GDraw.MResIonSet(Config.dtpMain, 8, false);
                // Setting index 0 requires cboResScanUnit to hold at least one item; on an empty
                // list it throws ArgumentOutOfRangeException.
                cboResScanUnit.SelectedIndex = 0;

                // Runs last in full mode, after all result sheets are set.
                MCostTabSet();
            }
        }
        /// <summary>
        /// 비용 Tab Setting
        /// </summary>
        public void MCostTabSet()
        {
            String strErr;
            int iPassQty, iPass1, iPass2;
            double dblBarX;
            // Pass counts are read again from row 9 of Config.dtPass, truncated the same way as in
            // MResultTabSet, so that both methods see the same values.
            iPassQty = Config.iPassQty;
            iPass1 = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS1"));
            iPass2 = (int)Util.String2Double(Util.GetDtValue(Config.dtPass, 9, "PASS2"));
            // The unit headers are set before the base and operating cost sheets are built.
            MCostHeaderSetUnit(iPassQty);
            GCost.MBaseSheetSet(iPassQty, iPass1, iPass2);
            GCost.MOperCostSheetSet();
            // The flag is cleared only after both cost sheets are set up.
            Funcdef.gOperSetFirst = false;


            dblBarX  = 0.50;   //표시할 Base 정보

        }
        /// <summary>
        /// LES 용 시스템 정보
        /// </summary>
        /// <param name="aintPass"></param>
        /// <param name="aintArr1"></param>
        /// <param name="aintArr2"></param>
        public void MResSysSet(int aintPass, int aintArr1, int aintArr2)
        {

            double e = 0d;
            double f = 0d;
            double g = 0d;
            double h = 0d;
            string v = "";

            ////결과에 대한 판단이 된때까지는 ...
            mskSysRes0.Text = "0";
            mskSysRes1.Text = "0";
            mskSysRes2.Text = "0";
            mskSysRes3.Text = "0";
            mskSysRes4.Text = "0";
            mskSysRes5.Text = "0";
            mskSysRes6.Text = "0";
            mskSysRes7.Text = "0";
            mskSysRes8.Text = "0";
            mskSysRes9.Text = "0";
            mskSysRes10.Text = "0";


            // Row 24 values pass through MChangeUnit with selector 0 and row 23 values with
            // selector 1. Row 25 values are only formatted, with no MChangeUnit call.
            e = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 4)); //AIonE
            f = GGlobalFunc.MChangeUnit(0, e, true);
            v = GDraw.MDigitFormat(f);

            mskSysRes1.Text = v;
            // g keeps the converted column-4 value and h, set below, the converted column-6 value,
            // for the ratio written to mskSysRes0.
            g = f;

            e = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 4));
            v = GDraw.MDigitFormat(e);
            mskSysRes2.Text = v;

            e = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, 4)); //IIonE
            f = GGlobalFunc.MChangeUnit(1, e, true);
            v = GDraw.MDigitFormat(f);
            mskSysRes3.Text = v;


            e = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 6)); //AIonC
            f = GGlobalFunc.MChangeUnit(0, e, true);
            v = GDraw.MDigitFormat(f);
            mskSysRes4.Text = v;
            h = f;

            e = Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 6));
            v = GDraw.MDigitFormat(e);
            mskSysRes5.Text = v;

            e = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, 6));
            f = GGlobalFunc.MChangeUnit(1, e, true);
            v = GDraw.MDigitFormat(f);
            mskSysRes6.Text = v;

            // Gives column 6 as a percentage of column 4 after conversion; for example g = 100 and
            // h = 75 gives 75 before MDigitFormat formats it.
            v = GDraw.MDigitFormat((h / g) * 100);
            mskSysRes0.Text = v;

            // Column 10 is the pass-1 concentrate; with two passes and no pass-2 concentrate return, the
            // pass-2 concentrate (column 13) leaves the system with it.
            e = Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 10));    //AIonDose
            // g is nonzero only with two passes and bchk2PassConcentrate false. For example, e =
            // 10 and g = 5 sends 15 to MChangeUnit.
            g = aintPass == 2 && !Config.bchk2PassConcentrate ? Util.String2Double(Util.GetDtValue(Config.dtpMain, 24, 13)) : 0;
            f = GGlobalFunc.MChangeUnit(0, e + g, true);
            v = GDraw.MDigitFormat(f);
            mskSysRes7.Text = v;

            // Averages the row 25 values of columns 10 and 13, weighted by the unconverted row 24
            // amounts. For example, e = 10 with 200 and g = 5 with 500 gives (2000 + 2500) / 15 =
            // 300. When e + g is 0, the result is 0 instead of a division.
            h = e + g > 0 ? (e * Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 10)) + g * Util.String2Double(Util.GetDtValue(Config.dtpMain, 25, 13))) / (e + g) : 0;
            v = GDraw.MDigitFormat(h);
            mskSysRes8.Text = v;


            // Only column 10 of row 23 is used here, without the column 13 term added in the two
            // values above.
            e = Util.String2Double(Util.GetDtValue(Config.dtpMain, 23, 10));
            f = GGlobalFunc.MChangeUnit(1, e, true);
            v = GDraw.MDigitFormat(f);
            mskSysRes9.Text = v;

            // Row 26 column 4 is the only value converted with MChangeUnit selector 3.
            e = Util.String2Double(Util.GetDtValue(Config.dtpMain, 26, 4));     //ISOCenter Position
            f = GGlobalFunc.MChangeUnit(3, e, true);
            v = GDraw.MDigitFormat(f);
            mskSysRes10.Text = v;
        }


    }
}
