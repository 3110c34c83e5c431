namespace MAIN
{
    using System.ComponentModel;

    public partial class frmMain : BRARERIX.EVLAREL.COMMON.Forms.frmBase
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ToolStripMenuItem Menu_Result_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.panelMain = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelOnly = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.edtPJTDate = new System.Windows.Forms.DateTimePicker();
            this.btn_Open = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Save = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Manage = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.picMesStatus = new System.Windows.Forms.PictureBox();
            this.panelOnly3 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.lblCase = new System.Windows.Forms.Label();
            this.cboCaseCount = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.btn_CasePlus = new System.Windows.Forms.Button();
            this.btn_CaseMinus = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCaseInfo = new System.Windows.Forms.TextBox();
            this.panelOnly1 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.lblFlow = new System.Windows.Forms.Label();
            this.cboFlow = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblFlux = new System.Windows.Forms.Label();
            this.cboFlux = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblPressure = new System.Windows.Forms.Label();
            this.cboPressure = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblTemp = new System.Windows.Forms.Label();
            this.cboTemp = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPjtName = new System.Windows.Forms.TabPage();
            this.tabFeed = new System.Windows.Forms.TabPage();
            this.tabSystem = new System.Windows.Forms.TabPage();
            this.tabCost = new System.Windows.Forms.TabPage();
            this.panelOnly14 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label23 = new System.Windows.Forms.Label();
            this.lblPjtName = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.lblProjectedBy = new System.Windows.Forms.Label();
            this.txtProjectedBy = new System.Windows.Forms.TextBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.txtWebSite = new System.Windows.Forms.TextBox();
            this.btn_ClearProjectInfo = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.panelOnly15 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label46 = new System.Windows.Forms.Label();
            this.lblPjtNote = new System.Windows.Forms.Label();
            this.txtProjectNote = new System.Windows.Forms.TextBox();
            this.panelOnly16 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelOnly4 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label14 = new System.Windows.Forms.Label();
            this.lblFeed = new System.Windows.Forms.Label();
            this.panelOnly2 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.lblWaterSource = new System.Windows.Forms.Label();
            this.cboFeed = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.numTemp = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.lblTempUnit = new System.Windows.Forms.Label();
            this.lblFeedPH = new System.Windows.Forms.Label();
            this.numFeedpH = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.lblTDSIon = new System.Windows.Forms.Label();
            this.numTDS = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.lblECond = new System.Windows.Forms.Label();
            this.numEcond = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.chkIonAnalysis = new System.Windows.Forms.CheckBox();
            this.panelOnly13 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.btn_OpenWaterProfile = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_SaveWaterProfile = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.panelOnly12 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.lblAutoBalance = new System.Windows.Forms.Label();
            this.btn_AdjustNa = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_AdjustCl = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_AdjustNaCl = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Initialization = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.lblTotalCation = new System.Windows.Forms.Label();
            this.txtTotalCation = new System.Windows.Forms.TextBox();
            this.lblTotalAnion = new System.Windows.Forms.Label();
            this.txtTotalAnion = new System.Windows.Forms.TextBox();
            this.lblExtraIon = new System.Windows.Forms.Label();
            this.txtExtraIon = new BRARERIX.EVLAREL.COMMON.Controls.NumTextBox();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.lblFeedWaterQuality = new System.Windows.Forms.Label();
            this.panelOnly6 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label15 = new System.Windows.Forms.Label();
            this.lblScalingCalculation = new System.Windows.Forms.Label();
            this.panelOnly5 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.chkScale_0 = new System.Windows.Forms.CheckBox();
            this.panelOnly10 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label20 = new System.Windows.Forms.Label();
            this.lblPhAdj = new System.Windows.Forms.Label();
            this.panelPh = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.lblDosingChemical = new System.Windows.Forms.Label();
            this.cboDosingChemical = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblChemicalConcentration = new System.Windows.Forms.Label();
            this.numChemicalConcentration = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.lblunit1 = new System.Windows.Forms.Label();
            this.lblCDR = new System.Windows.Forms.Label();
            this.txtChemicalDosingrate = new System.Windows.Forms.TextBox();
            this.lblunit2 = new System.Windows.Forms.Label();
            this.cboCalOpt = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.panelOnly7 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.chkScale_1 = new System.Windows.Forms.CheckBox();
            this.panelOnly8 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label18 = new System.Windows.Forms.Label();
            this.lblIESoftening = new System.Windows.Forms.Label();
            this.panelIE = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.lblCALeackage = new System.Windows.Forms.Label();
            this.numCaLeakage = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.lblUnit3 = new System.Windows.Forms.Label();
            this.lblMgLeaakage = new System.Windows.Forms.Label();
            this.numMgLeakage = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.lblUnit4 = new System.Windows.Forms.Label();
            this.btn_Calculation = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Reset = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.panelHybrid = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.btn_Apply = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Close = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.panelERD = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.chkErdTurboCharger = new System.Windows.Forms.CheckBox();
            this.panelERDTC = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.lblTurboEfficiency = new System.Windows.Forms.Label();
            this.numTE = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.label57 = new System.Windows.Forms.Label();
            this.chkErdPressExchanger = new System.Windows.Forms.CheckBox();
            this.panelERDPE = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.lblPXEffi = new System.Windows.Forms.Label();
            this.numPXE = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.label80 = new System.Windows.Forms.Label();
            this.lblBoostPumpEffi = new System.Windows.Forms.Label();
            this.numBPE = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.label82 = new System.Windows.Forms.Label();
            this.lblBoostMotorEffi = new System.Windows.Forms.Label();
            this.numBME = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.label86 = new System.Windows.Forms.Label();
            this.lblMixingRatio = new System.Windows.Forms.Label();
            this.numMR = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.label84 = new System.Windows.Forms.Label();
            this.btn_ErdClose = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.panelOnly17 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label31 = new System.Windows.Forms.Label();
            this.lblNumberOfPass = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoPass1 = new System.Windows.Forms.RadioButton();
            this.rdoPass2 = new System.Windows.Forms.RadioButton();
            this.label51 = new System.Windows.Forms.Label();
            this.lblSystemTemp = new System.Windows.Forms.Label();
            this.numSystemTemp = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.lblStsTempUnit = new System.Windows.Forms.Label();
            this.panelPass1 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label76 = new System.Windows.Forms.Label();
            this.lblPass1 = new System.Windows.Forms.Label();
            this.panelPass2 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label78 = new System.Windows.Forms.Label();
            this.lblPass2 = new System.Windows.Forms.Label();
            this.panelOnly21 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label63 = new System.Windows.Forms.Label();
            this.lblOption = new System.Windows.Forms.Label();
            this.panelOnly22 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.chkSameBackPressure = new System.Windows.Forms.CheckBox();
            this.lblSameBackPressure = new System.Windows.Forms.TextBox();
            this.chkSameElementtype = new System.Windows.Forms.CheckBox();
            this.lblSameElementtype = new System.Windows.Forms.TextBox();
            this.chkSameVessellength = new System.Windows.Forms.CheckBox();
            this.lblSameVessellength = new System.Windows.Forms.TextBox();
            this.chkNoHPumpin = new System.Windows.Forms.CheckBox();
            this.lblNoHPumpin = new System.Windows.Forms.TextBox();
            this.chkHybrid = new System.Windows.Forms.CheckBox();
            this.lblHybrid = new System.Windows.Forms.TextBox();
            this.btn_Hybrid = new System.Windows.Forms.Button();
            this.chkERD = new System.Windows.Forms.CheckBox();
            this.lblERD = new System.Windows.Forms.TextBox();
            this.btn_ERD = new System.Windows.Forms.Button();
            this.chkPermeateBlending = new System.Windows.Forms.CheckBox();
            this.lblPermeateBlending = new System.Windows.Forms.TextBox();
            this.chkSplit = new System.Windows.Forms.CheckBox();
            this.lblSplit = new System.Windows.Forms.TextBox();
            this.chkAutoArrayDesign = new System.Windows.Forms.CheckBox();
            this.lblAutoArrayDesign = new System.Windows.Forms.TextBox();
            this.chk1PassConcentrate = new System.Windows.Forms.CheckBox();
            this.lbl1PassConcentrate = new System.Windows.Forms.TextBox();
            this.chk2PassConcentrate = new System.Windows.Forms.CheckBox();
            this.lbl2PassConcentrate = new System.Windows.Forms.TextBox();
            this.chk2ndPasspH = new System.Windows.Forms.CheckBox();
            this.lbl2ndPasspH = new System.Windows.Forms.TextBox();
            this.panel2PasspH = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label25 = new System.Windows.Forms.Label();
            this.lbl2ndPassPHAdj = new System.Windows.Forms.Label();
            this.lblChemical = new System.Windows.Forms.Label();
            this.cbo2ndChemical = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblConcentration = new System.Windows.Forms.Label();
            this.num2ndConcentration = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.lblAdjPH = new System.Windows.Forms.Label();
            this.num2ndAdjustedpH = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.num2ndChemDoRate = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.chkPostTrement = new System.Windows.Forms.CheckBox();
            this.lblPostTrement = new System.Windows.Forms.TextBox();
            this.panelPT = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label66 = new System.Windows.Forms.Label();
            this.lblPostTre = new System.Windows.Forms.Label();
            this.lblPostChemical = new System.Windows.Forms.Label();
            this.cboPostChemical = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.lblPostConcentration = new System.Windows.Forms.Label();
            this.numPostConcentration = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.label74 = new System.Windows.Forms.Label();
            this.lblPostAdjPH = new System.Windows.Forms.Label();
            this.numPostAdjustedpH = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.numPostChemDoRate = new BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons();
            this.label75 = new System.Windows.Forms.Label();
            this.panelpic_System = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.panelpic_Pass1 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.panelpic_Pass2 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.txtSystemMessage = new System.Windows.Forms.TextBox();
            this.panelOnly18 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.btn_Result = new System.Windows.Forms.Button();
            this.cboUnit = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.panelOnly20 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label53 = new System.Windows.Forms.Label();
            this.lblPass = new System.Windows.Forms.Label();
            this.btn_pass1 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_pass2 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.panelCostPass1 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label52 = new System.Windows.Forms.Label();
            this.lblCapitalCost1 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.lblERD1 = new System.Windows.Forms.Label();
            this.txtCoseMessage1 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.lblOperationCost1 = new System.Windows.Forms.Label();
            this.panelCostPass2 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label87 = new System.Windows.Forms.Label();
            this.lblCapitalCost2 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.lblERD2 = new System.Windows.Forms.Label();
            this.txtCoseMessage2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.lblOperationCost2 = new System.Windows.Forms.Label();
            this.Menu_FIle_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_New_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Open_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Save_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SaveAs_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Exit_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Option_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_configurationSetting_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Contents_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_technical_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_WebSite_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_About_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_FIle_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_FIle_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_FIle_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_FIle_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_FIle_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Separator_1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Separator_2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsslMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslUserName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssTransit = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssForm = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmStatTimer = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.fpCation = new FarPoint.Win.Spread.FpSpread();
            this.fpQuality = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.fpScale = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.fpPass = new FarPoint.Win.Spread.FpSpread();
            this.fpArray1 = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.fpArray2 = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.fpHybrid1 = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.fpHybrid2 = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.fpP1CapitalCost = new FarPoint.Win.Spread.FpSpread();
            this.fpP1Oper3 = new FarPoint.Win.Spread.FpSpread();
            this.fpP1Oper0 = new FarPoint.Win.Spread.FpSpread();
            this.fpP1Oper1 = new FarPoint.Win.Spread.FpSpread();
            this.fpP1Oper2 = new FarPoint.Win.Spread.FpSpread();
            this.fpP1ERD = new FarPoint.Win.Spread.FpSpread();
            this.fpP2CapitalCost = new FarPoint.Win.Spread.FpSpread();
            this.fpP2Oper3 = new FarPoint.Win.Spread.FpSpread();
            this.fpP2Oper0 = new FarPoint.Win.Spread.FpSpread();
            this.fpP2Oper1 = new FarPoint.Win.Spread.FpSpread();
            this.fpP2Oper2 = new FarPoint.Win.Spread.FpSpread();
            this.fpP2ERD = new FarPoint.Win.Spread.FpSpread();
            this.fpCation_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpQuality_Sv_ScalingCAlculations = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpQuality, "Quality", FarPoint.Win.Spread.OperationMode.Normal, true);
            this.fpScale_Sv_ScalingCAlculations = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpScale, "ScalingCalculations", FarPoint.Win.Spread.OperationMode.Normal, true);
            this.fpPass_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpArray1_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpArray1, "Array", FarPoint.Win.Spread.OperationMode.Normal, true);
            this.fpArray2_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpArray2, "Array", FarPoint.Win.Spread.OperationMode.Normal, true);
            this.fpHybrid1_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpHybrid1, "Hybrid", FarPoint.Win.Spread.OperationMode.Normal, true);
            this.fpHybrid2_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpHybrid2, "Hybrid", FarPoint.Win.Spread.OperationMode.Normal, true);
            this.fpP1CapitalCost_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpP1Oper3_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpP1Oper0_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpP1Oper1_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpP1Oper2_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpP1ERD_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpP2CapitalCost_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpP2Oper3_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpP2Oper0_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpP2Oper1_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpP2Oper2_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            this.fpP2ERD_Sv_IonAnalysis = new FarPoint.Win.Spread.SheetView();
            ((System.ComponentModel.ISupportInitialize)(this.fpCation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpCation_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpQuality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpQuality_Sv_ScalingCAlculations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpScale_Sv_ScalingCAlculations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpPass_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpArray1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpArray1_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpArray2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpArray2_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHybrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHybrid1_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHybrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHybrid2_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1CapitalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1CapitalCost_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper3_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper0_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper1_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper2_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1ERD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1ERD_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2CapitalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2CapitalCost_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper3_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper0_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper1_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper2_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2ERD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2ERD_Sv_IonAnalysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeedpH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEcond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCaLeakage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChemicalConcentration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMgLeakage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSystemTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2ndAdjustedpH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2ndConcentration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPostConcentration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPostAdjustedpH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPXE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPostChemDoRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2ndChemDoRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMesStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelOnly.SuspendLayout();
            this.panelOnly3.SuspendLayout();
            this.panelOnly1.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPjtName.SuspendLayout();
            this.tabFeed.SuspendLayout();
            this.tabSystem.SuspendLayout();
            this.tabCost.SuspendLayout();
            this.panelOnly14.SuspendLayout();
            this.panelOnly15.SuspendLayout();
            this.panelOnly16.SuspendLayout();
            this.panelOnly4.SuspendLayout();
            this.panelOnly2.SuspendLayout();
            this.panelOnly13.SuspendLayout();
            this.panelOnly12.SuspendLayout();
            this.panelOnly6.SuspendLayout();
            this.panelOnly5.SuspendLayout();
            this.panelOnly10.SuspendLayout();
            this.panelPh.SuspendLayout();
            this.panelOnly7.SuspendLayout();
            this.panelOnly8.SuspendLayout();
            this.panelIE.SuspendLayout();
            this.panelHybrid.SuspendLayout();
            this.panelERD.SuspendLayout();
            this.panelERDTC.SuspendLayout();
            this.panelERDPE.SuspendLayout();
            this.panelOnly17.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelPass1.SuspendLayout();
            this.panelPass2.SuspendLayout();
            this.panelOnly21.SuspendLayout();
            this.panelOnly22.SuspendLayout();
            this.panel2PasspH.SuspendLayout();
            this.panelPT.SuspendLayout();
            this.panelpic_System.SuspendLayout();
            this.panelpic_Pass1.SuspendLayout();
            this.panelpic_Pass2.SuspendLayout();
            this.panelOnly18.SuspendLayout();
            this.panelOnly20.SuspendLayout();
            this.panelCostPass1.SuspendLayout();
            this.panelCostPass2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            this.panelMain.TabIndex = 0;
            this.panelMain.Controls.Add(this.splitContainer1);
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Size = new System.Drawing.Size(1009, 665);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterDistance = 64;
            this.splitContainer1.Panel1.Controls.Add(this.panelOnly);
            this.splitContainer1.Panel2.Controls.Add(this.tabMain);
            // 
            // panelOnly
            // 
            this.panelOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOnly.Name = "panelOnly";
            this.panelOnly.TabIndex = 0;
            this.panelOnly.Controls.Add(this.lblFile);
            this.panelOnly.Controls.Add(this.txtFile);
            this.panelOnly.Controls.Add(this.lblDate);
            this.panelOnly.Controls.Add(this.edtPJTDate);
            this.panelOnly.Controls.Add(this.btn_Open);
            this.panelOnly.Controls.Add(this.btn_Save);
            this.panelOnly.Controls.Add(this.btn_Manage);
            this.panelOnly.Controls.Add(this.picMesStatus);
            this.panelOnly.Controls.Add(this.panelOnly3);
            this.panelOnly.Controls.Add(this.panelOnly1);
            // 
            // lblFile
            // 
            this.lblFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFile.Location = new System.Drawing.Point(5, 8);
            this.lblFile.Size = new System.Drawing.Size(60, 16);
            this.lblFile.Name = "lblFile";
            this.lblFile.TabIndex = 0;
            this.lblFile.Tag = "MAIN.LBLFILE";
            this.lblFile.Text = "File";
            // 
            // txtFile
            // 
            this.txtFile.ReadOnly = true;
            this.txtFile.Location = new System.Drawing.Point(68, 5);
            this.txtFile.Size = new System.Drawing.Size(372, 21);
            this.txtFile.Name = "txtFile";
            this.txtFile.TabIndex = 1;
            this.txtFile.TextChanged += new System.EventHandler(this.txtFile_TextChanged);
            // 
            // lblDate
            // 
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDate.Location = new System.Drawing.Point(448, 8);
            this.lblDate.Size = new System.Drawing.Size(45, 16);
            this.lblDate.Name = "lblDate";
            this.lblDate.TabIndex = 2;
            this.lblDate.Tag = "MAIN.LBLDATE";
            this.lblDate.Text = "Date";
            // 
            // edtPJTDate
            // 
            this.edtPJTDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.edtPJTDate.Location = new System.Drawing.Point(495, 5);
            this.edtPJTDate.Size = new System.Drawing.Size(110, 21);
            this.edtPJTDate.Name = "edtPJTDate";
            this.edtPJTDate.TabIndex = 3;
            this.edtPJTDate.ValueChanged += new System.EventHandler(this.edtPJTDate_ValueChanged);
            // 
            // btn_Open
            // 
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Location = new System.Drawing.Point(612, 3);
            this.btn_Open.Size = new System.Drawing.Size(80, 25);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.TabIndex = 4;
            this.btn_Open.Tag = "MAIN.BTN_OPEN";
            this.btn_Open.Text = "Open";
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Location = new System.Drawing.Point(696, 3);
            this.btn_Save.Size = new System.Drawing.Size(80, 25);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.TabIndex = 5;
            this.btn_Save.Tag = "MAIN.BTN_SAVE";
            this.btn_Save.Text = "Save";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Manage
            // 
            this.btn_Manage.UseVisualStyleBackColor = true;
            this.btn_Manage.Location = new System.Drawing.Point(780, 3);
            this.btn_Manage.Size = new System.Drawing.Size(120, 25);
            this.btn_Manage.Name = "btn_Manage";
            this.btn_Manage.TabIndex = 6;
            this.btn_Manage.Tag = "MAIN.BTN_MANAGE";
            this.btn_Manage.Text = "Case manager";
            this.btn_Manage.Click += new System.EventHandler(this.btn_Manage_Click);
            // 
            // picMesStatus
            // 
            this.picMesStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picMesStatus.TabStop = false;
            this.picMesStatus.Location = new System.Drawing.Point(984, 8);
            this.picMesStatus.Size = new System.Drawing.Size(16, 16);
            this.picMesStatus.Name = "picMesStatus";
            this.picMesStatus.TabIndex = 7;
            // 
            // panelOnly3
            // 
            this.panelOnly3.Location = new System.Drawing.Point(5, 33);
            this.panelOnly3.Size = new System.Drawing.Size(520, 27);
            this.panelOnly3.Name = "panelOnly3";
            this.panelOnly3.TabIndex = 8;
            this.panelOnly3.Controls.Add(this.lblCase);
            this.panelOnly3.Controls.Add(this.cboCaseCount);
            this.panelOnly3.Controls.Add(this.btn_CasePlus);
            this.panelOnly3.Controls.Add(this.btn_CaseMinus);
            this.panelOnly3.Controls.Add(this.label11);
            this.panelOnly3.Controls.Add(this.txtCaseInfo);
            // 
            // lblCase
            // 
            this.lblCase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCase.Location = new System.Drawing.Point(0, 5);
            this.lblCase.Size = new System.Drawing.Size(45, 16);
            this.lblCase.Name = "lblCase";
            this.lblCase.TabIndex = 0;
            this.lblCase.Tag = "MAIN.LBLCASE";
            this.lblCase.Text = "Case";
            // 
            // cboCaseCount
            // 
            this.cboCaseCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCaseCount.FormattingEnabled = true;
            this.cboCaseCount.Location = new System.Drawing.Point(48, 2);
            this.cboCaseCount.Size = new System.Drawing.Size(60, 21);
            this.cboCaseCount.Name = "cboCaseCount";
            this.cboCaseCount.TabIndex = 1;
            this.cboCaseCount.Click += new System.EventHandler(this.cboCaseCount_Click);
            this.cboCaseCount.SelectedValueChanged += new System.EventHandler(this.cboCaseCount_SelectedValueChanged);
            // 
            // btn_CasePlus
            // 
            this.btn_CasePlus.UseVisualStyleBackColor = true;
            this.btn_CasePlus.Location = new System.Drawing.Point(112, 1);
            this.btn_CasePlus.Size = new System.Drawing.Size(26, 24);
            this.btn_CasePlus.Name = "btn_CasePlus";
            this.btn_CasePlus.TabIndex = 2;
            this.btn_CasePlus.Text = "+";
            this.btn_CasePlus.Click += new System.EventHandler(this.btn_CasePlus_Click);
            // 
            // btn_CaseMinus
            // 
            this.btn_CaseMinus.UseVisualStyleBackColor = true;
            this.btn_CaseMinus.Location = new System.Drawing.Point(141, 1);
            this.btn_CaseMinus.Size = new System.Drawing.Size(26, 24);
            this.btn_CaseMinus.Name = "btn_CaseMinus";
            this.btn_CaseMinus.TabIndex = 3;
            this.btn_CaseMinus.Text = "-";
            this.btn_CaseMinus.Click += new System.EventHandler(this.btn_CaseMinus_Click);
            // 
            // label11
            // 
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Location = new System.Drawing.Point(172, 5);
            this.label11.Size = new System.Drawing.Size(55, 16);
            this.label11.Name = "label11";
            this.label11.TabIndex = 4;
            this.label11.Tag = "MAIN.LBL_CASENOTE";
            this.label11.Text = "Note";
            // 
            // txtCaseInfo
            // 
            this.txtCaseInfo.Location = new System.Drawing.Point(230, 2);
            this.txtCaseInfo.Size = new System.Drawing.Size(285, 21);
            this.txtCaseInfo.Name = "txtCaseInfo";
            this.txtCaseInfo.TabIndex = 5;
            this.txtCaseInfo.TextChanged += new System.EventHandler(this.txtCaseInfo_TextChanged);
            // 
            // panelOnly1
            // 
            this.panelOnly1.Location = new System.Drawing.Point(530, 33);
            this.panelOnly1.Size = new System.Drawing.Size(475, 27);
            this.panelOnly1.Name = "panelOnly1";
            this.panelOnly1.TabIndex = 9;
            this.panelOnly1.Controls.Add(this.lblFlow);
            this.panelOnly1.Controls.Add(this.cboFlow);
            this.panelOnly1.Controls.Add(this.lblFlux);
            this.panelOnly1.Controls.Add(this.cboFlux);
            this.panelOnly1.Controls.Add(this.lblPressure);
            this.panelOnly1.Controls.Add(this.cboPressure);
            this.panelOnly1.Controls.Add(this.lblTemp);
            this.panelOnly1.Controls.Add(this.cboTemp);
            // 
            // lblFlow
            // 
            this.lblFlow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFlow.Location = new System.Drawing.Point(0, 5);
            this.lblFlow.Size = new System.Drawing.Size(38, 16);
            this.lblFlow.Name = "lblFlow";
            this.lblFlow.TabIndex = 0;
            this.lblFlow.Tag = "MAIN.LBLFLOW";
            this.lblFlow.Text = "Flow";
            // 
            // cboFlow
            // 
            this.cboFlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlow.FormattingEnabled = true;
            this.cboFlow.Location = new System.Drawing.Point(40, 2);
            this.cboFlow.Size = new System.Drawing.Size(72, 21);
            this.cboFlow.Name = "cboFlow";
            this.cboFlow.TabIndex = 1;
            this.cboFlow.SelectedValueChanged += new System.EventHandler(this.cboFlow_SelectedValueChanged);
            // 
            // lblFlux
            // 
            this.lblFlux.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFlux.Location = new System.Drawing.Point(118, 5);
            this.lblFlux.Size = new System.Drawing.Size(34, 16);
            this.lblFlux.Name = "lblFlux";
            this.lblFlux.TabIndex = 2;
            this.lblFlux.Tag = "MAIN.LBLFLUX";
            this.lblFlux.Text = "Flux";
            // 
            // cboFlux
            // 
            this.cboFlux.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFlux.FormattingEnabled = true;
            this.cboFlux.Location = new System.Drawing.Point(154, 2);
            this.cboFlux.Size = new System.Drawing.Size(58, 21);
            this.cboFlux.Name = "cboFlux";
            this.cboFlux.TabIndex = 3;
            this.cboFlux.SelectedValueChanged += new System.EventHandler(this.cboFlux_SelectedValueChanged);
            // 
            // lblPressure
            // 
            this.lblPressure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPressure.Location = new System.Drawing.Point(218, 5);
            this.lblPressure.Size = new System.Drawing.Size(60, 16);
            this.lblPressure.Name = "lblPressure";
            this.lblPressure.TabIndex = 4;
            this.lblPressure.Tag = "MAIN.LBLPRESSURE";
            this.lblPressure.Text = "Pressure";
            // 
            // cboPressure
            // 
            this.cboPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPressure.FormattingEnabled = true;
            this.cboPressure.Location = new System.Drawing.Point(280, 2);
            this.cboPressure.Size = new System.Drawing.Size(72, 21);
            this.cboPressure.Name = "cboPressure";
            this.cboPressure.TabIndex = 5;
            this.cboPressure.SelectedValueChanged += new System.EventHandler(this.cboPressure_SelectedValueChanged);
            // 
            // lblTemp
            // 
            this.lblTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTemp.Location = new System.Drawing.Point(358, 5);
            this.lblTemp.Size = new System.Drawing.Size(46, 16);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.TabIndex = 6;
            this.lblTemp.Tag = "MAIN.LBLTEMP";
            this.lblTemp.Text = "Temp.";
            // 
            // cboTemp
            // 
            this.cboTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemp.FormattingEnabled = true;
            this.cboTemp.Location = new System.Drawing.Point(406, 2);
            this.cboTemp.Size = new System.Drawing.Size(60, 21);
            this.cboTemp.Name = "cboTemp";
            this.cboTemp.TabIndex = 7;
            this.cboTemp.SelectedValueChanged += new System.EventHandler(this.cboTemp_SelectedValueChanged);
            // 
            // tabMain
            // 
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            this.tabMain.TabIndex = 0;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Controls.Add(this.tabPjtName);
            this.tabMain.Controls.Add(this.tabFeed);
            this.tabMain.Controls.Add(this.tabSystem);
            this.tabMain.Controls.Add(this.tabCost);
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            this.tabMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabMain_Selecting);
            // 
            // tabPjtName
            // 
            this.tabPjtName.Padding = new System.Windows.Forms.Padding(3);
            this.tabPjtName.UseVisualStyleBackColor = true;
            this.tabPjtName.Name = "tabPjtName";
            this.tabPjtName.TabIndex = 0;
            this.tabPjtName.Tag = "MAIN.TAB_PROJECT";
            this.tabPjtName.Text = "Project";
            this.tabPjtName.Controls.Add(this.panelOnly14);
            this.tabPjtName.Controls.Add(this.panelOnly15);
            this.tabPjtName.Controls.Add(this.panelOnly16);
            // 
            // tabFeed
            // 
            this.tabFeed.Padding = new System.Windows.Forms.Padding(3);
            this.tabFeed.UseVisualStyleBackColor = true;
            this.tabFeed.Name = "tabFeed";
            this.tabFeed.TabIndex = 1;
            this.tabFeed.Tag = "MAIN.TAB_FEED";
            this.tabFeed.Text = "Feed water";
            this.tabFeed.Controls.Add(this.panelOnly4);
            this.tabFeed.Controls.Add(this.panelOnly2);
            this.tabFeed.Controls.Add(this.panelOnly13);
            this.tabFeed.Controls.Add(this.panelOnly12);
            this.tabFeed.Controls.Add(this.label26);
            this.tabFeed.Controls.Add(this.lblFeedWaterQuality);
            this.tabFeed.Controls.Add(this.fpQuality);
            this.tabFeed.Controls.Add(this.fpCation);
            this.tabFeed.Controls.Add(this.panelOnly6);
            this.tabFeed.Controls.Add(this.panelOnly5);
            this.tabFeed.Controls.Add(this.panelOnly7);
            this.tabFeed.Controls.Add(this.fpScale);
            this.tabFeed.Controls.Add(this.btn_Calculation);
            this.tabFeed.Controls.Add(this.btn_Reset);
            // 
            // tabSystem
            // 
            this.tabSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabSystem.UseVisualStyleBackColor = true;
            this.tabSystem.Name = "tabSystem";
            this.tabSystem.TabIndex = 2;
            this.tabSystem.Tag = "MAIN.TAB_SYSTEM";
            this.tabSystem.Text = "System design";
            this.tabSystem.Controls.Add(this.panelHybrid);
            this.tabSystem.Controls.Add(this.panelERD);
            this.tabSystem.Controls.Add(this.panelOnly17);
            this.tabSystem.Controls.Add(this.fpPass);
            this.tabSystem.Controls.Add(this.panelPass1);
            this.tabSystem.Controls.Add(this.panelPass2);
            this.tabSystem.Controls.Add(this.panelOnly21);
            this.tabSystem.Controls.Add(this.panelOnly22);
            this.tabSystem.Controls.Add(this.panelpic_System);
            this.tabSystem.Controls.Add(this.panelpic_Pass1);
            this.tabSystem.Controls.Add(this.panelpic_Pass2);
            this.tabSystem.Controls.Add(this.txtSystemMessage);
            this.tabSystem.Controls.Add(this.panelOnly18);
            // 
            // tabCost
            // 
            this.tabCost.Padding = new System.Windows.Forms.Padding(3);
            this.tabCost.UseVisualStyleBackColor = true;
            this.tabCost.Name = "tabCost";
            this.tabCost.TabIndex = 3;
            this.tabCost.Tag = "MAIN.TAB_COST";
            this.tabCost.Text = "Cost";
            this.tabCost.Controls.Add(this.panelOnly20);
            this.tabCost.Controls.Add(this.panelCostPass1);
            this.tabCost.Controls.Add(this.panelCostPass2);
            // 
            // panelOnly14
            // 
            this.panelOnly14.Location = new System.Drawing.Point(5, 5);
            this.panelOnly14.Size = new System.Drawing.Size(600, 190);
            this.panelOnly14.Name = "panelOnly14";
            this.panelOnly14.TabIndex = 0;
            this.panelOnly14.Controls.Add(this.label23);
            this.panelOnly14.Controls.Add(this.lblPjtName);
            this.panelOnly14.Controls.Add(this.txtProjectName);
            this.panelOnly14.Controls.Add(this.lblProjectedBy);
            this.panelOnly14.Controls.Add(this.txtProjectedBy);
            this.panelOnly14.Controls.Add(this.lblCompany);
            this.panelOnly14.Controls.Add(this.txtCompany);
            this.panelOnly14.Controls.Add(this.lblEMail);
            this.panelOnly14.Controls.Add(this.txtEmail);
            this.panelOnly14.Controls.Add(this.lblWebsite);
            this.panelOnly14.Controls.Add(this.txtWebSite);
            this.panelOnly14.Controls.Add(this.btn_ClearProjectInfo);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label23.Location = new System.Drawing.Point(6, 12);
            this.label23.Size = new System.Drawing.Size(4, 14);
            this.label23.Name = "label23";
            this.label23.TabIndex = 0;
            this.label23.Text = "";
            // 
            // lblPjtName
            // 
            this.lblPjtName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPjtName.Location = new System.Drawing.Point(16, 10);
            this.lblPjtName.Size = new System.Drawing.Size(140, 16);
            this.lblPjtName.Name = "lblPjtName";
            this.lblPjtName.TabIndex = 1;
            this.lblPjtName.Tag = "MAIN.LBLPJTNAME";
            this.lblPjtName.Text = "Project name";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(165, 7);
            this.txtProjectName.Size = new System.Drawing.Size(420, 21);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.TabIndex = 2;
            this.txtProjectName.TextChanged += new System.EventHandler(this.txtProjectName_TextChanged);
            // 
            // lblProjectedBy
            // 
            this.lblProjectedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProjectedBy.Location = new System.Drawing.Point(16, 38);
            this.lblProjectedBy.Size = new System.Drawing.Size(140, 16);
            this.lblProjectedBy.Name = "lblProjectedBy";
            this.lblProjectedBy.TabIndex = 3;
            this.lblProjectedBy.Tag = "MAIN.LBLPROJECTEDBY";
            this.lblProjectedBy.Text = "Designed by";
            // 
            // txtProjectedBy
            // 
            this.txtProjectedBy.Location = new System.Drawing.Point(165, 35);
            this.txtProjectedBy.Size = new System.Drawing.Size(420, 21);
            this.txtProjectedBy.Name = "txtProjectedBy";
            this.txtProjectedBy.TabIndex = 4;
            this.txtProjectedBy.TextChanged += new System.EventHandler(this.txtProjectedBy_TextChanged);
            // 
            // lblCompany
            // 
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCompany.Location = new System.Drawing.Point(16, 66);
            this.lblCompany.Size = new System.Drawing.Size(140, 16);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.TabIndex = 5;
            this.lblCompany.Tag = "MAIN.LBLCOMPANY";
            this.lblCompany.Text = "Company";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(165, 63);
            this.txtCompany.Size = new System.Drawing.Size(420, 21);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.TabIndex = 6;
            this.txtCompany.TextChanged += new System.EventHandler(this.txtCompany_TextChanged);
            // 
            // lblEMail
            // 
            this.lblEMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEMail.Location = new System.Drawing.Point(16, 94);
            this.lblEMail.Size = new System.Drawing.Size(140, 16);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.TabIndex = 7;
            this.lblEMail.Tag = "MAIN.LBLEMAIL";
            this.lblEMail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(165, 91);
            this.txtEmail.Size = new System.Drawing.Size(420, 21);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.TabIndex = 8;
            this.txtEmail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);
            // 
            // lblWebsite
            // 
            this.lblWebsite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebsite.Location = new System.Drawing.Point(16, 122);
            this.lblWebsite.Size = new System.Drawing.Size(140, 16);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.TabIndex = 9;
            this.lblWebsite.Tag = "MAIN.LBLWEBSITE";
            this.lblWebsite.Text = "Web site";
            // 
            // txtWebSite
            // 
            this.txtWebSite.Location = new System.Drawing.Point(165, 119);
            this.txtWebSite.Size = new System.Drawing.Size(420, 21);
            this.txtWebSite.Name = "txtWebSite";
            this.txtWebSite.TabIndex = 10;
            this.txtWebSite.TextChanged += new System.EventHandler(this.txtWebSite_TextChanged);
            // 
            // btn_ClearProjectInfo
            // 
            this.btn_ClearProjectInfo.UseVisualStyleBackColor = true;
            this.btn_ClearProjectInfo.Location = new System.Drawing.Point(465, 152);
            this.btn_ClearProjectInfo.Size = new System.Drawing.Size(120, 26);
            this.btn_ClearProjectInfo.Name = "btn_ClearProjectInfo";
            this.btn_ClearProjectInfo.TabIndex = 11;
            this.btn_ClearProjectInfo.Tag = "MAIN.BTN_CLEARPROJECT";
            this.btn_ClearProjectInfo.Text = "Clear";
            this.btn_ClearProjectInfo.Click += new System.EventHandler(this.btn_ClearProjectInfo_Click);
            // 
            // panelOnly15
            // 
            this.panelOnly15.Location = new System.Drawing.Point(5, 200);
            this.panelOnly15.Size = new System.Drawing.Size(600, 340);
            this.panelOnly15.Name = "panelOnly15";
            this.panelOnly15.TabIndex = 1;
            this.panelOnly15.Controls.Add(this.label46);
            this.panelOnly15.Controls.Add(this.lblPjtNote);
            this.panelOnly15.Controls.Add(this.txtProjectNote);
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label46.Location = new System.Drawing.Point(6, 10);
            this.label46.Size = new System.Drawing.Size(4, 14);
            this.label46.Name = "label46";
            this.label46.TabIndex = 0;
            this.label46.Text = "";
            // 
            // lblPjtNote
            // 
            this.lblPjtNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPjtNote.Location = new System.Drawing.Point(16, 8);
            this.lblPjtNote.Size = new System.Drawing.Size(300, 16);
            this.lblPjtNote.Name = "lblPjtNote";
            this.lblPjtNote.TabIndex = 1;
            this.lblPjtNote.Tag = "MAIN.LBLPJTNOTE";
            this.lblPjtNote.Text = "Project notes";
            // 
            // txtProjectNote
            // 
            this.txtProjectNote.Multiline = true;
            this.txtProjectNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProjectNote.Location = new System.Drawing.Point(16, 30);
            this.txtProjectNote.Size = new System.Drawing.Size(570, 300);
            this.txtProjectNote.Name = "txtProjectNote";
            this.txtProjectNote.TabIndex = 2;
            this.txtProjectNote.TextChanged += new System.EventHandler(this.txtProjectNote_TextChanged);
            // 
            // panelOnly16
            // 
            this.panelOnly16.Location = new System.Drawing.Point(612, 5);
            this.panelOnly16.Size = new System.Drawing.Size(383, 535);
            this.panelOnly16.Name = "panelOnly16";
            this.panelOnly16.TabIndex = 2;
            this.panelOnly16.Controls.Add(this.pictureBox1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Size = new System.Drawing.Size(373, 525);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 0;
            // 
            // panelOnly4
            // 
            this.panelOnly4.Location = new System.Drawing.Point(5, 5);
            this.panelOnly4.Size = new System.Drawing.Size(300, 24);
            this.panelOnly4.Name = "panelOnly4";
            this.panelOnly4.TabIndex = 0;
            this.panelOnly4.Controls.Add(this.label14);
            this.panelOnly4.Controls.Add(this.lblFeed);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label14.Location = new System.Drawing.Point(6, 5);
            this.label14.Size = new System.Drawing.Size(4, 14);
            this.label14.Name = "label14";
            this.label14.TabIndex = 0;
            this.label14.Text = "";
            // 
            // lblFeed
            // 
            this.lblFeed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFeed.Location = new System.Drawing.Point(16, 4);
            this.lblFeed.Size = new System.Drawing.Size(280, 16);
            this.lblFeed.Name = "lblFeed";
            this.lblFeed.TabIndex = 1;
            this.lblFeed.Tag = "MAIN.LBLFEED";
            this.lblFeed.Text = "Feed water";
            // 
            // panelOnly2
            // 
            this.panelOnly2.Location = new System.Drawing.Point(5, 31);
            this.panelOnly2.Size = new System.Drawing.Size(300, 160);
            this.panelOnly2.Name = "panelOnly2";
            this.panelOnly2.TabIndex = 1;
            this.panelOnly2.Controls.Add(this.lblWaterSource);
            this.panelOnly2.Controls.Add(this.cboFeed);
            this.panelOnly2.Controls.Add(this.lblTemperature);
            this.panelOnly2.Controls.Add(this.numTemp);
            this.panelOnly2.Controls.Add(this.lblTempUnit);
            this.panelOnly2.Controls.Add(this.lblFeedPH);
            this.panelOnly2.Controls.Add(this.numFeedpH);
            this.panelOnly2.Controls.Add(this.lblTDSIon);
            this.panelOnly2.Controls.Add(this.numTDS);
            this.panelOnly2.Controls.Add(this.lblECond);
            this.panelOnly2.Controls.Add(this.numEcond);
            this.panelOnly2.Controls.Add(this.chkIonAnalysis);
            // 
            // lblWaterSource
            // 
            this.lblWaterSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWaterSource.Location = new System.Drawing.Point(5, 8);
            this.lblWaterSource.Size = new System.Drawing.Size(122, 16);
            this.lblWaterSource.Name = "lblWaterSource";
            this.lblWaterSource.TabIndex = 0;
            this.lblWaterSource.Tag = "MAIN.LBLWATERSOURCE";
            this.lblWaterSource.Text = "Water type";
            // 
            // cboFeed
            // 
            this.cboFeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeed.FormattingEnabled = true;
            this.cboFeed.Location = new System.Drawing.Point(130, 5);
            this.cboFeed.Size = new System.Drawing.Size(165, 21);
            this.cboFeed.Name = "cboFeed";
            this.cboFeed.TabIndex = 1;
            this.cboFeed.SelectedValueChanged += new System.EventHandler(this.cboFeed_SelectedValueChanged);
            // 
            // lblTemperature
            // 
            this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTemperature.Location = new System.Drawing.Point(5, 34);
            this.lblTemperature.Size = new System.Drawing.Size(122, 16);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.TabIndex = 2;
            this.lblTemperature.Tag = "MAIN.LBLTEMPERATURE";
            this.lblTemperature.Text = "Temperature";
            // 
            // numTemp
            // 
            this.numTemp.DecimalPlaces = 2;
            this.numTemp.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numTemp.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTemp.Location = new System.Drawing.Point(130, 31);
            this.numTemp.Size = new System.Drawing.Size(100, 21);
            this.numTemp.Name = "numTemp";
            this.numTemp.TabIndex = 3;
            this.numTemp.Click += new System.EventHandler(this.numTemp_Click);
            this.numTemp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numTemp_KeyDown);
            this.numTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTemp_KeyPress);
            this.numTemp.Leave += new System.EventHandler(this.numTemp_Leave);
            this.numTemp.ValueChanged += new System.EventHandler(this.numTemp_ValueChanged);
            // 
            // lblTempUnit
            // 
            this.lblTempUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTempUnit.Location = new System.Drawing.Point(235, 34);
            this.lblTempUnit.Size = new System.Drawing.Size(40, 16);
            this.lblTempUnit.Name = "lblTempUnit";
            this.lblTempUnit.TabIndex = 4;
            this.lblTempUnit.Text = "C";
            // 
            // lblFeedPH
            // 
            this.lblFeedPH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFeedPH.Location = new System.Drawing.Point(5, 60);
            this.lblFeedPH.Size = new System.Drawing.Size(122, 16);
            this.lblFeedPH.Name = "lblFeedPH";
            this.lblFeedPH.TabIndex = 5;
            this.lblFeedPH.Tag = "MAIN.LBLFEEDPH";
            this.lblFeedPH.Text = "Feed pH";
            // 
            // numFeedpH
            // 
            this.numFeedpH.DecimalPlaces = 2;
            this.numFeedpH.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numFeedpH.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numFeedpH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFeedpH.Location = new System.Drawing.Point(130, 57);
            this.numFeedpH.Size = new System.Drawing.Size(100, 21);
            this.numFeedpH.Name = "numFeedpH";
            this.numFeedpH.TabIndex = 6;
            this.numFeedpH.Click += new System.EventHandler(this.numFeedpH_Click);
            this.numFeedpH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numFeedpH_KeyDown);
            this.numFeedpH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numFeedpH_KeyPress);
            this.numFeedpH.Leave += new System.EventHandler(this.numFeedpH_Leave);
            this.numFeedpH.ValueChanged += new System.EventHandler(this.numFeedpH_ValueChanged);
            // 
            // lblTDSIon
            // 
            this.lblTDSIon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTDSIon.Location = new System.Drawing.Point(5, 86);
            this.lblTDSIon.Size = new System.Drawing.Size(122, 16);
            this.lblTDSIon.Name = "lblTDSIon";
            this.lblTDSIon.TabIndex = 7;
            this.lblTDSIon.Tag = "MAIN.LBLTDS";
            this.lblTDSIon.Text = "TDS";
            // 
            // numTDS
            // 
            this.numTDS.DecimalPlaces = 2;
            this.numTDS.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numTDS.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numTDS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTDS.Location = new System.Drawing.Point(130, 83);
            this.numTDS.Size = new System.Drawing.Size(100, 21);
            this.numTDS.Name = "numTDS";
            this.numTDS.TabIndex = 8;
            this.numTDS.Click += new System.EventHandler(this.numTDS_Click);
            this.numTDS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTDS_KeyPress);
            this.numTDS.Leave += new System.EventHandler(this.numTDS_Leave);
            this.numTDS.ValueChanged += new System.EventHandler(this.numTDS_ValueChanged);
            // 
            // lblECond
            // 
            this.lblECond.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblECond.Location = new System.Drawing.Point(5, 112);
            this.lblECond.Size = new System.Drawing.Size(122, 16);
            this.lblECond.Name = "lblECond";
            this.lblECond.TabIndex = 9;
            this.lblECond.Tag = "MAIN.LBLECOND";
            this.lblECond.Text = "Conductivity";
            // 
            // numEcond
            // 
            this.numEcond.DecimalPlaces = 2;
            this.numEcond.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numEcond.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numEcond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numEcond.Location = new System.Drawing.Point(130, 109);
            this.numEcond.Size = new System.Drawing.Size(100, 21);
            this.numEcond.Name = "numEcond";
            this.numEcond.TabIndex = 10;
            this.numEcond.Click += new System.EventHandler(this.numEcond_Click);
            this.numEcond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numEcond_KeyPress);
            this.numEcond.Leave += new System.EventHandler(this.numEcond_Leave);
            this.numEcond.ValueChanged += new System.EventHandler(this.numEcond_ValueChanged);
            // 
            // chkIonAnalysis
            // 
            this.chkIonAnalysis.UseVisualStyleBackColor = true;
            this.chkIonAnalysis.Location = new System.Drawing.Point(5, 136);
            this.chkIonAnalysis.Size = new System.Drawing.Size(285, 20);
            this.chkIonAnalysis.Name = "chkIonAnalysis";
            this.chkIonAnalysis.TabIndex = 11;
            this.chkIonAnalysis.Tag = "MAIN.CHKIONANALYSIS";
            this.chkIonAnalysis.Text = "Ion analysis";
            this.chkIonAnalysis.CheckedChanged += new System.EventHandler(this.chkIonAnalysis_CheckedChanged);
            // 
            // panelOnly13
            // 
            this.panelOnly13.Location = new System.Drawing.Point(5, 195);
            this.panelOnly13.Size = new System.Drawing.Size(300, 32);
            this.panelOnly13.Name = "panelOnly13";
            this.panelOnly13.TabIndex = 2;
            this.panelOnly13.Controls.Add(this.btn_OpenWaterProfile);
            this.panelOnly13.Controls.Add(this.btn_SaveWaterProfile);
            // 
            // btn_OpenWaterProfile
            // 
            this.btn_OpenWaterProfile.UseVisualStyleBackColor = true;
            this.btn_OpenWaterProfile.Location = new System.Drawing.Point(3, 4);
            this.btn_OpenWaterProfile.Size = new System.Drawing.Size(145, 25);
            this.btn_OpenWaterProfile.Name = "btn_OpenWaterProfile";
            this.btn_OpenWaterProfile.TabIndex = 0;
            this.btn_OpenWaterProfile.Tag = "MAIN.BTN_OPENWATERPROFILE";
            this.btn_OpenWaterProfile.Text = "Open water profile";
            this.btn_OpenWaterProfile.Click += new System.EventHandler(this.btn_OpenWaterProfile_Click);
            // 
            // btn_SaveWaterProfile
            // 
            this.btn_SaveWaterProfile.UseVisualStyleBackColor = true;
            this.btn_SaveWaterProfile.Location = new System.Drawing.Point(152, 4);
            this.btn_SaveWaterProfile.Size = new System.Drawing.Size(145, 25);
            this.btn_SaveWaterProfile.Name = "btn_SaveWaterProfile";
            this.btn_SaveWaterProfile.TabIndex = 1;
            this.btn_SaveWaterProfile.Tag = "MAIN.BTN_SAVEWATERPROFILE";
            this.btn_SaveWaterProfile.Text = "Save water profile";
            this.btn_SaveWaterProfile.Click += new System.EventHandler(this.btn_SaveWaterProfile_Click);
            // 
            // panelOnly12
            // 
            this.panelOnly12.Location = new System.Drawing.Point(5, 231);
            this.panelOnly12.Size = new System.Drawing.Size(300, 138);
            this.panelOnly12.Name = "panelOnly12";
            this.panelOnly12.TabIndex = 3;
            this.panelOnly12.Controls.Add(this.lblAutoBalance);
            this.panelOnly12.Controls.Add(this.btn_AdjustNa);
            this.panelOnly12.Controls.Add(this.btn_AdjustCl);
            this.panelOnly12.Controls.Add(this.btn_AdjustNaCl);
            this.panelOnly12.Controls.Add(this.btn_Initialization);
            this.panelOnly12.Controls.Add(this.lblTotalCation);
            this.panelOnly12.Controls.Add(this.txtTotalCation);
            this.panelOnly12.Controls.Add(this.lblTotalAnion);
            this.panelOnly12.Controls.Add(this.txtTotalAnion);
            this.panelOnly12.Controls.Add(this.lblExtraIon);
            this.panelOnly12.Controls.Add(this.txtExtraIon);
            this.panelOnly12.Controls.Add(this.maskedTextBox1);
            this.panelOnly12.Controls.Add(this.maskedTextBox2);
            // 
            // lblAutoBalance
            // 
            this.lblAutoBalance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAutoBalance.Location = new System.Drawing.Point(5, 5);
            this.lblAutoBalance.Size = new System.Drawing.Size(290, 16);
            this.lblAutoBalance.Name = "lblAutoBalance";
            this.lblAutoBalance.TabIndex = 0;
            this.lblAutoBalance.Tag = "MAIN.LBLAUTOBALANCE";
            this.lblAutoBalance.Text = "Ion balance";
            // 
            // btn_AdjustNa
            // 
            this.btn_AdjustNa.UseVisualStyleBackColor = true;
            this.btn_AdjustNa.Location = new System.Drawing.Point(3, 24);
            this.btn_AdjustNa.Size = new System.Drawing.Size(70, 25);
            this.btn_AdjustNa.Name = "btn_AdjustNa";
            this.btn_AdjustNa.TabIndex = 1;
            this.btn_AdjustNa.Text = "Na+";
            this.btn_AdjustNa.Click += new System.EventHandler(this.btn_AdjustNa_Click);
            // 
            // btn_AdjustCl
            // 
            this.btn_AdjustCl.UseVisualStyleBackColor = true;
            this.btn_AdjustCl.Location = new System.Drawing.Point(76, 24);
            this.btn_AdjustCl.Size = new System.Drawing.Size(70, 25);
            this.btn_AdjustCl.Name = "btn_AdjustCl";
            this.btn_AdjustCl.TabIndex = 2;
            this.btn_AdjustCl.Text = "Cl-";
            this.btn_AdjustCl.Click += new System.EventHandler(this.btn_AdjustCl_Click);
            // 
            // btn_AdjustNaCl
            // 
            this.btn_AdjustNaCl.UseVisualStyleBackColor = true;
            this.btn_AdjustNaCl.Location = new System.Drawing.Point(149, 24);
            this.btn_AdjustNaCl.Size = new System.Drawing.Size(70, 25);
            this.btn_AdjustNaCl.Name = "btn_AdjustNaCl";
            this.btn_AdjustNaCl.TabIndex = 3;
            this.btn_AdjustNaCl.Text = "NaCl";
            this.btn_AdjustNaCl.Click += new System.EventHandler(this.btn_AdjustNaCl_Click);
            // 
            // btn_Initialization
            // 
            this.btn_Initialization.UseVisualStyleBackColor = true;
            this.btn_Initialization.Location = new System.Drawing.Point(222, 24);
            this.btn_Initialization.Size = new System.Drawing.Size(74, 25);
            this.btn_Initialization.Name = "btn_Initialization";
            this.btn_Initialization.TabIndex = 4;
            this.btn_Initialization.Tag = "MAIN.BTN_INITIALIZATION";
            this.btn_Initialization.Text = "Reset";
            this.btn_Initialization.Click += new System.EventHandler(this.btn_Initialization_Click);
            // 
            // lblTotalCation
            // 
            this.lblTotalCation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalCation.Location = new System.Drawing.Point(5, 58);
            this.lblTotalCation.Size = new System.Drawing.Size(150, 16);
            this.lblTotalCation.Name = "lblTotalCation";
            this.lblTotalCation.TabIndex = 5;
            this.lblTotalCation.Tag = "MAIN.LBLTOTALCATION";
            this.lblTotalCation.Text = "Total cations (meq/L)";
            // 
            // txtTotalCation
            // 
            this.txtTotalCation.ReadOnly = true;
            this.txtTotalCation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCation.Location = new System.Drawing.Point(160, 55);
            this.txtTotalCation.Size = new System.Drawing.Size(120, 21);
            this.txtTotalCation.Name = "txtTotalCation";
            this.txtTotalCation.TabIndex = 6;
            this.txtTotalCation.TextChanged += new System.EventHandler(this.txtTotalCation_TextChanged);
            // 
            // lblTotalAnion
            // 
            this.lblTotalAnion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTotalAnion.Location = new System.Drawing.Point(5, 84);
            this.lblTotalAnion.Size = new System.Drawing.Size(150, 16);
            this.lblTotalAnion.Name = "lblTotalAnion";
            this.lblTotalAnion.TabIndex = 7;
            this.lblTotalAnion.Tag = "MAIN.LBLTOTALANION";
            this.lblTotalAnion.Text = "Total anions (meq/L)";
            // 
            // txtTotalAnion
            // 
            this.txtTotalAnion.ReadOnly = true;
            this.txtTotalAnion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalAnion.Location = new System.Drawing.Point(160, 81);
            this.txtTotalAnion.Size = new System.Drawing.Size(120, 21);
            this.txtTotalAnion.Name = "txtTotalAnion";
            this.txtTotalAnion.TabIndex = 8;
            this.txtTotalAnion.TextChanged += new System.EventHandler(this.txtTotalAnion_TextChanged);
            // 
            // lblExtraIon
            // 
            this.lblExtraIon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExtraIon.Location = new System.Drawing.Point(5, 110);
            this.lblExtraIon.Size = new System.Drawing.Size(150, 16);
            this.lblExtraIon.Name = "lblExtraIon";
            this.lblExtraIon.TabIndex = 9;
            this.lblExtraIon.Tag = "MAIN.LBLEXTRAION";
            this.lblExtraIon.Text = "Difference (meq/L)";
            // 
            // txtExtraIon
            // 
            this.txtExtraIon.ReadOnly = true;
            this.txtExtraIon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtraIon.Location = new System.Drawing.Point(160, 107);
            this.txtExtraIon.Size = new System.Drawing.Size(120, 21);
            this.txtExtraIon.Name = "txtExtraIon";
            this.txtExtraIon.TabIndex = 10;
            this.txtExtraIon.TextChanged += new System.EventHandler(this.txtExtraIon_TextChanged);
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(285, 55);
            this.maskedTextBox1.Size = new System.Drawing.Size(40, 21);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.TabIndex = 11;
            this.maskedTextBox1.Visible = false;
            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.Location = new System.Drawing.Point(285, 81);
            this.maskedTextBox2.Size = new System.Drawing.Size(40, 21);
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.TabIndex = 12;
            this.maskedTextBox2.Visible = false;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label26.Location = new System.Drawing.Point(6, 377);
            this.label26.Size = new System.Drawing.Size(4, 14);
            this.label26.Name = "label26";
            this.label26.TabIndex = 4;
            this.label26.Text = "";
            // 
            // lblFeedWaterQuality
            // 
            this.lblFeedWaterQuality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFeedWaterQuality.Location = new System.Drawing.Point(16, 375);
            this.lblFeedWaterQuality.Size = new System.Drawing.Size(300, 16);
            this.lblFeedWaterQuality.Name = "lblFeedWaterQuality";
            this.lblFeedWaterQuality.TabIndex = 5;
            this.lblFeedWaterQuality.Tag = "MAIN.LBLFEEDWATERQUALITY";
            this.lblFeedWaterQuality.Text = "Feed water quality";
            // 
            // fpQuality
            // 
            this.fpQuality.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpQuality.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpQuality.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpQuality.Location = new System.Drawing.Point(5, 394);
            this.fpQuality.Size = new System.Drawing.Size(300, 150);
            this.fpQuality.Name = "fpQuality";
            this.fpQuality.TabIndex = 6;
            // 
            // fpQuality_Sv_ScalingCAlculations
            // 
            this.fpQuality_Sv_ScalingCAlculations.AutoGenerateColumns = false;
            this.fpQuality_Sv_ScalingCAlculations.ColumnCount = 3;
            this.fpQuality_Sv_ScalingCAlculations.RowCount = 0;
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(0).DataField = "ITEM";
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(0).Label = "Item";
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(0).Locked = true;
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(0).Width = 65F;
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(1).DataField = "UNIT";
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(1).Label = "Unit";
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(1).Locked = true;
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(1).Tag = "MAIN.QUALITY_UNIT";
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(1).Width = 70F;
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(2).DataField = "FEED";
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(2).Label = "Feed";
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(2).Tag = "MAIN.QUALITY_FEED";
            this.fpQuality_Sv_ScalingCAlculations.Columns.Get(2).Width = 57F;
            this.fpQuality_Sv_ScalingCAlculations.Protect = true;
            // 
            // fpCation
            // 
            this.fpCation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpCation.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpCation.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpCation.Location = new System.Drawing.Point(310, 5);
            this.fpCation.Size = new System.Drawing.Size(366, 540);
            this.fpCation.Name = "fpCation";
            this.fpCation.TabIndex = 7;
            this.fpCation.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpCation_Sv_IonAnalysis });
            this.fpCation.ClipboardPasted += new FarPoint.Win.Spread.ClipboardPastedEventHandler(this.fpCation_ClipboardPasted);
            this.fpCation.ClipboardPasting += new FarPoint.Win.Spread.ClipboardPastingEventHandler(this.fpCation_ClipboardPasting);
            this.fpCation.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpCation_EditChange);
            this.fpCation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fpCation_KeyUp);
            // 
            // fpCation_Sv_IonAnalysis
            // 
            this.fpCation_Sv_IonAnalysis.Reset();
            this.fpCation_Sv_IonAnalysis.SheetName = "IonAnalysis";
            this.fpCation_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpCation_Sv_IonAnalysis.ColumnCount = 9;
            this.fpCation_Sv_IonAnalysis.RowCount = 0;
            this.fpCation_Sv_IonAnalysis.Columns.Get(0).DataField = "ION";
            this.fpCation_Sv_IonAnalysis.Columns.Get(0).Label = "Ion";
            this.fpCation_Sv_IonAnalysis.Columns.Get(0).Locked = true;
            this.fpCation_Sv_IonAnalysis.Columns.Get(0).Width = 60F;
            this.fpCation_Sv_IonAnalysis.Columns.Get(1).DataField = "MG";
            this.fpCation_Sv_IonAnalysis.Columns.Get(1).Label = "mg/L";
            this.fpCation_Sv_IonAnalysis.Columns.Get(1).Width = 65F;
            this.fpCation_Sv_IonAnalysis.Columns.Get(2).DataField = "PPM";
            this.fpCation_Sv_IonAnalysis.Columns.Get(2).Label = "ppm CaCO3";
            this.fpCation_Sv_IonAnalysis.Columns.Get(2).Locked = true;
            this.fpCation_Sv_IonAnalysis.Columns.Get(2).Width = 65F;
            this.fpCation_Sv_IonAnalysis.Columns.Get(3).DataField = "MEQ";
            this.fpCation_Sv_IonAnalysis.Columns.Get(3).Label = "meq/L";
            this.fpCation_Sv_IonAnalysis.Columns.Get(3).Locked = true;
            this.fpCation_Sv_IonAnalysis.Columns.Get(3).Width = 65F;
            this.fpCation_Sv_IonAnalysis.Columns.Get(1).CellType = new FarPoint.Win.Spread.CellType.NumberCellType() { DecimalPlaces = 2 };
            this.fpCation_Sv_IonAnalysis.Columns.Get(2).CellType = new FarPoint.Win.Spread.CellType.NumberCellType() { DecimalPlaces = 2 };
            this.fpCation_Sv_IonAnalysis.Columns.Get(3).CellType = new FarPoint.Win.Spread.CellType.NumberCellType() { DecimalPlaces = 2 };
            this.fpCation_Sv_IonAnalysis.Columns.Get(4).DataField = "OUTUNIT";
            this.fpCation_Sv_IonAnalysis.Columns.Get(4).Label = "Unit";
            this.fpCation_Sv_IonAnalysis.Columns.Get(4).Locked = true;
            this.fpCation_Sv_IonAnalysis.Columns.Get(4).Tag = "MAIN.ION_UNIT";
            this.fpCation_Sv_IonAnalysis.Columns.Get(4).Width = 65F;
            this.fpCation_Sv_IonAnalysis.Columns.Get(5).DataField = "IONCONC";
            this.fpCation_Sv_IonAnalysis.Columns.Get(5).Label = "IONCONC";
            this.fpCation_Sv_IonAnalysis.Columns.Get(5).Locked = true;
            this.fpCation_Sv_IonAnalysis.Columns.Get(5).Width = 0F;
            this.fpCation_Sv_IonAnalysis.Columns.Get(6).DataField = "FEED_PH";
            this.fpCation_Sv_IonAnalysis.Columns.Get(6).Label = "FEED_PH";
            this.fpCation_Sv_IonAnalysis.Columns.Get(6).Locked = true;
            this.fpCation_Sv_IonAnalysis.Columns.Get(6).Width = 0F;
            this.fpCation_Sv_IonAnalysis.Columns.Get(7).DataField = "TEMPC";
            this.fpCation_Sv_IonAnalysis.Columns.Get(7).Label = "TEMPC";
            this.fpCation_Sv_IonAnalysis.Columns.Get(7).Locked = true;
            this.fpCation_Sv_IonAnalysis.Columns.Get(7).Width = 0F;
            this.fpCation_Sv_IonAnalysis.Columns.Get(8).DataField = "TEMPF";
            this.fpCation_Sv_IonAnalysis.Columns.Get(8).Label = "TEMPF";
            this.fpCation_Sv_IonAnalysis.Columns.Get(8).Locked = true;
            this.fpCation_Sv_IonAnalysis.Columns.Get(8).Width = 0F;
            this.fpCation_Sv_IonAnalysis.Protect = true;
            // 
            // panelOnly6
            // 
            this.panelOnly6.Location = new System.Drawing.Point(680, 5);
            this.panelOnly6.Size = new System.Drawing.Size(316, 24);
            this.panelOnly6.Name = "panelOnly6";
            this.panelOnly6.TabIndex = 8;
            this.panelOnly6.Controls.Add(this.label15);
            this.panelOnly6.Controls.Add(this.lblScalingCalculation);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label15.Location = new System.Drawing.Point(6, 5);
            this.label15.Size = new System.Drawing.Size(4, 14);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "";
            // 
            // lblScalingCalculation
            // 
            this.lblScalingCalculation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblScalingCalculation.Location = new System.Drawing.Point(16, 4);
            this.lblScalingCalculation.Size = new System.Drawing.Size(300, 16);
            this.lblScalingCalculation.Name = "lblScalingCalculation";
            this.lblScalingCalculation.TabIndex = 1;
            this.lblScalingCalculation.Tag = "MAIN.LBLSCALINGCALCULATION";
            this.lblScalingCalculation.Text = "Scaling calculation";
            // 
            // panelOnly5
            // 
            this.panelOnly5.Location = new System.Drawing.Point(680, 31);
            this.panelOnly5.Size = new System.Drawing.Size(316, 170);
            this.panelOnly5.Name = "panelOnly5";
            this.panelOnly5.TabIndex = 9;
            this.panelOnly5.Controls.Add(this.chkScale_1);
            this.panelOnly5.Controls.Add(this.panelOnly10);
            this.panelOnly5.Controls.Add(this.panelPh);
            // 
            // chkScale_0
            // 
            this.chkScale_0.UseVisualStyleBackColor = true;
            this.chkScale_0.Location = new System.Drawing.Point(5, 4);
            this.chkScale_0.Size = new System.Drawing.Size(20, 20);
            this.chkScale_0.Name = "chkScale_0";
            this.chkScale_0.TabIndex = 0;
            this.chkScale_0.Text = "";
            this.chkScale_0.CheckedChanged += new System.EventHandler(this.chkScale_0_CheckedChanged);
            // 
            // panelOnly10
            // 
            this.panelOnly10.Location = new System.Drawing.Point(26, 3);
            this.panelOnly10.Size = new System.Drawing.Size(289, 22);
            this.panelOnly10.Name = "panelOnly10";
            this.panelOnly10.TabIndex = 1;
            this.panelOnly10.Controls.Add(this.label20);
            this.panelOnly10.Controls.Add(this.lblPhAdj);
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label20.Location = new System.Drawing.Point(2, 4);
            this.label20.Size = new System.Drawing.Size(4, 14);
            this.label20.Name = "label20";
            this.label20.TabIndex = 0;
            this.label20.Text = "";
            // 
            // lblPhAdj
            // 
            this.lblPhAdj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPhAdj.Location = new System.Drawing.Point(10, 3);
            this.lblPhAdj.Size = new System.Drawing.Size(270, 16);
            this.lblPhAdj.Name = "lblPhAdj";
            this.lblPhAdj.TabIndex = 1;
            this.lblPhAdj.Tag = "MAIN.LBLPHADJ";
            this.lblPhAdj.Text = "pH adjustment";
            // 
            // panelPh
            // 
            this.panelPh.Location = new System.Drawing.Point(5, 28);
            this.panelPh.Size = new System.Drawing.Size(310, 138);
            this.panelPh.Name = "panelPh";
            this.panelPh.TabIndex = 2;
            this.panelPh.Controls.Add(this.lblDosingChemical);
            this.panelPh.Controls.Add(this.cboDosingChemical);
            this.panelPh.Controls.Add(this.lblChemicalConcentration);
            this.panelPh.Controls.Add(this.numChemicalConcentration);
            this.panelPh.Controls.Add(this.lblunit1);
            this.panelPh.Controls.Add(this.lblCDR);
            this.panelPh.Controls.Add(this.txtChemicalDosingrate);
            this.panelPh.Controls.Add(this.lblunit2);
            this.panelPh.Controls.Add(this.cboCalOpt);
            // 
            // lblDosingChemical
            // 
            this.lblDosingChemical.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDosingChemical.Location = new System.Drawing.Point(5, 8);
            this.lblDosingChemical.Size = new System.Drawing.Size(150, 16);
            this.lblDosingChemical.Name = "lblDosingChemical";
            this.lblDosingChemical.TabIndex = 0;
            this.lblDosingChemical.Tag = "MAIN.LBLDOSINGCHEMICAL";
            this.lblDosingChemical.Text = "Dosing chemical";
            // 
            // cboDosingChemical
            // 
            this.cboDosingChemical.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDosingChemical.FormattingEnabled = true;
            this.cboDosingChemical.Enabled = false;
            this.cboDosingChemical.Location = new System.Drawing.Point(160, 5);
            this.cboDosingChemical.Size = new System.Drawing.Size(100, 21);
            this.cboDosingChemical.Name = "cboDosingChemical";
            this.cboDosingChemical.TabIndex = 1;
            this.cboDosingChemical.SelectedValueChanged += new System.EventHandler(this.cboDosingChemical_SelectedValueChanged);
            // 
            // lblChemicalConcentration
            // 
            this.lblChemicalConcentration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChemicalConcentration.Location = new System.Drawing.Point(5, 34);
            this.lblChemicalConcentration.Size = new System.Drawing.Size(150, 16);
            this.lblChemicalConcentration.Name = "lblChemicalConcentration";
            this.lblChemicalConcentration.TabIndex = 2;
            this.lblChemicalConcentration.Tag = "MAIN.LBLCHEMCONC";
            this.lblChemicalConcentration.Text = "Concentration";
            // 
            // numChemicalConcentration
            // 
            this.numChemicalConcentration.DecimalPlaces = 2;
            this.numChemicalConcentration.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numChemicalConcentration.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numChemicalConcentration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numChemicalConcentration.Enabled = false;
            this.numChemicalConcentration.Location = new System.Drawing.Point(160, 31);
            this.numChemicalConcentration.Size = new System.Drawing.Size(100, 21);
            this.numChemicalConcentration.Name = "numChemicalConcentration";
            this.numChemicalConcentration.TabIndex = 3;
            this.numChemicalConcentration.Click += new System.EventHandler(this.numChemicalConcentration_Click);
            this.numChemicalConcentration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numChemicalConcentration_KeyPress);
            this.numChemicalConcentration.Leave += new System.EventHandler(this.numChemicalConcentration_Leave);
            this.numChemicalConcentration.ValueChanged += new System.EventHandler(this.numChemicalConcentration_ValueChanged);
            // 
            // lblunit1
            // 
            this.lblunit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblunit1.Location = new System.Drawing.Point(264, 34);
            this.lblunit1.Size = new System.Drawing.Size(40, 16);
            this.lblunit1.Name = "lblunit1";
            this.lblunit1.TabIndex = 4;
            this.lblunit1.Text = "%";
            // 
            // lblCDR
            // 
            this.lblCDR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCDR.Location = new System.Drawing.Point(5, 60);
            this.lblCDR.Size = new System.Drawing.Size(150, 16);
            this.lblCDR.Name = "lblCDR";
            this.lblCDR.TabIndex = 5;
            this.lblCDR.Tag = "MAIN.LBLCDR";
            this.lblCDR.Text = "Dosing rate";
            // 
            // txtChemicalDosingrate
            // 
            this.txtChemicalDosingrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChemicalDosingrate.Location = new System.Drawing.Point(160, 57);
            this.txtChemicalDosingrate.Size = new System.Drawing.Size(100, 21);
            this.txtChemicalDosingrate.Name = "txtChemicalDosingrate";
            this.txtChemicalDosingrate.TabIndex = 6;
            this.txtChemicalDosingrate.Click += new System.EventHandler(this.txtChemicalDosingrate_Click);
            this.txtChemicalDosingrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChemicalDosingrate_KeyPress);
            this.txtChemicalDosingrate.Leave += new System.EventHandler(this.txtChemicalDosingrate_Leave);
            this.txtChemicalDosingrate.TextChanged += new System.EventHandler(this.txtChemicalDosingrate_TextChanged);
            // 
            // lblunit2
            // 
            this.lblunit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblunit2.Location = new System.Drawing.Point(264, 60);
            this.lblunit2.Size = new System.Drawing.Size(40, 16);
            this.lblunit2.Name = "lblunit2";
            this.lblunit2.TabIndex = 7;
            this.lblunit2.Text = "mg/L";
            // 
            // cboCalOpt
            // 
            this.cboCalOpt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCalOpt.FormattingEnabled = true;
            this.cboCalOpt.Items.AddRange(new object[] { "", "Percent Recovery given Reject LSI", "Maximize percent Recovery for 80% CaSO4 scaling of Saturation" });
            this.cboCalOpt.Location = new System.Drawing.Point(5, 90);
            this.cboCalOpt.Size = new System.Drawing.Size(300, 21);
            this.cboCalOpt.Name = "cboCalOpt";
            this.cboCalOpt.TabIndex = 8;
            // 
            // panelOnly7
            // 
            this.panelOnly7.Location = new System.Drawing.Point(680, 205);
            this.panelOnly7.Size = new System.Drawing.Size(316, 92);
            this.panelOnly7.Name = "panelOnly7";
            this.panelOnly7.TabIndex = 10;
            this.panelOnly7.Controls.Add(this.chkScale_0);
            this.panelOnly7.Controls.Add(this.panelOnly8);
            this.panelOnly7.Controls.Add(this.panelIE);
            // 
            // chkScale_1
            // 
            this.chkScale_1.UseVisualStyleBackColor = true;
            this.chkScale_1.Location = new System.Drawing.Point(5, 4);
            this.chkScale_1.Size = new System.Drawing.Size(20, 20);
            this.chkScale_1.Name = "chkScale_1";
            this.chkScale_1.TabIndex = 0;
            this.chkScale_1.Text = "";
            this.chkScale_1.CheckedChanged += new System.EventHandler(this.chkScale_1_CheckedChanged);
            // 
            // panelOnly8
            // 
            this.panelOnly8.Location = new System.Drawing.Point(26, 3);
            this.panelOnly8.Size = new System.Drawing.Size(289, 22);
            this.panelOnly8.Name = "panelOnly8";
            this.panelOnly8.TabIndex = 1;
            this.panelOnly8.Controls.Add(this.label18);
            this.panelOnly8.Controls.Add(this.lblIESoftening);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label18.Location = new System.Drawing.Point(2, 4);
            this.label18.Size = new System.Drawing.Size(4, 14);
            this.label18.Name = "label18";
            this.label18.TabIndex = 0;
            this.label18.Text = "";
            // 
            // lblIESoftening
            // 
            this.lblIESoftening.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIESoftening.Location = new System.Drawing.Point(10, 3);
            this.lblIESoftening.Size = new System.Drawing.Size(270, 16);
            this.lblIESoftening.Name = "lblIESoftening";
            this.lblIESoftening.TabIndex = 1;
            this.lblIESoftening.Tag = "MAIN.LBLIESOFTENING";
            this.lblIESoftening.Text = "Softening (ion exchange)";
            // 
            // panelIE
            // 
            this.panelIE.Location = new System.Drawing.Point(5, 28);
            this.panelIE.Size = new System.Drawing.Size(310, 60);
            this.panelIE.Name = "panelIE";
            this.panelIE.TabIndex = 2;
            this.panelIE.Controls.Add(this.lblCALeackage);
            this.panelIE.Controls.Add(this.numCaLeakage);
            this.panelIE.Controls.Add(this.lblUnit3);
            this.panelIE.Controls.Add(this.lblMgLeaakage);
            this.panelIE.Controls.Add(this.numMgLeakage);
            this.panelIE.Controls.Add(this.lblUnit4);
            // 
            // lblCALeackage
            // 
            this.lblCALeackage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCALeackage.Location = new System.Drawing.Point(5, 8);
            this.lblCALeackage.Size = new System.Drawing.Size(150, 16);
            this.lblCALeackage.Name = "lblCALeackage";
            this.lblCALeackage.TabIndex = 0;
            this.lblCALeackage.Tag = "MAIN.LBLCALEACKAGE";
            this.lblCALeackage.Text = "Ca leakage";
            // 
            // numCaLeakage
            // 
            this.numCaLeakage.DecimalPlaces = 2;
            this.numCaLeakage.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numCaLeakage.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numCaLeakage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCaLeakage.Enabled = false;
            this.numCaLeakage.Location = new System.Drawing.Point(160, 5);
            this.numCaLeakage.Size = new System.Drawing.Size(100, 21);
            this.numCaLeakage.Name = "numCaLeakage";
            this.numCaLeakage.TabIndex = 1;
            this.numCaLeakage.Click += new System.EventHandler(this.numCaLeakage_Click);
            this.numCaLeakage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numCaLeakage_KeyPress);
            this.numCaLeakage.Leave += new System.EventHandler(this.numCaLeakage_Leave);
            this.numCaLeakage.ValueChanged += new System.EventHandler(this.numCaLeakage_ValueChanged);
            // 
            // lblUnit3
            // 
            this.lblUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit3.Location = new System.Drawing.Point(264, 8);
            this.lblUnit3.Size = new System.Drawing.Size(40, 16);
            this.lblUnit3.Name = "lblUnit3";
            this.lblUnit3.TabIndex = 2;
            this.lblUnit3.Text = "%";
            // 
            // lblMgLeaakage
            // 
            this.lblMgLeaakage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMgLeaakage.Location = new System.Drawing.Point(5, 34);
            this.lblMgLeaakage.Size = new System.Drawing.Size(150, 16);
            this.lblMgLeaakage.Name = "lblMgLeaakage";
            this.lblMgLeaakage.TabIndex = 3;
            this.lblMgLeaakage.Tag = "MAIN.LBLMGLEAAKAGE";
            this.lblMgLeaakage.Text = "Mg leakage";
            // 
            // numMgLeakage
            // 
            this.numMgLeakage.DecimalPlaces = 2;
            this.numMgLeakage.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numMgLeakage.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numMgLeakage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMgLeakage.Enabled = false;
            this.numMgLeakage.Location = new System.Drawing.Point(160, 31);
            this.numMgLeakage.Size = new System.Drawing.Size(100, 21);
            this.numMgLeakage.Name = "numMgLeakage";
            this.numMgLeakage.TabIndex = 4;
            this.numMgLeakage.Click += new System.EventHandler(this.numMgLeakage_Click);
            this.numMgLeakage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMgLeakage_KeyPress);
            this.numMgLeakage.Leave += new System.EventHandler(this.numMgLeakage_Leave);
            this.numMgLeakage.ValueChanged += new System.EventHandler(this.numMgLeakage_ValueChanged);
            // 
            // lblUnit4
            // 
            this.lblUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblUnit4.Location = new System.Drawing.Point(264, 34);
            this.lblUnit4.Size = new System.Drawing.Size(40, 16);
            this.lblUnit4.Name = "lblUnit4";
            this.lblUnit4.TabIndex = 5;
            this.lblUnit4.Text = "%";
            // 
            // fpScale
            // 
            this.fpScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpScale.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpScale.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpScale.Location = new System.Drawing.Point(680, 301);
            this.fpScale.Size = new System.Drawing.Size(316, 210);
            this.fpScale.Name = "fpScale";
            this.fpScale.TabIndex = 11;
            this.fpScale.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpScale_EditChange);
            // 
            // fpScale_Sv_ScalingCAlculations
            // 
            this.fpScale_Sv_ScalingCAlculations.AutoGenerateColumns = false;
            this.fpScale_Sv_ScalingCAlculations.ColumnCount = 4;
            this.fpScale_Sv_ScalingCAlculations.RowCount = 0;
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(0).DataField = "ITEM";
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(0).Label = "Item";
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(0).Locked = true;
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(0).Width = 100F;
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(1).DataField = "RAWFEED";
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(1).Label = "Raw feed";
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(1).Locked = true;
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(1).Tag = "MAIN.SCALE_RAWFEED";
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(1).Width = 120F;
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(2).DataField = "ADJFEED";
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(2).Label = "Adjusted feed";
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(2).Tag = "MAIN.SCALE_ADJFEED";
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(2).Width = 120F;
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(3).DataField = "CONCENTRATE";
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(3).Label = "Concentrate";
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(3).Locked = true;
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(3).Width = 0F;
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(1).CellType = new FarPoint.Win.Spread.CellType.NumberCellType() { DecimalPlaces = 2 };
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(2).CellType = new FarPoint.Win.Spread.CellType.NumberCellType() { DecimalPlaces = 2 };
            this.fpScale_Sv_ScalingCAlculations.Columns.Get(3).CellType = new FarPoint.Win.Spread.CellType.NumberCellType() { DecimalPlaces = 2 };
            this.fpScale_Sv_ScalingCAlculations.Protect = true;
            // 
            // btn_Calculation
            // 
            this.btn_Calculation.UseVisualStyleBackColor = true;
            this.btn_Calculation.Location = new System.Drawing.Point(680, 516);
            this.btn_Calculation.Size = new System.Drawing.Size(155, 28);
            this.btn_Calculation.Name = "btn_Calculation";
            this.btn_Calculation.TabIndex = 12;
            this.btn_Calculation.Tag = "MAIN.BTN_CALCULATION";
            this.btn_Calculation.Text = "Calculate";
            this.btn_Calculation.Click += new System.EventHandler(this.btn_ScaleCal_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.UseVisualStyleBackColor = true;
            this.btn_Reset.Location = new System.Drawing.Point(840, 516);
            this.btn_Reset.Size = new System.Drawing.Size(155, 28);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.TabIndex = 13;
            this.btn_Reset.Tag = "MAIN.BTN_RESET";
            this.btn_Reset.Text = "Reset";
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // panelHybrid
            // 
            this.panelHybrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHybrid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelHybrid.Location = new System.Drawing.Point(5, 62);
            this.panelHybrid.Size = new System.Drawing.Size(735, 255);
            this.panelHybrid.Name = "panelHybrid";
            this.panelHybrid.TabIndex = 0;
            this.panelHybrid.Visible = false;
            this.panelHybrid.Controls.Add(this.fpHybrid1);
            this.panelHybrid.Controls.Add(this.fpHybrid2);
            this.panelHybrid.Controls.Add(this.btn_Apply);
            this.panelHybrid.Controls.Add(this.btn_Close);
            this.panelHybrid.VisibleChanged += new System.EventHandler(this.panelHybrid_VisibleChanged);
            // 
            // fpHybrid1
            // 
            this.fpHybrid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpHybrid1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpHybrid1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpHybrid1.Location = new System.Drawing.Point(5, 5);
            this.fpHybrid1.Size = new System.Drawing.Size(723, 105);
            this.fpHybrid1.Name = "fpHybrid1";
            this.fpHybrid1.TabIndex = 0;
            this.fpHybrid1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpHybrid1_CellClick);
            this.fpHybrid1.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpHybrid1_EditChange);
            // 
            // fpHybrid1_Sv_IonAnalysis
            // 
            this.fpHybrid1_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpHybrid1_Sv_IonAnalysis.ColumnCount = 10;
            this.fpHybrid1_Sv_IonAnalysis.RowCount = 0;
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(0).DataField = "HYBRID1";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(0).Label = "Pass 1";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(0).Locked = true;
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(0).Tag = "MAIN.HYBRID_PASS1";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(0).Width = 168F;
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(1).DataField = "ARRAY1";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(1).Label = "Stage 1";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(1).Width = 60F;
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(2).DataField = "ARRAY2";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(2).Label = "Stage 2";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(2).Width = 60F;
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(3).DataField = "ARRAY3";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(3).Label = "Stage 3";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(3).Width = 60F;
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(4).DataField = "ARRAY4";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(4).Label = "Stage 4";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(4).Width = 60F;
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(5).DataField = "ARRAY5";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(5).Label = "Stage 5";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(5).Width = 60F;
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(6).DataField = "ARRAY6";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(6).Label = "Stage 6";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(6).Width = 60F;
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(7).DataField = "ARRAY7";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(7).Label = "Stage 7";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(7).Width = 60F;
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(8).DataField = "ARRAY8";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(8).Label = "Stage 8";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(8).Width = 60F;
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(9).DataField = "ARRAY9";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(9).Label = "Stage 9";
            this.fpHybrid1_Sv_IonAnalysis.Columns.Get(9).Width = 60F;
            this.fpHybrid1_Sv_IonAnalysis.Protect = true;
            // 
            // fpHybrid2
            // 
            this.fpHybrid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpHybrid2.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpHybrid2.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpHybrid2.Location = new System.Drawing.Point(5, 115);
            this.fpHybrid2.Size = new System.Drawing.Size(723, 100);
            this.fpHybrid2.Name = "fpHybrid2";
            this.fpHybrid2.TabIndex = 1;
            this.fpHybrid2.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpHybrid2_CellClick);
            this.fpHybrid2.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpHybrid2_EditChange);
            // 
            // fpHybrid2_Sv_IonAnalysis
            // 
            this.fpHybrid2_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpHybrid2_Sv_IonAnalysis.ColumnCount = 10;
            this.fpHybrid2_Sv_IonAnalysis.RowCount = 0;
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(0).DataField = "HYBRID2";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(0).Label = "Pass 2";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(0).Locked = true;
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(0).Tag = "MAIN.HYBRID_PASS2";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(0).Width = 168F;
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(1).DataField = "ARRAY1";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(1).Label = "Stage 1";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(1).Width = 60F;
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(2).DataField = "ARRAY2";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(2).Label = "Stage 2";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(2).Width = 60F;
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(3).DataField = "ARRAY3";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(3).Label = "Stage 3";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(3).Width = 60F;
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(4).DataField = "ARRAY4";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(4).Label = "Stage 4";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(4).Width = 60F;
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(5).DataField = "ARRAY5";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(5).Label = "Stage 5";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(5).Width = 60F;
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(6).DataField = "ARRAY6";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(6).Label = "Stage 6";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(6).Width = 60F;
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(7).DataField = "ARRAY7";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(7).Label = "Stage 7";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(7).Width = 60F;
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(8).DataField = "ARRAY8";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(8).Label = "Stage 8";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(8).Width = 60F;
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(9).DataField = "ARRAY9";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(9).Label = "Stage 9";
            this.fpHybrid2_Sv_IonAnalysis.Columns.Get(9).Width = 60F;
            this.fpHybrid2_Sv_IonAnalysis.Protect = true;
            // 
            // btn_Apply
            // 
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Location = new System.Drawing.Point(560, 220);
            this.btn_Apply.Size = new System.Drawing.Size(80, 26);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.TabIndex = 2;
            this.btn_Apply.Tag = "MAIN.BTN_APPLY";
            this.btn_Apply.Text = "Apply";
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Location = new System.Drawing.Point(645, 220);
            this.btn_Close.Size = new System.Drawing.Size(80, 26);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Tag = "MAIN.BTN_CLOSE";
            this.btn_Close.Text = "Close";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // panelERD
            // 
            this.panelERD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelERD.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelERD.Location = new System.Drawing.Point(440, 31);
            this.panelERD.Size = new System.Drawing.Size(300, 245);
            this.panelERD.Name = "panelERD";
            this.panelERD.TabIndex = 1;
            this.panelERD.Visible = false;
            this.panelERD.Controls.Add(this.chkErdTurboCharger);
            this.panelERD.Controls.Add(this.panelERDTC);
            this.panelERD.Controls.Add(this.chkErdPressExchanger);
            this.panelERD.Controls.Add(this.panelERDPE);
            this.panelERD.Controls.Add(this.btn_ErdClose);
            // 
            // chkErdTurboCharger
            // 
            this.chkErdTurboCharger.UseVisualStyleBackColor = true;
            this.chkErdTurboCharger.Location = new System.Drawing.Point(5, 5);
            this.chkErdTurboCharger.Size = new System.Drawing.Size(285, 20);
            this.chkErdTurboCharger.Name = "chkErdTurboCharger";
            this.chkErdTurboCharger.TabIndex = 0;
            this.chkErdTurboCharger.Tag = "MAIN.CHKERDTURBOCHARGER";
            this.chkErdTurboCharger.Text = "Turbocharger";
            this.chkErdTurboCharger.CheckedChanged += new System.EventHandler(this.chkErdTurboCharger_CheckedChanged);
            this.chkErdTurboCharger.Click += new System.EventHandler(this.chkErdTurboCharger_Click);
            // 
            // panelERDTC
            // 
            this.panelERDTC.Location = new System.Drawing.Point(5, 27);
            this.panelERDTC.Size = new System.Drawing.Size(288, 30);
            this.panelERDTC.Name = "panelERDTC";
            this.panelERDTC.TabIndex = 1;
            this.panelERDTC.Controls.Add(this.lblTurboEfficiency);
            this.panelERDTC.Controls.Add(this.numTE);
            this.panelERDTC.Controls.Add(this.label57);
            // 
            // lblTurboEfficiency
            // 
            this.lblTurboEfficiency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTurboEfficiency.Location = new System.Drawing.Point(5, 7);
            this.lblTurboEfficiency.Size = new System.Drawing.Size(150, 16);
            this.lblTurboEfficiency.Name = "lblTurboEfficiency";
            this.lblTurboEfficiency.TabIndex = 0;
            this.lblTurboEfficiency.Tag = "MAIN.LBLTURBOEFFI";
            this.lblTurboEfficiency.Text = "Efficiency";
            // 
            // numTE
            // 
            this.numTE.DecimalPlaces = 2;
            this.numTE.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numTE.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numTE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTE.Location = new System.Drawing.Point(160, 4);
            this.numTE.Size = new System.Drawing.Size(80, 21);
            this.numTE.Name = "numTE";
            this.numTE.TabIndex = 1;
            this.numTE.Click += new System.EventHandler(this.numTE_Click);
            this.numTE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTE_KeyPress);
            this.numTE.Leave += new System.EventHandler(this.numTE_Leave);
            this.numTE.ValueChanged += new System.EventHandler(this.numTE_ValueChanged);
            // 
            // label57
            // 
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label57.Location = new System.Drawing.Point(244, 7);
            this.label57.Size = new System.Drawing.Size(30, 16);
            this.label57.Name = "label57";
            this.label57.TabIndex = 2;
            this.label57.Text = "%";
            // 
            // chkErdPressExchanger
            // 
            this.chkErdPressExchanger.UseVisualStyleBackColor = true;
            this.chkErdPressExchanger.Location = new System.Drawing.Point(5, 62);
            this.chkErdPressExchanger.Size = new System.Drawing.Size(285, 20);
            this.chkErdPressExchanger.Name = "chkErdPressExchanger";
            this.chkErdPressExchanger.TabIndex = 2;
            this.chkErdPressExchanger.Tag = "MAIN.CHKERDPRESSEXCHANGER";
            this.chkErdPressExchanger.Text = "Pressure exchanger";
            this.chkErdPressExchanger.CheckedChanged += new System.EventHandler(this.chkErdPressExchanger_CheckedChanged);
            this.chkErdPressExchanger.Click += new System.EventHandler(this.chkErdPressExchanger_Click);
            // 
            // panelERDPE
            // 
            this.panelERDPE.Location = new System.Drawing.Point(5, 84);
            this.panelERDPE.Size = new System.Drawing.Size(288, 115);
            this.panelERDPE.Name = "panelERDPE";
            this.panelERDPE.TabIndex = 3;
            this.panelERDPE.Controls.Add(this.lblPXEffi);
            this.panelERDPE.Controls.Add(this.numPXE);
            this.panelERDPE.Controls.Add(this.label80);
            this.panelERDPE.Controls.Add(this.lblBoostPumpEffi);
            this.panelERDPE.Controls.Add(this.numBPE);
            this.panelERDPE.Controls.Add(this.label82);
            this.panelERDPE.Controls.Add(this.lblBoostMotorEffi);
            this.panelERDPE.Controls.Add(this.numBME);
            this.panelERDPE.Controls.Add(this.label86);
            this.panelERDPE.Controls.Add(this.lblMixingRatio);
            this.panelERDPE.Controls.Add(this.numMR);
            this.panelERDPE.Controls.Add(this.label84);
            // 
            // lblPXEffi
            // 
            this.lblPXEffi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPXEffi.Location = new System.Drawing.Point(5, 7);
            this.lblPXEffi.Size = new System.Drawing.Size(150, 16);
            this.lblPXEffi.Name = "lblPXEffi";
            this.lblPXEffi.TabIndex = 0;
            this.lblPXEffi.Tag = "MAIN.LBLPXEFFI";
            this.lblPXEffi.Text = "PX efficiency";
            // 
            // numPXE
            // 
            this.numPXE.DecimalPlaces = 2;
            this.numPXE.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numPXE.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numPXE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPXE.Location = new System.Drawing.Point(160, 4);
            this.numPXE.Size = new System.Drawing.Size(80, 21);
            this.numPXE.Name = "numPXE";
            this.numPXE.TabIndex = 1;
            this.numPXE.Click += new System.EventHandler(this.numPXE_Click);
            this.numPXE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPXE_KeyPress);
            this.numPXE.Leave += new System.EventHandler(this.numPXE_Leave);
            this.numPXE.ValueChanged += new System.EventHandler(this.numPXE_ValueChanged);
            // 
            // label80
            // 
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label80.Location = new System.Drawing.Point(244, 7);
            this.label80.Size = new System.Drawing.Size(30, 16);
            this.label80.Name = "label80";
            this.label80.TabIndex = 2;
            this.label80.Text = "%";
            // 
            // lblBoostPumpEffi
            // 
            this.lblBoostPumpEffi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBoostPumpEffi.Location = new System.Drawing.Point(5, 33);
            this.lblBoostPumpEffi.Size = new System.Drawing.Size(150, 16);
            this.lblBoostPumpEffi.Name = "lblBoostPumpEffi";
            this.lblBoostPumpEffi.TabIndex = 3;
            this.lblBoostPumpEffi.Tag = "MAIN.LBLBOOSTPUMPEFFI";
            this.lblBoostPumpEffi.Text = "Booster pump eff.";
            // 
            // numBPE
            // 
            this.numBPE.DecimalPlaces = 2;
            this.numBPE.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numBPE.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numBPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBPE.Location = new System.Drawing.Point(160, 30);
            this.numBPE.Size = new System.Drawing.Size(80, 21);
            this.numBPE.Name = "numBPE";
            this.numBPE.TabIndex = 4;
            this.numBPE.Click += new System.EventHandler(this.numBPE_Click);
            this.numBPE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numBPE_KeyPress);
            this.numBPE.Leave += new System.EventHandler(this.numBPE_Leave);
            this.numBPE.ValueChanged += new System.EventHandler(this.numBPE_ValueChanged);
            // 
            // label82
            // 
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label82.Location = new System.Drawing.Point(244, 33);
            this.label82.Size = new System.Drawing.Size(30, 16);
            this.label82.Name = "label82";
            this.label82.TabIndex = 5;
            this.label82.Text = "%";
            // 
            // lblBoostMotorEffi
            // 
            this.lblBoostMotorEffi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBoostMotorEffi.Location = new System.Drawing.Point(5, 59);
            this.lblBoostMotorEffi.Size = new System.Drawing.Size(150, 16);
            this.lblBoostMotorEffi.Name = "lblBoostMotorEffi";
            this.lblBoostMotorEffi.TabIndex = 6;
            this.lblBoostMotorEffi.Tag = "MAIN.LBLBOOSTMOTOREFFI";
            this.lblBoostMotorEffi.Text = "Booster motor eff.";
            // 
            // numBME
            // 
            this.numBME.DecimalPlaces = 2;
            this.numBME.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numBME.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numBME.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBME.Location = new System.Drawing.Point(160, 56);
            this.numBME.Size = new System.Drawing.Size(80, 21);
            this.numBME.Name = "numBME";
            this.numBME.TabIndex = 7;
            this.numBME.Click += new System.EventHandler(this.numBME_Click);
            this.numBME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numBME_KeyPress);
            this.numBME.Leave += new System.EventHandler(this.numBME_Leave);
            this.numBME.ValueChanged += new System.EventHandler(this.numBME_ValueChanged);
            // 
            // label86
            // 
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label86.Location = new System.Drawing.Point(244, 59);
            this.label86.Size = new System.Drawing.Size(30, 16);
            this.label86.Name = "label86";
            this.label86.TabIndex = 8;
            this.label86.Text = "%";
            // 
            // lblMixingRatio
            // 
            this.lblMixingRatio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMixingRatio.Location = new System.Drawing.Point(5, 85);
            this.lblMixingRatio.Size = new System.Drawing.Size(150, 16);
            this.lblMixingRatio.Name = "lblMixingRatio";
            this.lblMixingRatio.TabIndex = 9;
            this.lblMixingRatio.Tag = "MAIN.LBLMIXINGRATIO";
            this.lblMixingRatio.Text = "Mixing ratio";
            // 
            // numMR
            // 
            this.numMR.DecimalPlaces = 2;
            this.numMR.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numMR.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numMR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMR.Location = new System.Drawing.Point(160, 82);
            this.numMR.Size = new System.Drawing.Size(80, 21);
            this.numMR.Name = "numMR";
            this.numMR.TabIndex = 10;
            this.numMR.Click += new System.EventHandler(this.numMR_Click);
            this.numMR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numMR_KeyPress);
            this.numMR.Leave += new System.EventHandler(this.numMR_Leave);
            this.numMR.ValueChanged += new System.EventHandler(this.numMR_ValueChanged);
            // 
            // label84
            // 
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label84.Location = new System.Drawing.Point(244, 85);
            this.label84.Size = new System.Drawing.Size(30, 16);
            this.label84.Name = "label84";
            this.label84.TabIndex = 11;
            this.label84.Text = "%";
            // 
            // btn_ErdClose
            // 
            this.btn_ErdClose.UseVisualStyleBackColor = true;
            this.btn_ErdClose.Location = new System.Drawing.Point(205, 208);
            this.btn_ErdClose.Size = new System.Drawing.Size(85, 26);
            this.btn_ErdClose.Name = "btn_ErdClose";
            this.btn_ErdClose.TabIndex = 4;
            this.btn_ErdClose.Tag = "MAIN.BTN_ERDCLOSE";
            this.btn_ErdClose.Text = "Close";
            this.btn_ErdClose.Click += new System.EventHandler(this.btn_ErdClose_Click);
            // 
            // panelOnly17
            // 
            this.panelOnly17.Location = new System.Drawing.Point(5, 5);
            this.panelOnly17.Size = new System.Drawing.Size(430, 54);
            this.panelOnly17.Name = "panelOnly17";
            this.panelOnly17.TabIndex = 2;
            this.panelOnly17.Controls.Add(this.label31);
            this.panelOnly17.Controls.Add(this.lblNumberOfPass);
            this.panelOnly17.Controls.Add(this.groupBox1);
            this.panelOnly17.Controls.Add(this.label51);
            this.panelOnly17.Controls.Add(this.lblSystemTemp);
            this.panelOnly17.Controls.Add(this.numSystemTemp);
            this.panelOnly17.Controls.Add(this.lblStsTempUnit);
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label31.Location = new System.Drawing.Point(6, 22);
            this.label31.Size = new System.Drawing.Size(4, 14);
            this.label31.Name = "label31";
            this.label31.TabIndex = 0;
            this.label31.Text = "";
            // 
            // lblNumberOfPass
            // 
            this.lblNumberOfPass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNumberOfPass.Location = new System.Drawing.Point(16, 20);
            this.lblNumberOfPass.Size = new System.Drawing.Size(110, 16);
            this.lblNumberOfPass.Name = "lblNumberOfPass";
            this.lblNumberOfPass.TabIndex = 1;
            this.lblNumberOfPass.Tag = "MAIN.LBLNUMBEROFPASS";
            this.lblNumberOfPass.Text = "Number of passes";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(128, 2);
            this.groupBox1.Size = new System.Drawing.Size(118, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 2;
            this.groupBox1.Controls.Add(this.rdoPass1);
            this.groupBox1.Controls.Add(this.rdoPass2);
            // 
            // rdoPass1
            // 
            this.rdoPass1.UseVisualStyleBackColor = true;
            this.rdoPass1.Location = new System.Drawing.Point(10, 18);
            this.rdoPass1.Size = new System.Drawing.Size(45, 22);
            this.rdoPass1.Name = "rdoPass1";
            this.rdoPass1.TabIndex = 0;
            this.rdoPass1.Text = "1";
            this.rdoPass1.Checked = true;
            this.rdoPass1.CheckedChanged += new System.EventHandler(this.rdoPass1_CheckedChanged);
            // 
            // rdoPass2
            // 
            this.rdoPass2.UseVisualStyleBackColor = true;
            this.rdoPass2.Location = new System.Drawing.Point(62, 18);
            this.rdoPass2.Size = new System.Drawing.Size(45, 22);
            this.rdoPass2.Name = "rdoPass2";
            this.rdoPass2.TabIndex = 1;
            this.rdoPass2.Text = "2";
            this.rdoPass2.CheckedChanged += new System.EventHandler(this.rdoPass2_CheckedChanged);
            // 
            // label51
            // 
            this.label51.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label51.Location = new System.Drawing.Point(252, 22);
            this.label51.Size = new System.Drawing.Size(4, 14);
            this.label51.Name = "label51";
            this.label51.TabIndex = 3;
            this.label51.Text = "";
            // 
            // lblSystemTemp
            // 
            this.lblSystemTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSystemTemp.Location = new System.Drawing.Point(262, 20);
            this.lblSystemTemp.Size = new System.Drawing.Size(90, 16);
            this.lblSystemTemp.Name = "lblSystemTemp";
            this.lblSystemTemp.TabIndex = 4;
            this.lblSystemTemp.Tag = "MAIN.LBLSYSTEMTEMP";
            this.lblSystemTemp.Text = "Temperature";
            // 
            // numSystemTemp
            // 
            this.numSystemTemp.DecimalPlaces = 2;
            this.numSystemTemp.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numSystemTemp.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numSystemTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSystemTemp.Location = new System.Drawing.Point(352, 17);
            this.numSystemTemp.Size = new System.Drawing.Size(50, 21);
            this.numSystemTemp.Name = "numSystemTemp";
            this.numSystemTemp.TabIndex = 5;
            this.numSystemTemp.Click += new System.EventHandler(this.numSystemTemp_Click);
            this.numSystemTemp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numSystemTemp_KeyPress);
            this.numSystemTemp.Leave += new System.EventHandler(this.numSystemTemp_Leave);
            this.numSystemTemp.ValueChanged += new System.EventHandler(this.numSystemTemp_ValueChanged);
            // 
            // lblStsTempUnit
            // 
            this.lblStsTempUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStsTempUnit.Location = new System.Drawing.Point(405, 20);
            this.lblStsTempUnit.Size = new System.Drawing.Size(22, 16);
            this.lblStsTempUnit.Name = "lblStsTempUnit";
            this.lblStsTempUnit.TabIndex = 6;
            this.lblStsTempUnit.Text = "C";
            // 
            // fpPass
            // 
            this.fpPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpPass.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpPass.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpPass.Location = new System.Drawing.Point(5, 62);
            this.fpPass.Size = new System.Drawing.Size(430, 250);
            this.fpPass.Name = "fpPass";
            this.fpPass.TabIndex = 3;
            this.fpPass.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpPass_Sv_IonAnalysis });
            this.fpPass.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpPass_CellClick);
            this.fpPass.ClipboardPasting += new FarPoint.Win.Spread.ClipboardPastingEventHandler(this.fpPass_ClipboardPasting);
            this.fpPass.ComboSelChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpPass_ComboSelChange);
            this.fpPass.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpPass_EditChange);
            this.fpPass.KeyUp += new System.Windows.Forms.KeyEventHandler(this.fpPass_KeyUp);
            this.fpPass.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.fpPass_LeaveCell);
            this.fpPass.Validating += new System.ComponentModel.CancelEventHandler(this.fpPass_Validating);
            // 
            // fpPass_Sv_IonAnalysis
            // 
            this.fpPass_Sv_IonAnalysis.Reset();
            this.fpPass_Sv_IonAnalysis.SheetName = "Pass";
            this.fpPass_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpPass_Sv_IonAnalysis.ColumnCount = 6;
            this.fpPass_Sv_IonAnalysis.RowCount = 0;
            this.fpPass_Sv_IonAnalysis.Columns.Get(0).DataField = "ITEM";
            this.fpPass_Sv_IonAnalysis.Columns.Get(0).Label = "Item";
            this.fpPass_Sv_IonAnalysis.Columns.Get(0).Locked = true;
            this.fpPass_Sv_IonAnalysis.Columns.Get(0).Width = 197F;
            this.fpPass_Sv_IonAnalysis.Columns.Get(1).DataField = "PASS1";
            this.fpPass_Sv_IonAnalysis.Columns.Get(1).Label = "Pass 1";
            this.fpPass_Sv_IonAnalysis.Columns.Get(1).Tag = "MAIN.PASS_PASS1";
            this.fpPass_Sv_IonAnalysis.Columns.Get(1).Width = 88F;
            this.fpPass_Sv_IonAnalysis.Columns.Get(2).DataField = "PASS2";
            this.fpPass_Sv_IonAnalysis.Columns.Get(2).Label = "Pass 2";
            this.fpPass_Sv_IonAnalysis.Columns.Get(2).Tag = "MAIN.PASS_PASS2";
            this.fpPass_Sv_IonAnalysis.Columns.Get(2).Width = 88F;
            this.fpPass_Sv_IonAnalysis.Columns.Get(3).DataField = "UNIT";
            this.fpPass_Sv_IonAnalysis.Columns.Get(3).Label = "Unit";
            this.fpPass_Sv_IonAnalysis.Columns.Get(3).Locked = true;
            this.fpPass_Sv_IonAnalysis.Columns.Get(3).Tag = "MAIN.PASS_UNIT";
            this.fpPass_Sv_IonAnalysis.Columns.Get(3).Width = 88F;
            this.fpPass_Sv_IonAnalysis.Columns.Get(4).DataField = "P1_GPM";
            this.fpPass_Sv_IonAnalysis.Columns.Get(4).Label = "P1_GPM";
            this.fpPass_Sv_IonAnalysis.Columns.Get(4).Locked = true;
            this.fpPass_Sv_IonAnalysis.Columns.Get(4).Width = 0F;
            this.fpPass_Sv_IonAnalysis.Columns.Get(5).DataField = "P2_GPM";
            this.fpPass_Sv_IonAnalysis.Columns.Get(5).Label = "P2_GPM";
            this.fpPass_Sv_IonAnalysis.Columns.Get(5).Locked = true;
            this.fpPass_Sv_IonAnalysis.Columns.Get(5).Width = 0F;
            this.fpPass_Sv_IonAnalysis.Protect = true;
            // 
            // panelPass1
            // 
            this.panelPass1.Location = new System.Drawing.Point(5, 316);
            this.panelPass1.Size = new System.Drawing.Size(430, 124);
            this.panelPass1.Name = "panelPass1";
            this.panelPass1.TabIndex = 4;
            this.panelPass1.Controls.Add(this.label76);
            this.panelPass1.Controls.Add(this.lblPass1);
            this.panelPass1.Controls.Add(this.fpArray1);
            // 
            // label76
            // 
            this.label76.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label76.Location = new System.Drawing.Point(6, 4);
            this.label76.Size = new System.Drawing.Size(4, 14);
            this.label76.Name = "label76";
            this.label76.TabIndex = 0;
            this.label76.Text = "";
            // 
            // lblPass1
            // 
            this.lblPass1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPass1.Location = new System.Drawing.Point(16, 2);
            this.lblPass1.Size = new System.Drawing.Size(300, 16);
            this.lblPass1.Name = "lblPass1";
            this.lblPass1.TabIndex = 1;
            this.lblPass1.Tag = "MAIN.LBLPASS1";
            this.lblPass1.Text = "Pass 1 array";
            // 
            // fpArray1
            // 
            this.fpArray1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpArray1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpArray1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpArray1.Location = new System.Drawing.Point(0, 20);
            this.fpArray1.Size = new System.Drawing.Size(430, 104);
            this.fpArray1.Name = "fpArray1";
            this.fpArray1.TabIndex = 2;
            this.fpArray1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpArray1_CellClick);
            this.fpArray1.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpArray1_EditChange);
            this.fpArray1.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.fpArray1_LeaveCell);
            // 
            // fpArray1_Sv_IonAnalysis
            // 
            this.fpArray1_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpArray1_Sv_IonAnalysis.ColumnCount = 9;
            this.fpArray1_Sv_IonAnalysis.RowCount = 0;
            this.fpArray1_Sv_IonAnalysis.Columns.Get(0).DataField = "ITEM";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(0).Label = "Item";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(0).Locked = true;
            this.fpArray1_Sv_IonAnalysis.Columns.Get(0).Width = 168F;
            this.fpArray1_Sv_IonAnalysis.Columns.Get(1).DataField = "ARRAY1";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(1).Label = "Stage 1";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(1).Tag = "MAIN.ARRAY_STAGE1";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(1).Width = 90F;
            this.fpArray1_Sv_IonAnalysis.Columns.Get(2).DataField = "ARRAY2";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(2).Label = "Stage 2";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(2).Tag = "MAIN.ARRAY_STAGE2";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(2).Width = 0F;
            this.fpArray1_Sv_IonAnalysis.Columns.Get(3).DataField = "ARRAY3";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(3).Label = "Stage 3";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(3).Tag = "MAIN.ARRAY_STAGE3";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(3).Width = 0F;
            this.fpArray1_Sv_IonAnalysis.Columns.Get(4).DataField = "ARRAY4";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(4).Label = "Stage 4";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(4).Tag = "MAIN.ARRAY_STAGE4";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(4).Width = 0F;
            this.fpArray1_Sv_IonAnalysis.Columns.Get(5).DataField = "ARRAY5";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(5).Label = "Stage 5";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(5).Tag = "MAIN.ARRAY_STAGE5";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(5).Width = 0F;
            this.fpArray1_Sv_IonAnalysis.Columns.Get(6).DataField = "ARRAY6";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(6).Label = "Stage 6";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(6).Tag = "MAIN.ARRAY_STAGE6";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(6).Width = 0F;
            this.fpArray1_Sv_IonAnalysis.Columns.Get(7).DataField = "ARRAY7";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(7).Label = "Stage 7";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(7).Tag = "MAIN.ARRAY_STAGE7";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(7).Width = 0F;
            this.fpArray1_Sv_IonAnalysis.Columns.Get(8).DataField = "ARRAY8";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(8).Label = "Stage 8";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(8).Tag = "MAIN.ARRAY_STAGE8";
            this.fpArray1_Sv_IonAnalysis.Columns.Get(8).Width = 0F;
            this.fpArray1_Sv_IonAnalysis.Protect = true;
            // 
            // panelPass2
            // 
            this.panelPass2.Location = new System.Drawing.Point(5, 444);
            this.panelPass2.Size = new System.Drawing.Size(430, 124);
            this.panelPass2.Name = "panelPass2";
            this.panelPass2.TabIndex = 5;
            this.panelPass2.Controls.Add(this.label78);
            this.panelPass2.Controls.Add(this.lblPass2);
            this.panelPass2.Controls.Add(this.fpArray2);
            // 
            // label78
            // 
            this.label78.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label78.Location = new System.Drawing.Point(6, 4);
            this.label78.Size = new System.Drawing.Size(4, 14);
            this.label78.Name = "label78";
            this.label78.TabIndex = 0;
            this.label78.Text = "";
            // 
            // lblPass2
            // 
            this.lblPass2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPass2.Location = new System.Drawing.Point(16, 2);
            this.lblPass2.Size = new System.Drawing.Size(300, 16);
            this.lblPass2.Name = "lblPass2";
            this.lblPass2.TabIndex = 1;
            this.lblPass2.Tag = "MAIN.LBLPASS2";
            this.lblPass2.Text = "Pass 2 array";
            // 
            // fpArray2
            // 
            this.fpArray2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpArray2.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpArray2.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpArray2.Location = new System.Drawing.Point(0, 20);
            this.fpArray2.Size = new System.Drawing.Size(430, 104);
            this.fpArray2.Name = "fpArray2";
            this.fpArray2.TabIndex = 2;
            this.fpArray2.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpArray2_CellClick);
            this.fpArray2.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpArray2_EditChange);
            this.fpArray2.LeaveCell += new FarPoint.Win.Spread.LeaveCellEventHandler(this.fpArray2_LeaveCell);
            // 
            // fpArray2_Sv_IonAnalysis
            // 
            this.fpArray2_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpArray2_Sv_IonAnalysis.ColumnCount = 9;
            this.fpArray2_Sv_IonAnalysis.RowCount = 0;
            this.fpArray2_Sv_IonAnalysis.Columns.Get(0).DataField = "ITEM";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(0).Label = "Item";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(0).Locked = true;
            this.fpArray2_Sv_IonAnalysis.Columns.Get(0).Width = 168F;
            this.fpArray2_Sv_IonAnalysis.Columns.Get(1).DataField = "ARRAY1";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(1).Label = "Stage 1";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(1).Tag = "MAIN.ARRAY_STAGE1";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(1).Width = 90F;
            this.fpArray2_Sv_IonAnalysis.Columns.Get(2).DataField = "ARRAY2";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(2).Label = "Stage 2";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(2).Tag = "MAIN.ARRAY_STAGE2";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(2).Width = 0F;
            this.fpArray2_Sv_IonAnalysis.Columns.Get(3).DataField = "ARRAY3";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(3).Label = "Stage 3";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(3).Tag = "MAIN.ARRAY_STAGE3";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(3).Width = 0F;
            this.fpArray2_Sv_IonAnalysis.Columns.Get(4).DataField = "ARRAY4";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(4).Label = "Stage 4";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(4).Tag = "MAIN.ARRAY_STAGE4";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(4).Width = 0F;
            this.fpArray2_Sv_IonAnalysis.Columns.Get(5).DataField = "ARRAY5";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(5).Label = "Stage 5";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(5).Tag = "MAIN.ARRAY_STAGE5";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(5).Width = 0F;
            this.fpArray2_Sv_IonAnalysis.Columns.Get(6).DataField = "ARRAY6";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(6).Label = "Stage 6";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(6).Tag = "MAIN.ARRAY_STAGE6";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(6).Width = 0F;
            this.fpArray2_Sv_IonAnalysis.Columns.Get(7).DataField = "ARRAY7";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(7).Label = "Stage 7";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(7).Tag = "MAIN.ARRAY_STAGE7";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(7).Width = 0F;
            this.fpArray2_Sv_IonAnalysis.Columns.Get(8).DataField = "ARRAY8";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(8).Label = "Stage 8";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(8).Tag = "MAIN.ARRAY_STAGE8";
            this.fpArray2_Sv_IonAnalysis.Columns.Get(8).Width = 0F;
            this.fpArray2_Sv_IonAnalysis.Protect = true;
            // 
            // panelOnly21
            // 
            this.panelOnly21.Location = new System.Drawing.Point(440, 5);
            this.panelOnly21.Size = new System.Drawing.Size(300, 24);
            this.panelOnly21.Name = "panelOnly21";
            this.panelOnly21.TabIndex = 6;
            this.panelOnly21.Controls.Add(this.label63);
            this.panelOnly21.Controls.Add(this.lblOption);
            // 
            // label63
            // 
            this.label63.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label63.Location = new System.Drawing.Point(6, 5);
            this.label63.Size = new System.Drawing.Size(4, 14);
            this.label63.Name = "label63";
            this.label63.TabIndex = 0;
            this.label63.Text = "";
            // 
            // lblOption
            // 
            this.lblOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOption.Location = new System.Drawing.Point(16, 4);
            this.lblOption.Size = new System.Drawing.Size(280, 16);
            this.lblOption.Name = "lblOption";
            this.lblOption.TabIndex = 1;
            this.lblOption.Tag = "MAIN.LBLOPTION";
            this.lblOption.Text = "Options";
            // 
            // panelOnly22
            // 
            this.panelOnly22.Location = new System.Drawing.Point(440, 31);
            this.panelOnly22.Size = new System.Drawing.Size(300, 537);
            this.panelOnly22.Name = "panelOnly22";
            this.panelOnly22.TabIndex = 7;
            this.panelOnly22.Controls.Add(this.chkSameBackPressure);
            this.panelOnly22.Controls.Add(this.lblSameBackPressure);
            this.panelOnly22.Controls.Add(this.chkSameElementtype);
            this.panelOnly22.Controls.Add(this.lblSameElementtype);
            this.panelOnly22.Controls.Add(this.chkSameVessellength);
            this.panelOnly22.Controls.Add(this.lblSameVessellength);
            this.panelOnly22.Controls.Add(this.chkNoHPumpin);
            this.panelOnly22.Controls.Add(this.lblNoHPumpin);
            this.panelOnly22.Controls.Add(this.chkHybrid);
            this.panelOnly22.Controls.Add(this.lblHybrid);
            this.panelOnly22.Controls.Add(this.btn_Hybrid);
            this.panelOnly22.Controls.Add(this.chkERD);
            this.panelOnly22.Controls.Add(this.lblERD);
            this.panelOnly22.Controls.Add(this.btn_ERD);
            this.panelOnly22.Controls.Add(this.chkPermeateBlending);
            this.panelOnly22.Controls.Add(this.lblPermeateBlending);
            this.panelOnly22.Controls.Add(this.chkSplit);
            this.panelOnly22.Controls.Add(this.lblSplit);
            this.panelOnly22.Controls.Add(this.chkAutoArrayDesign);
            this.panelOnly22.Controls.Add(this.lblAutoArrayDesign);
            this.panelOnly22.Controls.Add(this.chk1PassConcentrate);
            this.panelOnly22.Controls.Add(this.lbl1PassConcentrate);
            this.panelOnly22.Controls.Add(this.chk2PassConcentrate);
            this.panelOnly22.Controls.Add(this.lbl2PassConcentrate);
            this.panelOnly22.Controls.Add(this.chk2ndPasspH);
            this.panelOnly22.Controls.Add(this.lbl2ndPasspH);
            this.panelOnly22.Controls.Add(this.panel2PasspH);
            this.panelOnly22.Controls.Add(this.chkPostTrement);
            this.panelOnly22.Controls.Add(this.lblPostTrement);
            this.panelOnly22.Controls.Add(this.panelPT);
            // 
            // chkSameBackPressure
            // 
            this.chkSameBackPressure.UseVisualStyleBackColor = true;
            this.chkSameBackPressure.Location = new System.Drawing.Point(5, 4);
            this.chkSameBackPressure.Size = new System.Drawing.Size(18, 20);
            this.chkSameBackPressure.Name = "chkSameBackPressure";
            this.chkSameBackPressure.TabIndex = 0;
            this.chkSameBackPressure.Text = "";
            this.chkSameBackPressure.CheckStateChanged += new System.EventHandler(this.chkSameBackPressure_CheckStateChanged);
            this.chkSameBackPressure.EnabledChanged += new System.EventHandler(this.chkSameBackPressure_EnabledChanged);
            // 
            // lblSameBackPressure
            // 
            this.lblSameBackPressure.BackColor = System.Drawing.SystemColors.Control;
            this.lblSameBackPressure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblSameBackPressure.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lblSameBackPressure.ReadOnly = true;
            this.lblSameBackPressure.TabStop = false;
            this.lblSameBackPressure.Location = new System.Drawing.Point(26, 5);
            this.lblSameBackPressure.Size = new System.Drawing.Size(265, 20);
            this.lblSameBackPressure.Name = "lblSameBackPressure";
            this.lblSameBackPressure.TabIndex = 1;
            this.lblSameBackPressure.Tag = "MAIN.LBLSAMEBACKPRESSURE";
            this.lblSameBackPressure.Text = "Same back pressure";
            // 
            // chkSameElementtype
            // 
            this.chkSameElementtype.UseVisualStyleBackColor = true;
            this.chkSameElementtype.Location = new System.Drawing.Point(5, 28);
            this.chkSameElementtype.Size = new System.Drawing.Size(18, 20);
            this.chkSameElementtype.Name = "chkSameElementtype";
            this.chkSameElementtype.TabIndex = 2;
            this.chkSameElementtype.Text = "";
            this.chkSameElementtype.CheckedChanged += new System.EventHandler(this.chkSameElementtype_CheckedChanged);
            this.chkSameElementtype.EnabledChanged += new System.EventHandler(this.chkSameElementtype_EnabledChanged);
            // 
            // lblSameElementtype
            // 
            this.lblSameElementtype.BackColor = System.Drawing.SystemColors.Control;
            this.lblSameElementtype.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblSameElementtype.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lblSameElementtype.ReadOnly = true;
            this.lblSameElementtype.TabStop = false;
            this.lblSameElementtype.Location = new System.Drawing.Point(26, 29);
            this.lblSameElementtype.Size = new System.Drawing.Size(265, 20);
            this.lblSameElementtype.Name = "lblSameElementtype";
            this.lblSameElementtype.TabIndex = 3;
            this.lblSameElementtype.Tag = "MAIN.LBLSAMEELEMENTTYPE";
            this.lblSameElementtype.Text = "Same element type";
            // 
            // chkSameVessellength
            // 
            this.chkSameVessellength.UseVisualStyleBackColor = true;
            this.chkSameVessellength.Location = new System.Drawing.Point(5, 52);
            this.chkSameVessellength.Size = new System.Drawing.Size(18, 20);
            this.chkSameVessellength.Name = "chkSameVessellength";
            this.chkSameVessellength.TabIndex = 4;
            this.chkSameVessellength.Text = "";
            this.chkSameVessellength.CheckedChanged += new System.EventHandler(this.chkSameVessellength_CheckedChanged);
            this.chkSameVessellength.EnabledChanged += new System.EventHandler(this.chkSameVessellength_EnabledChanged);
            // 
            // lblSameVessellength
            // 
            this.lblSameVessellength.BackColor = System.Drawing.SystemColors.Control;
            this.lblSameVessellength.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblSameVessellength.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lblSameVessellength.ReadOnly = true;
            this.lblSameVessellength.TabStop = false;
            this.lblSameVessellength.Location = new System.Drawing.Point(26, 53);
            this.lblSameVessellength.Size = new System.Drawing.Size(265, 20);
            this.lblSameVessellength.Name = "lblSameVessellength";
            this.lblSameVessellength.TabIndex = 5;
            this.lblSameVessellength.Tag = "MAIN.LBLSAMEVESSELLENGTH";
            this.lblSameVessellength.Text = "Same vessel length";
            // 
            // chkNoHPumpin
            // 
            this.chkNoHPumpin.UseVisualStyleBackColor = true;
            this.chkNoHPumpin.Location = new System.Drawing.Point(5, 76);
            this.chkNoHPumpin.Size = new System.Drawing.Size(18, 20);
            this.chkNoHPumpin.Name = "chkNoHPumpin";
            this.chkNoHPumpin.TabIndex = 6;
            this.chkNoHPumpin.Text = "";
            this.chkNoHPumpin.CheckedChanged += new System.EventHandler(this.chkNoHPumpin_CheckedChanged);
            this.chkNoHPumpin.EnabledChanged += new System.EventHandler(this.chkNoHPumpin_EnabledChanged);
            // 
            // lblNoHPumpin
            // 
            this.lblNoHPumpin.BackColor = System.Drawing.SystemColors.Control;
            this.lblNoHPumpin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblNoHPumpin.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lblNoHPumpin.ReadOnly = true;
            this.lblNoHPumpin.TabStop = false;
            this.lblNoHPumpin.Location = new System.Drawing.Point(26, 77);
            this.lblNoHPumpin.Size = new System.Drawing.Size(265, 20);
            this.lblNoHPumpin.Name = "lblNoHPumpin";
            this.lblNoHPumpin.TabIndex = 7;
            this.lblNoHPumpin.Tag = "MAIN.LBLNOHPUMPIN";
            this.lblNoHPumpin.Text = "No high-pressure pump in pass 2";
            // 
            // chkHybrid
            // 
            this.chkHybrid.UseVisualStyleBackColor = true;
            this.chkHybrid.Enabled = false;
            this.chkHybrid.Location = new System.Drawing.Point(5, 100);
            this.chkHybrid.Size = new System.Drawing.Size(18, 20);
            this.chkHybrid.Name = "chkHybrid";
            this.chkHybrid.TabIndex = 8;
            this.chkHybrid.Text = "";
            this.chkHybrid.CheckStateChanged += new System.EventHandler(this.chkHybrid_CheckStateChanged);
            this.chkHybrid.CheckedChanged += new System.EventHandler(this.chkHybrid_CheckedChanged);
            this.chkHybrid.EnabledChanged += new System.EventHandler(this.chkHybrid_EnabledChanged);
            // 
            // lblHybrid
            // 
            this.lblHybrid.BackColor = System.Drawing.SystemColors.Control;
            this.lblHybrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblHybrid.ForeColor = System.Drawing.Color.Gray;
            this.lblHybrid.ReadOnly = true;
            this.lblHybrid.TabStop = false;
            this.lblHybrid.Location = new System.Drawing.Point(26, 101);
            this.lblHybrid.Size = new System.Drawing.Size(218, 20);
            this.lblHybrid.Name = "lblHybrid";
            this.lblHybrid.TabIndex = 9;
            this.lblHybrid.Tag = "MAIN.LBLHYBRID";
            this.lblHybrid.Text = "Hybrid design";
            // 
            // btn_Hybrid
            // 
            this.btn_Hybrid.UseVisualStyleBackColor = true;
            this.btn_Hybrid.Location = new System.Drawing.Point(248, 99);
            this.btn_Hybrid.Size = new System.Drawing.Size(45, 22);
            this.btn_Hybrid.Name = "btn_Hybrid";
            this.btn_Hybrid.TabIndex = 10;
            this.btn_Hybrid.Text = "...";
            this.btn_Hybrid.Click += new System.EventHandler(this.btn_Hybrid_Click);
            // 
            // chkERD
            // 
            this.chkERD.UseVisualStyleBackColor = true;
            this.chkERD.Location = new System.Drawing.Point(5, 124);
            this.chkERD.Size = new System.Drawing.Size(18, 20);
            this.chkERD.Name = "chkERD";
            this.chkERD.TabIndex = 11;
            this.chkERD.Text = "";
            this.chkERD.CheckedChanged += new System.EventHandler(this.chkERD_CheckedChanged);
            this.chkERD.EnabledChanged += new System.EventHandler(this.chkERD_EnabledChanged);
            // 
            // lblERD
            // 
            this.lblERD.BackColor = System.Drawing.SystemColors.Control;
            this.lblERD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblERD.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lblERD.ReadOnly = true;
            this.lblERD.TabStop = false;
            this.lblERD.Location = new System.Drawing.Point(26, 125);
            this.lblERD.Size = new System.Drawing.Size(218, 20);
            this.lblERD.Name = "lblERD";
            this.lblERD.TabIndex = 12;
            this.lblERD.Tag = "MAIN.LBLERD";
            this.lblERD.Text = "Energy recovery device";
            // 
            // btn_ERD
            // 
            this.btn_ERD.UseVisualStyleBackColor = true;
            this.btn_ERD.Location = new System.Drawing.Point(248, 123);
            this.btn_ERD.Size = new System.Drawing.Size(45, 22);
            this.btn_ERD.Name = "btn_ERD";
            this.btn_ERD.TabIndex = 13;
            this.btn_ERD.Text = "...";
            this.btn_ERD.Click += new System.EventHandler(this.btn_ERD_Click);
            // 
            // chkPermeateBlending
            // 
            this.chkPermeateBlending.UseVisualStyleBackColor = true;
            this.chkPermeateBlending.Location = new System.Drawing.Point(5, 148);
            this.chkPermeateBlending.Size = new System.Drawing.Size(18, 20);
            this.chkPermeateBlending.Name = "chkPermeateBlending";
            this.chkPermeateBlending.TabIndex = 14;
            this.chkPermeateBlending.Text = "";
            this.chkPermeateBlending.CheckedChanged += new System.EventHandler(this.chkPermeateBlending_CheckedChanged);
            this.chkPermeateBlending.EnabledChanged += new System.EventHandler(this.chkPermeateBlending_EnabledChanged);
            // 
            // lblPermeateBlending
            // 
            this.lblPermeateBlending.BackColor = System.Drawing.SystemColors.Control;
            this.lblPermeateBlending.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPermeateBlending.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lblPermeateBlending.ReadOnly = true;
            this.lblPermeateBlending.TabStop = false;
            this.lblPermeateBlending.Location = new System.Drawing.Point(26, 149);
            this.lblPermeateBlending.Size = new System.Drawing.Size(265, 20);
            this.lblPermeateBlending.Name = "lblPermeateBlending";
            this.lblPermeateBlending.TabIndex = 15;
            this.lblPermeateBlending.Tag = "MAIN.LBLPERMEATEBLENDING";
            this.lblPermeateBlending.Text = "Permeate blending";
            // 
            // chkSplit
            // 
            this.chkSplit.UseVisualStyleBackColor = true;
            this.chkSplit.Location = new System.Drawing.Point(5, 172);
            this.chkSplit.Size = new System.Drawing.Size(18, 20);
            this.chkSplit.Name = "chkSplit";
            this.chkSplit.TabIndex = 16;
            this.chkSplit.Text = "";
            this.chkSplit.CheckStateChanged += new System.EventHandler(this.chkSplit_CheckStateChanged);
            this.chkSplit.CheckedChanged += new System.EventHandler(this.chkSplit_CheckedChanged);
            this.chkSplit.EnabledChanged += new System.EventHandler(this.chkSplit_EnabledChanged);
            // 
            // lblSplit
            // 
            this.lblSplit.BackColor = System.Drawing.SystemColors.Control;
            this.lblSplit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblSplit.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lblSplit.ReadOnly = true;
            this.lblSplit.TabStop = false;
            this.lblSplit.Location = new System.Drawing.Point(26, 173);
            this.lblSplit.Size = new System.Drawing.Size(265, 20);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.TabIndex = 17;
            this.lblSplit.Tag = "MAIN.LBLSPLIT";
            this.lblSplit.Text = "Split partial";
            // 
            // chkAutoArrayDesign
            // 
            this.chkAutoArrayDesign.UseVisualStyleBackColor = true;
            this.chkAutoArrayDesign.Location = new System.Drawing.Point(5, 196);
            this.chkAutoArrayDesign.Size = new System.Drawing.Size(18, 20);
            this.chkAutoArrayDesign.Name = "chkAutoArrayDesign";
            this.chkAutoArrayDesign.TabIndex = 18;
            this.chkAutoArrayDesign.Text = "";
            this.chkAutoArrayDesign.CheckedChanged += new System.EventHandler(this.chkAutoArrayDesign_CheckedChanged);
            this.chkAutoArrayDesign.EnabledChanged += new System.EventHandler(this.chkAutoArrayDesign_EnabledChanged);
            this.chkAutoArrayDesign.VisibleChanged += new System.EventHandler(this.chkAutoArrayDesign_VisibleChanged);
            // 
            // lblAutoArrayDesign
            // 
            this.lblAutoArrayDesign.BackColor = System.Drawing.SystemColors.Control;
            this.lblAutoArrayDesign.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAutoArrayDesign.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lblAutoArrayDesign.ReadOnly = true;
            this.lblAutoArrayDesign.TabStop = false;
            this.lblAutoArrayDesign.Location = new System.Drawing.Point(26, 197);
            this.lblAutoArrayDesign.Size = new System.Drawing.Size(265, 20);
            this.lblAutoArrayDesign.Name = "lblAutoArrayDesign";
            this.lblAutoArrayDesign.TabIndex = 19;
            this.lblAutoArrayDesign.Tag = "MAIN.LBLAUTOARRAYDESIGN";
            this.lblAutoArrayDesign.Text = "Automatic array design";
            // 
            // chk1PassConcentrate
            // 
            this.chk1PassConcentrate.UseVisualStyleBackColor = true;
            this.chk1PassConcentrate.Location = new System.Drawing.Point(5, 220);
            this.chk1PassConcentrate.Size = new System.Drawing.Size(18, 20);
            this.chk1PassConcentrate.Name = "chk1PassConcentrate";
            this.chk1PassConcentrate.TabIndex = 20;
            this.chk1PassConcentrate.Text = "";
            this.chk1PassConcentrate.CheckedChanged += new System.EventHandler(this.chk1PassConcentrate_CheckedChanged);
            this.chk1PassConcentrate.EnabledChanged += new System.EventHandler(this.chk1PassConcentrate_EnabledChanged);
            // 
            // lbl1PassConcentrate
            // 
            this.lbl1PassConcentrate.BackColor = System.Drawing.SystemColors.Control;
            this.lbl1PassConcentrate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl1PassConcentrate.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lbl1PassConcentrate.ReadOnly = true;
            this.lbl1PassConcentrate.TabStop = false;
            this.lbl1PassConcentrate.Location = new System.Drawing.Point(26, 221);
            this.lbl1PassConcentrate.Size = new System.Drawing.Size(265, 20);
            this.lbl1PassConcentrate.Name = "lbl1PassConcentrate";
            this.lbl1PassConcentrate.TabIndex = 21;
            this.lbl1PassConcentrate.Tag = "MAIN.LBL1PASSCONCENTRATE";
            this.lbl1PassConcentrate.Text = "Pass 1 concentrate recycle";
            // 
            // chk2PassConcentrate
            // 
            this.chk2PassConcentrate.UseVisualStyleBackColor = true;
            this.chk2PassConcentrate.Location = new System.Drawing.Point(5, 244);
            this.chk2PassConcentrate.Size = new System.Drawing.Size(18, 20);
            this.chk2PassConcentrate.Name = "chk2PassConcentrate";
            this.chk2PassConcentrate.TabIndex = 22;
            this.chk2PassConcentrate.Text = "";
            this.chk2PassConcentrate.CheckedChanged += new System.EventHandler(this.chk2PassConcentrate_CheckedChanged);
            this.chk2PassConcentrate.EnabledChanged += new System.EventHandler(this.chk2PassConcentrate_EnabledChanged);
            // 
            // lbl2PassConcentrate
            // 
            this.lbl2PassConcentrate.BackColor = System.Drawing.SystemColors.Control;
            this.lbl2PassConcentrate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl2PassConcentrate.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lbl2PassConcentrate.ReadOnly = true;
            this.lbl2PassConcentrate.TabStop = false;
            this.lbl2PassConcentrate.Location = new System.Drawing.Point(26, 245);
            this.lbl2PassConcentrate.Size = new System.Drawing.Size(265, 20);
            this.lbl2PassConcentrate.Name = "lbl2PassConcentrate";
            this.lbl2PassConcentrate.TabIndex = 23;
            this.lbl2PassConcentrate.Tag = "MAIN.LBL2PASSCONCENTRATE";
            this.lbl2PassConcentrate.Text = "Pass 2 concentrate recycle";
            // 
            // chk2ndPasspH
            // 
            this.chk2ndPasspH.UseVisualStyleBackColor = true;
            this.chk2ndPasspH.Location = new System.Drawing.Point(5, 268);
            this.chk2ndPasspH.Size = new System.Drawing.Size(18, 20);
            this.chk2ndPasspH.Name = "chk2ndPasspH";
            this.chk2ndPasspH.TabIndex = 24;
            this.chk2ndPasspH.Text = "";
            this.chk2ndPasspH.CheckedChanged += new System.EventHandler(this.chk2ndPasspH_CheckedChanged);
            this.chk2ndPasspH.EnabledChanged += new System.EventHandler(this.chk2ndPasspH_EnabledChanged);
            // 
            // lbl2ndPasspH
            // 
            this.lbl2ndPasspH.BackColor = System.Drawing.SystemColors.Control;
            this.lbl2ndPasspH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl2ndPasspH.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lbl2ndPasspH.ReadOnly = true;
            this.lbl2ndPasspH.TabStop = false;
            this.lbl2ndPasspH.Location = new System.Drawing.Point(26, 269);
            this.lbl2ndPasspH.Size = new System.Drawing.Size(265, 20);
            this.lbl2ndPasspH.Name = "lbl2ndPasspH";
            this.lbl2ndPasspH.TabIndex = 25;
            this.lbl2ndPasspH.Tag = "MAIN.LBL2NDPASSPH";
            this.lbl2ndPasspH.Text = "Pass 2 pH adjustment";
            // 
            // panel2PasspH
            // 
            this.panel2PasspH.Location = new System.Drawing.Point(5, 292);
            this.panel2PasspH.Size = new System.Drawing.Size(290, 110);
            this.panel2PasspH.Name = "panel2PasspH";
            this.panel2PasspH.TabIndex = 26;
            this.panel2PasspH.Controls.Add(this.label25);
            this.panel2PasspH.Controls.Add(this.lbl2ndPassPHAdj);
            this.panel2PasspH.Controls.Add(this.lblChemical);
            this.panel2PasspH.Controls.Add(this.cbo2ndChemical);
            this.panel2PasspH.Controls.Add(this.lblConcentration);
            this.panel2PasspH.Controls.Add(this.num2ndConcentration);
            this.panel2PasspH.Controls.Add(this.lblAdjPH);
            this.panel2PasspH.Controls.Add(this.num2ndAdjustedpH);
            this.panel2PasspH.Controls.Add(this.num2ndChemDoRate);
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label25.Location = new System.Drawing.Point(4, 4);
            this.label25.Size = new System.Drawing.Size(4, 14);
            this.label25.Name = "label25";
            this.label25.TabIndex = 0;
            this.label25.Text = "";
            // 
            // lbl2ndPassPHAdj
            // 
            this.lbl2ndPassPHAdj.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl2ndPassPHAdj.Location = new System.Drawing.Point(12, 2);
            this.lbl2ndPassPHAdj.Size = new System.Drawing.Size(270, 16);
            this.lbl2ndPassPHAdj.Name = "lbl2ndPassPHAdj";
            this.lbl2ndPassPHAdj.TabIndex = 1;
            this.lbl2ndPassPHAdj.Tag = "MAIN.LBL2NDPASSPHADJ";
            this.lbl2ndPassPHAdj.Text = "Pass 2 feed pH adjustment";
            // 
            // lblChemical
            // 
            this.lblChemical.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChemical.Location = new System.Drawing.Point(5, 26);
            this.lblChemical.Size = new System.Drawing.Size(110, 16);
            this.lblChemical.Name = "lblChemical";
            this.lblChemical.TabIndex = 2;
            this.lblChemical.Tag = "MAIN.LBLCHEMICAL";
            this.lblChemical.Text = "Chemical";
            // 
            // cbo2ndChemical
            // 
            this.cbo2ndChemical.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2ndChemical.FormattingEnabled = true;
            this.cbo2ndChemical.Location = new System.Drawing.Point(118, 23);
            this.cbo2ndChemical.Size = new System.Drawing.Size(80, 21);
            this.cbo2ndChemical.Name = "cbo2ndChemical";
            this.cbo2ndChemical.TabIndex = 3;
            this.cbo2ndChemical.SelectedValueChanged += new System.EventHandler(this.cbo2ndChemical_SelectedValueChanged);
            // 
            // lblConcentration
            // 
            this.lblConcentration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblConcentration.Location = new System.Drawing.Point(5, 52);
            this.lblConcentration.Size = new System.Drawing.Size(110, 16);
            this.lblConcentration.Name = "lblConcentration";
            this.lblConcentration.TabIndex = 4;
            this.lblConcentration.Tag = "MAIN.LBLCONCENTRATION";
            this.lblConcentration.Text = "Concentration (%)";
            // 
            // num2ndConcentration
            // 
            this.num2ndConcentration.DecimalPlaces = 2;
            this.num2ndConcentration.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num2ndConcentration.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.num2ndConcentration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2ndConcentration.Location = new System.Drawing.Point(118, 49);
            this.num2ndConcentration.Size = new System.Drawing.Size(80, 21);
            this.num2ndConcentration.Name = "num2ndConcentration";
            this.num2ndConcentration.TabIndex = 5;
            this.num2ndConcentration.Click += new System.EventHandler(this.num2ndConcentration_Click);
            this.num2ndConcentration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num2ndConcentration_KeyPress);
            this.num2ndConcentration.Leave += new System.EventHandler(this.num2ndConcentration_Leave);
            this.num2ndConcentration.ValueChanged += new System.EventHandler(this.num2ndConcentration_ValueChanged);
            // 
            // lblAdjPH
            // 
            this.lblAdjPH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAdjPH.Location = new System.Drawing.Point(5, 78);
            this.lblAdjPH.Size = new System.Drawing.Size(110, 16);
            this.lblAdjPH.Name = "lblAdjPH";
            this.lblAdjPH.TabIndex = 6;
            this.lblAdjPH.Tag = "MAIN.LBLADJPH";
            this.lblAdjPH.Text = "Adjusted pH";
            // 
            // num2ndAdjustedpH
            // 
            this.num2ndAdjustedpH.DecimalPlaces = 2;
            this.num2ndAdjustedpH.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num2ndAdjustedpH.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.num2ndAdjustedpH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2ndAdjustedpH.Location = new System.Drawing.Point(118, 75);
            this.num2ndAdjustedpH.Size = new System.Drawing.Size(80, 21);
            this.num2ndAdjustedpH.Name = "num2ndAdjustedpH";
            this.num2ndAdjustedpH.TabIndex = 7;
            this.num2ndAdjustedpH.Click += new System.EventHandler(this.num2ndAdjustedpH_Click);
            this.num2ndAdjustedpH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num2ndAdjustedpH_KeyPress);
            this.num2ndAdjustedpH.Leave += new System.EventHandler(this.num2ndAdjustedpH_Leave);
            this.num2ndAdjustedpH.ValueChanged += new System.EventHandler(this.num2ndAdjustedpH_ValueChanged);
            // 
            // num2ndChemDoRate
            // 
            this.num2ndChemDoRate.DecimalPlaces = 2;
            this.num2ndChemDoRate.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.num2ndChemDoRate.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.num2ndChemDoRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.num2ndChemDoRate.ReadOnly = true;
            this.num2ndChemDoRate.Location = new System.Drawing.Point(202, 75);
            this.num2ndChemDoRate.Size = new System.Drawing.Size(52, 21);
            this.num2ndChemDoRate.Name = "num2ndChemDoRate";
            this.num2ndChemDoRate.TabIndex = 8;
            this.num2ndChemDoRate.ValueChanged += new System.EventHandler(this.num2ndChemDoRate_ValueChanged);
            // 
            // chkPostTrement
            // 
            this.chkPostTrement.UseVisualStyleBackColor = true;
            this.chkPostTrement.Location = new System.Drawing.Point(5, 406);
            this.chkPostTrement.Size = new System.Drawing.Size(18, 20);
            this.chkPostTrement.Name = "chkPostTrement";
            this.chkPostTrement.TabIndex = 27;
            this.chkPostTrement.Text = "";
            this.chkPostTrement.CheckedChanged += new System.EventHandler(this.chkPostTrement_CheckedChanged);
            this.chkPostTrement.EnabledChanged += new System.EventHandler(this.chkPostTrement_EnabledChanged);
            // 
            // lblPostTrement
            // 
            this.lblPostTrement.BackColor = System.Drawing.SystemColors.Control;
            this.lblPostTrement.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPostTrement.ForeColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.lblPostTrement.ReadOnly = true;
            this.lblPostTrement.TabStop = false;
            this.lblPostTrement.Location = new System.Drawing.Point(26, 407);
            this.lblPostTrement.Size = new System.Drawing.Size(265, 20);
            this.lblPostTrement.Name = "lblPostTrement";
            this.lblPostTrement.TabIndex = 28;
            this.lblPostTrement.Tag = "MAIN.LBLPOSTTREMENT";
            this.lblPostTrement.Text = "Post treatment";
            // 
            // panelPT
            // 
            this.panelPT.Location = new System.Drawing.Point(5, 430);
            this.panelPT.Size = new System.Drawing.Size(290, 110);
            this.panelPT.Name = "panelPT";
            this.panelPT.TabIndex = 29;
            this.panelPT.Controls.Add(this.label66);
            this.panelPT.Controls.Add(this.lblPostTre);
            this.panelPT.Controls.Add(this.lblPostChemical);
            this.panelPT.Controls.Add(this.cboPostChemical);
            this.panelPT.Controls.Add(this.lblPostConcentration);
            this.panelPT.Controls.Add(this.numPostConcentration);
            this.panelPT.Controls.Add(this.label74);
            this.panelPT.Controls.Add(this.lblPostAdjPH);
            this.panelPT.Controls.Add(this.numPostAdjustedpH);
            this.panelPT.Controls.Add(this.numPostChemDoRate);
            this.panelPT.Controls.Add(this.label75);
            // 
            // label66
            // 
            this.label66.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label66.Location = new System.Drawing.Point(4, 4);
            this.label66.Size = new System.Drawing.Size(4, 14);
            this.label66.Name = "label66";
            this.label66.TabIndex = 0;
            this.label66.Text = "";
            // 
            // lblPostTre
            // 
            this.lblPostTre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPostTre.Location = new System.Drawing.Point(12, 2);
            this.lblPostTre.Size = new System.Drawing.Size(270, 16);
            this.lblPostTre.Name = "lblPostTre";
            this.lblPostTre.TabIndex = 1;
            this.lblPostTre.Tag = "MAIN.LBLPOSTTRE";
            this.lblPostTre.Text = "Permeate pH adjustment";
            // 
            // lblPostChemical
            // 
            this.lblPostChemical.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPostChemical.Location = new System.Drawing.Point(5, 26);
            this.lblPostChemical.Size = new System.Drawing.Size(110, 16);
            this.lblPostChemical.Name = "lblPostChemical";
            this.lblPostChemical.TabIndex = 2;
            this.lblPostChemical.Tag = "MAIN.LBLPOSTCHEMICAL";
            this.lblPostChemical.Text = "Chemical";
            // 
            // cboPostChemical
            // 
            this.cboPostChemical.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPostChemical.FormattingEnabled = true;
            this.cboPostChemical.Location = new System.Drawing.Point(118, 23);
            this.cboPostChemical.Size = new System.Drawing.Size(80, 21);
            this.cboPostChemical.Name = "cboPostChemical";
            this.cboPostChemical.TabIndex = 3;
            this.cboPostChemical.SelectedValueChanged += new System.EventHandler(this.cboPostChemical_SelectedValueChanged);
            // 
            // lblPostConcentration
            // 
            this.lblPostConcentration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPostConcentration.Location = new System.Drawing.Point(5, 52);
            this.lblPostConcentration.Size = new System.Drawing.Size(110, 16);
            this.lblPostConcentration.Name = "lblPostConcentration";
            this.lblPostConcentration.TabIndex = 4;
            this.lblPostConcentration.Tag = "MAIN.LBLPOSTCONC";
            this.lblPostConcentration.Text = "Concentration";
            // 
            // numPostConcentration
            // 
            this.numPostConcentration.DecimalPlaces = 2;
            this.numPostConcentration.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numPostConcentration.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numPostConcentration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPostConcentration.Location = new System.Drawing.Point(118, 49);
            this.numPostConcentration.Size = new System.Drawing.Size(80, 21);
            this.numPostConcentration.Name = "numPostConcentration";
            this.numPostConcentration.TabIndex = 5;
            this.numPostConcentration.Click += new System.EventHandler(this.numPostConcentration_Click);
            this.numPostConcentration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPostConcentration_KeyPress);
            this.numPostConcentration.Leave += new System.EventHandler(this.numPostConcentration_Leave);
            this.numPostConcentration.ValueChanged += new System.EventHandler(this.numPostConcentration_ValueChanged);
            // 
            // label74
            // 
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label74.Location = new System.Drawing.Point(202, 52);
            this.label74.Size = new System.Drawing.Size(20, 16);
            this.label74.Name = "label74";
            this.label74.TabIndex = 6;
            this.label74.Text = "%";
            // 
            // lblPostAdjPH
            // 
            this.lblPostAdjPH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPostAdjPH.Location = new System.Drawing.Point(5, 78);
            this.lblPostAdjPH.Size = new System.Drawing.Size(110, 16);
            this.lblPostAdjPH.Name = "lblPostAdjPH";
            this.lblPostAdjPH.TabIndex = 7;
            this.lblPostAdjPH.Tag = "MAIN.LBLPOSTADJPH";
            this.lblPostAdjPH.Text = "Adjusted pH";
            // 
            // numPostAdjustedpH
            // 
            this.numPostAdjustedpH.DecimalPlaces = 2;
            this.numPostAdjustedpH.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numPostAdjustedpH.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numPostAdjustedpH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPostAdjustedpH.Location = new System.Drawing.Point(118, 75);
            this.numPostAdjustedpH.Size = new System.Drawing.Size(80, 21);
            this.numPostAdjustedpH.Name = "numPostAdjustedpH";
            this.numPostAdjustedpH.TabIndex = 8;
            this.numPostAdjustedpH.Click += new System.EventHandler(this.numPostAdjustedpH_Click);
            this.numPostAdjustedpH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numPostAdjustedpH_KeyPress);
            this.numPostAdjustedpH.Leave += new System.EventHandler(this.numPostAdjustedpH_Leave);
            this.numPostAdjustedpH.ValueChanged += new System.EventHandler(this.numPostAdjustedpH_ValueChanged);
            // 
            // numPostChemDoRate
            // 
            this.numPostChemDoRate.DecimalPlaces = 2;
            this.numPostChemDoRate.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.numPostChemDoRate.Minimum = new decimal(new int[] { 999999999, 0, 0, -2147483648 });
            this.numPostChemDoRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPostChemDoRate.ReadOnly = true;
            this.numPostChemDoRate.Location = new System.Drawing.Point(202, 75);
            this.numPostChemDoRate.Size = new System.Drawing.Size(52, 21);
            this.numPostChemDoRate.Name = "numPostChemDoRate";
            this.numPostChemDoRate.TabIndex = 9;
            this.numPostChemDoRate.ValueChanged += new System.EventHandler(this.numPostChemDoRate_ValueChanged);
            // 
            // label75
            // 
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label75.Location = new System.Drawing.Point(255, 78);
            this.label75.Size = new System.Drawing.Size(34, 16);
            this.label75.Name = "label75";
            this.label75.TabIndex = 10;
            this.label75.Text = "mg/L";
            // 
            // panelpic_System
            // 
            this.panelpic_System.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelpic_System.Location = new System.Drawing.Point(745, 5);
            this.panelpic_System.Size = new System.Drawing.Size(250, 135);
            this.panelpic_System.Name = "panelpic_System";
            this.panelpic_System.TabIndex = 8;
            // 
            // panelpic_Pass1
            // 
            this.panelpic_Pass1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelpic_Pass1.Location = new System.Drawing.Point(745, 144);
            this.panelpic_Pass1.Size = new System.Drawing.Size(250, 135);
            this.panelpic_Pass1.Name = "panelpic_Pass1";
            this.panelpic_Pass1.TabIndex = 9;
            // 
            // panelpic_Pass2
            // 
            this.panelpic_Pass2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelpic_Pass2.Location = new System.Drawing.Point(745, 283);
            this.panelpic_Pass2.Size = new System.Drawing.Size(250, 135);
            this.panelpic_Pass2.Name = "panelpic_Pass2";
            this.panelpic_Pass2.TabIndex = 10;
            // 
            // txtSystemMessage
            // 
            this.txtSystemMessage.Multiline = true;
            this.txtSystemMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSystemMessage.ReadOnly = true;
            this.txtSystemMessage.Location = new System.Drawing.Point(745, 422);
            this.txtSystemMessage.Size = new System.Drawing.Size(250, 100);
            this.txtSystemMessage.Name = "txtSystemMessage";
            this.txtSystemMessage.TabIndex = 11;
            // 
            // panelOnly18
            // 
            this.panelOnly18.Location = new System.Drawing.Point(745, 526);
            this.panelOnly18.Size = new System.Drawing.Size(250, 42);
            this.panelOnly18.Name = "panelOnly18";
            this.panelOnly18.TabIndex = 12;
            this.panelOnly18.Controls.Add(this.btn_Result);
            this.panelOnly18.Controls.Add(this.cboUnit);
            // 
            // btn_Result
            // 
            this.btn_Result.UseVisualStyleBackColor = true;
            this.btn_Result.Location = new System.Drawing.Point(4, 6);
            this.btn_Result.Size = new System.Drawing.Size(130, 30);
            this.btn_Result.Name = "btn_Result";
            this.btn_Result.TabIndex = 0;
            this.btn_Result.Tag = "MAIN.BTN_RESULT";
            this.btn_Result.Text = "Calculate / Result";
            this.btn_Result.Click += new System.EventHandler(this.btn_Result_Click);
            // 
            // cboUnit
            // 
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.Location = new System.Drawing.Point(140, 11);
            this.cboUnit.Size = new System.Drawing.Size(105, 21);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.TabIndex = 1;
            // 
            // panelOnly20
            // 
            this.panelOnly20.Location = new System.Drawing.Point(5, 3);
            this.panelOnly20.Size = new System.Drawing.Size(990, 26);
            this.panelOnly20.Name = "panelOnly20";
            this.panelOnly20.TabIndex = 0;
            this.panelOnly20.Controls.Add(this.label53);
            this.panelOnly20.Controls.Add(this.lblPass);
            this.panelOnly20.Controls.Add(this.btn_pass1);
            this.panelOnly20.Controls.Add(this.btn_pass2);
            // 
            // label53
            // 
            this.label53.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label53.Location = new System.Drawing.Point(6, 6);
            this.label53.Size = new System.Drawing.Size(4, 14);
            this.label53.Name = "label53";
            this.label53.TabIndex = 0;
            this.label53.Text = "";
            // 
            // lblPass
            // 
            this.lblPass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPass.Location = new System.Drawing.Point(16, 5);
            this.lblPass.Size = new System.Drawing.Size(300, 16);
            this.lblPass.Name = "lblPass";
            this.lblPass.TabIndex = 1;
            this.lblPass.Tag = "MAIN.LBLPASS";
            this.lblPass.Text = "Pass 1";
            // 
            // btn_pass1
            // 
            this.btn_pass1.UseVisualStyleBackColor = true;
            this.btn_pass1.Location = new System.Drawing.Point(800, 1);
            this.btn_pass1.Size = new System.Drawing.Size(90, 24);
            this.btn_pass1.Name = "btn_pass1";
            this.btn_pass1.TabIndex = 2;
            this.btn_pass1.Tag = "MAIN.BTN_PASS1";
            this.btn_pass1.Text = "Pass 1";
            this.btn_pass1.Click += new System.EventHandler(this.btn_pass1_Click);
            // 
            // btn_pass2
            // 
            this.btn_pass2.UseVisualStyleBackColor = true;
            this.btn_pass2.Location = new System.Drawing.Point(895, 1);
            this.btn_pass2.Size = new System.Drawing.Size(90, 24);
            this.btn_pass2.Name = "btn_pass2";
            this.btn_pass2.TabIndex = 3;
            this.btn_pass2.Tag = "MAIN.BTN_PASS2";
            this.btn_pass2.Text = "Pass 2";
            this.btn_pass2.Click += new System.EventHandler(this.btn_pass2_Click);
            // 
            // panelCostPass1
            // 
            this.panelCostPass1.Location = new System.Drawing.Point(10, 32);
            this.panelCostPass1.Size = new System.Drawing.Size(980, 535);
            this.panelCostPass1.Name = "panelCostPass1";
            this.panelCostPass1.TabIndex = 1;
            this.panelCostPass1.Controls.Add(this.label52);
            this.panelCostPass1.Controls.Add(this.lblCapitalCost1);
            this.panelCostPass1.Controls.Add(this.fpP1CapitalCost);
            this.panelCostPass1.Controls.Add(this.fpP1Oper3);
            this.panelCostPass1.Controls.Add(this.label60);
            this.panelCostPass1.Controls.Add(this.lblERD1);
            this.panelCostPass1.Controls.Add(this.fpP1ERD);
            this.panelCostPass1.Controls.Add(this.txtCoseMessage1);
            this.panelCostPass1.Controls.Add(this.label55);
            this.panelCostPass1.Controls.Add(this.lblOperationCost1);
            this.panelCostPass1.Controls.Add(this.fpP1Oper0);
            this.panelCostPass1.Controls.Add(this.fpP1Oper1);
            this.panelCostPass1.Controls.Add(this.fpP1Oper2);
            // 
            // label52
            // 
            this.label52.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label52.Location = new System.Drawing.Point(6, 6);
            this.label52.Size = new System.Drawing.Size(4, 14);
            this.label52.Name = "label52";
            this.label52.TabIndex = 0;
            this.label52.Text = "";
            // 
            // lblCapitalCost1
            // 
            this.lblCapitalCost1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCapitalCost1.Location = new System.Drawing.Point(16, 4);
            this.lblCapitalCost1.Size = new System.Drawing.Size(380, 16);
            this.lblCapitalCost1.Name = "lblCapitalCost1";
            this.lblCapitalCost1.TabIndex = 1;
            this.lblCapitalCost1.Tag = "MAIN.LBLCAPITALCOST";
            this.lblCapitalCost1.Text = "Capital cost";
            // 
            // fpP1CapitalCost
            // 
            this.fpP1CapitalCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP1CapitalCost.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1CapitalCost.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1CapitalCost.Location = new System.Drawing.Point(5, 24);
            this.fpP1CapitalCost.Size = new System.Drawing.Size(400, 110);
            this.fpP1CapitalCost.Name = "fpP1CapitalCost";
            this.fpP1CapitalCost.TabIndex = 2;
            this.fpP1CapitalCost.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP1CapitalCost_Sv_IonAnalysis });
            this.fpP1CapitalCost.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpP1CapitalCost_EditChange);
            // 
            // fpP1CapitalCost_Sv_IonAnalysis
            // 
            this.fpP1CapitalCost_Sv_IonAnalysis.Reset();
            this.fpP1CapitalCost_Sv_IonAnalysis.SheetName = "CapitalCost";
            this.fpP1CapitalCost_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP1CapitalCost_Sv_IonAnalysis.ColumnCount = 2;
            this.fpP1CapitalCost_Sv_IonAnalysis.RowCount = 0;
            this.fpP1CapitalCost_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP1CapitalCost_Sv_IonAnalysis.Columns.Get(0).Label = "Item";
            this.fpP1CapitalCost_Sv_IonAnalysis.Columns.Get(0).Locked = true;
            this.fpP1CapitalCost_Sv_IonAnalysis.Columns.Get(0).Width = 180F;
            this.fpP1CapitalCost_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP1CapitalCost_Sv_IonAnalysis.Columns.Get(1).Label = "Value";
            this.fpP1CapitalCost_Sv_IonAnalysis.Columns.Get(1).Width = 150F;
            this.fpP1CapitalCost_Sv_IonAnalysis.Protect = true;
            // 
            // fpP1Oper3
            // 
            this.fpP1Oper3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP1Oper3.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1Oper3.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1Oper3.Location = new System.Drawing.Point(5, 140);
            this.fpP1Oper3.Size = new System.Drawing.Size(400, 75);
            this.fpP1Oper3.Name = "fpP1Oper3";
            this.fpP1Oper3.TabIndex = 3;
            this.fpP1Oper3.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP1Oper3_Sv_IonAnalysis });
            this.fpP1Oper3.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpP1Oper3_EditChange);
            // 
            // fpP1Oper3_Sv_IonAnalysis
            // 
            this.fpP1Oper3_Sv_IonAnalysis.Reset();
            this.fpP1Oper3_Sv_IonAnalysis.SheetName = "Oper3";
            this.fpP1Oper3_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP1Oper3_Sv_IonAnalysis.ColumnCount = 2;
            this.fpP1Oper3_Sv_IonAnalysis.RowCount = 0;
            this.fpP1Oper3_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP1Oper3_Sv_IonAnalysis.Columns.Get(0).Label = "Item";
            this.fpP1Oper3_Sv_IonAnalysis.Columns.Get(0).Locked = true;
            this.fpP1Oper3_Sv_IonAnalysis.Columns.Get(0).Width = 180F;
            this.fpP1Oper3_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP1Oper3_Sv_IonAnalysis.Columns.Get(1).Label = "Value";
            this.fpP1Oper3_Sv_IonAnalysis.Columns.Get(1).Width = 170F;
            this.fpP1Oper3_Sv_IonAnalysis.Protect = true;
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label60.Location = new System.Drawing.Point(6, 224);
            this.label60.Size = new System.Drawing.Size(4, 14);
            this.label60.Name = "label60";
            this.label60.TabIndex = 4;
            this.label60.Text = "";
            // 
            // lblERD1
            // 
            this.lblERD1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblERD1.Location = new System.Drawing.Point(16, 222);
            this.lblERD1.Size = new System.Drawing.Size(380, 16);
            this.lblERD1.Name = "lblERD1";
            this.lblERD1.TabIndex = 5;
            this.lblERD1.Tag = "MAIN.LBLERDCOST";
            this.lblERD1.Text = "Energy recovery device";
            // 
            // fpP1ERD
            // 
            this.fpP1ERD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP1ERD.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1ERD.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1ERD.Location = new System.Drawing.Point(5, 242);
            this.fpP1ERD.Size = new System.Drawing.Size(400, 80);
            this.fpP1ERD.Name = "fpP1ERD";
            this.fpP1ERD.TabIndex = 6;
            this.fpP1ERD.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP1ERD_Sv_IonAnalysis });
            // 
            // fpP1ERD_Sv_IonAnalysis
            // 
            this.fpP1ERD_Sv_IonAnalysis.Reset();
            this.fpP1ERD_Sv_IonAnalysis.SheetName = "ERD";
            this.fpP1ERD_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP1ERD_Sv_IonAnalysis.ColumnCount = 5;
            this.fpP1ERD_Sv_IonAnalysis.RowCount = 0;
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(0).CellType = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(0).Label = "";
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(0).Width = 30F;
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(1).Label = "Item";
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(1).Locked = true;
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(1).Width = 120F;
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(2).DataField = "COLUMN2";
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(2).Label = "Efficiency 1";
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(2).Width = 84F;
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(3).DataField = "COLUMN3";
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(3).Label = "Efficiency 2";
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(3).Width = 84F;
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(4).DataField = "COLUMN4";
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(4).Label = "Efficiency 3";
            this.fpP1ERD_Sv_IonAnalysis.Columns.Get(4).Width = 84F;
            this.fpP1ERD_Sv_IonAnalysis.Protect = true;
            // 
            // txtCoseMessage1
            // 
            this.txtCoseMessage1.Multiline = true;
            this.txtCoseMessage1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCoseMessage1.ReadOnly = true;
            this.txtCoseMessage1.Location = new System.Drawing.Point(5, 328);
            this.txtCoseMessage1.Size = new System.Drawing.Size(400, 200);
            this.txtCoseMessage1.Name = "txtCoseMessage1";
            this.txtCoseMessage1.TabIndex = 7;
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label55.Location = new System.Drawing.Point(416, 6);
            this.label55.Size = new System.Drawing.Size(4, 14);
            this.label55.Name = "label55";
            this.label55.TabIndex = 8;
            this.label55.Text = "";
            // 
            // lblOperationCost1
            // 
            this.lblOperationCost1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOperationCost1.Location = new System.Drawing.Point(426, 4);
            this.lblOperationCost1.Size = new System.Drawing.Size(380, 16);
            this.lblOperationCost1.Name = "lblOperationCost1";
            this.lblOperationCost1.TabIndex = 9;
            this.lblOperationCost1.Tag = "MAIN.LBLOPERATIONCOST";
            this.lblOperationCost1.Text = "Operating cost";
            // 
            // fpP1Oper0
            // 
            this.fpP1Oper0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP1Oper0.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1Oper0.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1Oper0.Location = new System.Drawing.Point(410, 24);
            this.fpP1Oper0.Size = new System.Drawing.Size(565, 200);
            this.fpP1Oper0.Name = "fpP1Oper0";
            this.fpP1Oper0.TabIndex = 10;
            this.fpP1Oper0.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP1Oper0_Sv_IonAnalysis });
            this.fpP1Oper0.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpP1Oper0_EditChange);
            // 
            // fpP1Oper0_Sv_IonAnalysis
            // 
            this.fpP1Oper0_Sv_IonAnalysis.Reset();
            this.fpP1Oper0_Sv_IonAnalysis.SheetName = "Oper0";
            this.fpP1Oper0_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP1Oper0_Sv_IonAnalysis.ColumnCount = 6;
            this.fpP1Oper0_Sv_IonAnalysis.RowCount = 0;
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(0).CellType = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(0).Label = "";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(0).Tag = "MAIN.COST_OPER0_COL0";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(0).Width = 30F;
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(1).Label = "Item";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(1).Locked = true;
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(1).Tag = "MAIN.COST_OPER0_COL1";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(1).Width = 150F;
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(2).DataField = "COLUMN2";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(2).Label = "Unit";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(2).Tag = "MAIN.COST_OPER0_COL2";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(2).Width = 84F;
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(3).DataField = "COLUMN3";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(3).Label = "Quantity";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(3).Tag = "MAIN.COST_OPER0_COL3";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(3).Width = 84F;
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(4).DataField = "COLUMN4";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(4).Label = "Unit price";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(4).Tag = "MAIN.COST_OPER0_COL4";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(4).Width = 84F;
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(5).DataField = "COLUMN5";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(5).Label = "Cost";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(5).Tag = "MAIN.COST_OPER0_COL5";
            this.fpP1Oper0_Sv_IonAnalysis.Columns.Get(5).Width = 84F;
            this.fpP1Oper0_Sv_IonAnalysis.Protect = true;
            // 
            // fpP1Oper1
            // 
            this.fpP1Oper1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP1Oper1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1Oper1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1Oper1.Location = new System.Drawing.Point(410, 228);
            this.fpP1Oper1.Size = new System.Drawing.Size(565, 100);
            this.fpP1Oper1.Name = "fpP1Oper1";
            this.fpP1Oper1.TabIndex = 11;
            this.fpP1Oper1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP1Oper1_Sv_IonAnalysis });
            this.fpP1Oper1.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpP1Oper1_Change);
            this.fpP1Oper1.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpP1Oper1_EditChange);
            // 
            // fpP1Oper1_Sv_IonAnalysis
            // 
            this.fpP1Oper1_Sv_IonAnalysis.Reset();
            this.fpP1Oper1_Sv_IonAnalysis.SheetName = "Oper1";
            this.fpP1Oper1_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP1Oper1_Sv_IonAnalysis.ColumnCount = 7;
            this.fpP1Oper1_Sv_IonAnalysis.RowCount = 0;
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(0).CellType = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(0).Label = "";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(0).Tag = "MAIN.COST_OPER1_COL0";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(0).Width = 30F;
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(1).Label = "Item";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(1).Locked = true;
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(1).Tag = "MAIN.COST_OPER1_COL1";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(1).Width = 105F;
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(2).DataField = "COLUMN2";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(2).Label = "Unit";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(2).Tag = "MAIN.COST_OPER1_COL2";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(2).Width = 80F;
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(3).DataField = "COLUMN3";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(3).Label = "Special";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(3).Tag = "MAIN.COST_OPER1_COL3";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(3).Width = 80F;
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(4).DataField = "COLUMN4";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(4).Label = "Daily";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(4).Tag = "MAIN.COST_OPER1_COL4";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(4).Width = 80F;
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(5).DataField = "COLUMN5";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(5).Label = "Frequency";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(5).Tag = "MAIN.COST_OPER1_COL5";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(5).Width = 92F;
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(6).DataField = "COLUMN6";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(6).Label = "Cost";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(6).Tag = "MAIN.COST_OPER1_COL6";
            this.fpP1Oper1_Sv_IonAnalysis.Columns.Get(6).Width = 78F;
            this.fpP1Oper1_Sv_IonAnalysis.Protect = true;
            // 
            // fpP1Oper2
            // 
            this.fpP1Oper2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP1Oper2.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1Oper2.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP1Oper2.Location = new System.Drawing.Point(410, 332);
            this.fpP1Oper2.Size = new System.Drawing.Size(565, 100);
            this.fpP1Oper2.Name = "fpP1Oper2";
            this.fpP1Oper2.TabIndex = 12;
            this.fpP1Oper2.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP1Oper2_Sv_IonAnalysis });
            this.fpP1Oper2.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpP1Oper2_Change);
            // 
            // fpP1Oper2_Sv_IonAnalysis
            // 
            this.fpP1Oper2_Sv_IonAnalysis.Reset();
            this.fpP1Oper2_Sv_IonAnalysis.SheetName = "Oper2";
            this.fpP1Oper2_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP1Oper2_Sv_IonAnalysis.ColumnCount = 6;
            this.fpP1Oper2_Sv_IonAnalysis.RowCount = 0;
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(0).CellType = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(0).Label = "";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(0).Tag = "MAIN.COST_OPER2_COL0";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(0).Width = 30F;
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(1).Label = "Item";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(1).Locked = true;
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(1).Tag = "MAIN.COST_OPER2_COL1";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(1).Width = 150F;
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(2).DataField = "COLUMN2";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(2).Label = "Unit";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(2).Tag = "MAIN.COST_OPER2_COL2";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(2).Width = 91F;
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(3).DataField = "COLUMN3";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(3).Label = "Quantity";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(3).Tag = "MAIN.COST_OPER2_COL3";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(3).Width = 91F;
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(4).DataField = "COLUMN4";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(4).Label = "Unit price";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(4).Tag = "MAIN.COST_OPER2_COL4";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(4).Width = 91F;
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(5).DataField = "COLUMN5";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(5).Label = "Cost";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(5).Tag = "MAIN.COST_OPER2_COL5";
            this.fpP1Oper2_Sv_IonAnalysis.Columns.Get(5).Width = 91F;
            this.fpP1Oper2_Sv_IonAnalysis.Protect = true;
            // 
            // panelCostPass2
            // 
            this.panelCostPass2.Location = new System.Drawing.Point(10, 32);
            this.panelCostPass2.Size = new System.Drawing.Size(980, 535);
            this.panelCostPass2.Name = "panelCostPass2";
            this.panelCostPass2.TabIndex = 2;
            this.panelCostPass2.Visible = false;
            this.panelCostPass2.Controls.Add(this.label87);
            this.panelCostPass2.Controls.Add(this.lblCapitalCost2);
            this.panelCostPass2.Controls.Add(this.fpP2CapitalCost);
            this.panelCostPass2.Controls.Add(this.fpP2Oper3);
            this.panelCostPass2.Controls.Add(this.label88);
            this.panelCostPass2.Controls.Add(this.lblERD2);
            this.panelCostPass2.Controls.Add(this.fpP2ERD);
            this.panelCostPass2.Controls.Add(this.txtCoseMessage2);
            this.panelCostPass2.Controls.Add(this.label32);
            this.panelCostPass2.Controls.Add(this.lblOperationCost2);
            this.panelCostPass2.Controls.Add(this.fpP2Oper0);
            this.panelCostPass2.Controls.Add(this.fpP2Oper1);
            this.panelCostPass2.Controls.Add(this.fpP2Oper2);
            // 
            // label87
            // 
            this.label87.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label87.Location = new System.Drawing.Point(6, 6);
            this.label87.Size = new System.Drawing.Size(4, 14);
            this.label87.Name = "label87";
            this.label87.TabIndex = 0;
            this.label87.Text = "";
            // 
            // lblCapitalCost2
            // 
            this.lblCapitalCost2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCapitalCost2.Location = new System.Drawing.Point(16, 4);
            this.lblCapitalCost2.Size = new System.Drawing.Size(380, 16);
            this.lblCapitalCost2.Name = "lblCapitalCost2";
            this.lblCapitalCost2.TabIndex = 1;
            this.lblCapitalCost2.Tag = "MAIN.LBLCAPITALCOST";
            this.lblCapitalCost2.Text = "Capital cost";
            // 
            // fpP2CapitalCost
            // 
            this.fpP2CapitalCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP2CapitalCost.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2CapitalCost.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2CapitalCost.Location = new System.Drawing.Point(5, 24);
            this.fpP2CapitalCost.Size = new System.Drawing.Size(400, 110);
            this.fpP2CapitalCost.Name = "fpP2CapitalCost";
            this.fpP2CapitalCost.TabIndex = 2;
            this.fpP2CapitalCost.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP2CapitalCost_Sv_IonAnalysis });
            this.fpP2CapitalCost.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpP2CapitalCost_EditChange);
            // 
            // fpP2CapitalCost_Sv_IonAnalysis
            // 
            this.fpP2CapitalCost_Sv_IonAnalysis.Reset();
            this.fpP2CapitalCost_Sv_IonAnalysis.SheetName = "CapitalCost";
            this.fpP2CapitalCost_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP2CapitalCost_Sv_IonAnalysis.ColumnCount = 2;
            this.fpP2CapitalCost_Sv_IonAnalysis.RowCount = 0;
            this.fpP2CapitalCost_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP2CapitalCost_Sv_IonAnalysis.Columns.Get(0).Label = "Item";
            this.fpP2CapitalCost_Sv_IonAnalysis.Columns.Get(0).Locked = true;
            this.fpP2CapitalCost_Sv_IonAnalysis.Columns.Get(0).Width = 180F;
            this.fpP2CapitalCost_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP2CapitalCost_Sv_IonAnalysis.Columns.Get(1).Label = "Value";
            this.fpP2CapitalCost_Sv_IonAnalysis.Columns.Get(1).Width = 150F;
            this.fpP2CapitalCost_Sv_IonAnalysis.Protect = true;
            // 
            // fpP2Oper3
            // 
            this.fpP2Oper3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP2Oper3.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2Oper3.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2Oper3.Location = new System.Drawing.Point(5, 140);
            this.fpP2Oper3.Size = new System.Drawing.Size(400, 75);
            this.fpP2Oper3.Name = "fpP2Oper3";
            this.fpP2Oper3.TabIndex = 3;
            this.fpP2Oper3.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP2Oper3_Sv_IonAnalysis });
            this.fpP2Oper3.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpP2Oper3_EditChange);
            // 
            // fpP2Oper3_Sv_IonAnalysis
            // 
            this.fpP2Oper3_Sv_IonAnalysis.Reset();
            this.fpP2Oper3_Sv_IonAnalysis.SheetName = "Oper3";
            this.fpP2Oper3_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP2Oper3_Sv_IonAnalysis.ColumnCount = 2;
            this.fpP2Oper3_Sv_IonAnalysis.RowCount = 0;
            this.fpP2Oper3_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP2Oper3_Sv_IonAnalysis.Columns.Get(0).Label = "Item";
            this.fpP2Oper3_Sv_IonAnalysis.Columns.Get(0).Locked = true;
            this.fpP2Oper3_Sv_IonAnalysis.Columns.Get(0).Width = 180F;
            this.fpP2Oper3_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP2Oper3_Sv_IonAnalysis.Columns.Get(1).Label = "Value";
            this.fpP2Oper3_Sv_IonAnalysis.Columns.Get(1).Width = 170F;
            this.fpP2Oper3_Sv_IonAnalysis.Protect = true;
            // 
            // label88
            // 
            this.label88.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label88.Location = new System.Drawing.Point(6, 224);
            this.label88.Size = new System.Drawing.Size(4, 14);
            this.label88.Name = "label88";
            this.label88.TabIndex = 4;
            this.label88.Text = "";
            // 
            // lblERD2
            // 
            this.lblERD2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblERD2.Location = new System.Drawing.Point(16, 222);
            this.lblERD2.Size = new System.Drawing.Size(380, 16);
            this.lblERD2.Name = "lblERD2";
            this.lblERD2.TabIndex = 5;
            this.lblERD2.Tag = "MAIN.LBLERDCOST";
            this.lblERD2.Text = "Energy recovery device";
            // 
            // fpP2ERD
            // 
            this.fpP2ERD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP2ERD.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2ERD.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2ERD.Location = new System.Drawing.Point(5, 242);
            this.fpP2ERD.Size = new System.Drawing.Size(400, 80);
            this.fpP2ERD.Name = "fpP2ERD";
            this.fpP2ERD.TabIndex = 6;
            this.fpP2ERD.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP2ERD_Sv_IonAnalysis });
            // 
            // fpP2ERD_Sv_IonAnalysis
            // 
            this.fpP2ERD_Sv_IonAnalysis.Reset();
            this.fpP2ERD_Sv_IonAnalysis.SheetName = "ERD";
            this.fpP2ERD_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP2ERD_Sv_IonAnalysis.ColumnCount = 5;
            this.fpP2ERD_Sv_IonAnalysis.RowCount = 0;
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(0).CellType = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(0).Label = "";
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(0).Width = 30F;
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(1).Label = "Item";
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(1).Locked = true;
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(1).Width = 120F;
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(2).DataField = "COLUMN2";
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(2).Label = "Efficiency 1";
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(2).Width = 84F;
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(3).DataField = "COLUMN3";
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(3).Label = "Efficiency 2";
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(3).Width = 84F;
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(4).DataField = "COLUMN4";
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(4).Label = "Efficiency 3";
            this.fpP2ERD_Sv_IonAnalysis.Columns.Get(4).Width = 84F;
            this.fpP2ERD_Sv_IonAnalysis.Protect = true;
            // 
            // txtCoseMessage2
            // 
            this.txtCoseMessage2.Multiline = true;
            this.txtCoseMessage2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCoseMessage2.ReadOnly = true;
            this.txtCoseMessage2.Location = new System.Drawing.Point(5, 328);
            this.txtCoseMessage2.Size = new System.Drawing.Size(400, 200);
            this.txtCoseMessage2.Name = "txtCoseMessage2";
            this.txtCoseMessage2.TabIndex = 7;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.FromArgb(31, 88, 178);
            this.label32.Location = new System.Drawing.Point(416, 6);
            this.label32.Size = new System.Drawing.Size(4, 14);
            this.label32.Name = "label32";
            this.label32.TabIndex = 8;
            this.label32.Text = "";
            // 
            // lblOperationCost2
            // 
            this.lblOperationCost2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOperationCost2.Location = new System.Drawing.Point(426, 4);
            this.lblOperationCost2.Size = new System.Drawing.Size(380, 16);
            this.lblOperationCost2.Name = "lblOperationCost2";
            this.lblOperationCost2.TabIndex = 9;
            this.lblOperationCost2.Tag = "MAIN.LBLOPERATIONCOST";
            this.lblOperationCost2.Text = "Operating cost";
            // 
            // fpP2Oper0
            // 
            this.fpP2Oper0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP2Oper0.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2Oper0.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2Oper0.Location = new System.Drawing.Point(410, 24);
            this.fpP2Oper0.Size = new System.Drawing.Size(565, 200);
            this.fpP2Oper0.Name = "fpP2Oper0";
            this.fpP2Oper0.TabIndex = 10;
            this.fpP2Oper0.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP2Oper0_Sv_IonAnalysis });
            this.fpP2Oper0.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpP2Oper0_EditChange);
            // 
            // fpP2Oper0_Sv_IonAnalysis
            // 
            this.fpP2Oper0_Sv_IonAnalysis.Reset();
            this.fpP2Oper0_Sv_IonAnalysis.SheetName = "Oper0";
            this.fpP2Oper0_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP2Oper0_Sv_IonAnalysis.ColumnCount = 6;
            this.fpP2Oper0_Sv_IonAnalysis.RowCount = 0;
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(0).CellType = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(0).Label = "";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(0).Tag = "MAIN.COST_OPER0_COL0";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(0).Width = 30F;
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(1).Label = "Item";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(1).Locked = true;
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(1).Tag = "MAIN.COST_OPER0_COL1";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(1).Width = 150F;
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(2).DataField = "COLUMN2";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(2).Label = "Unit";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(2).Tag = "MAIN.COST_OPER0_COL2";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(2).Width = 84F;
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(3).DataField = "COLUMN3";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(3).Label = "Quantity";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(3).Tag = "MAIN.COST_OPER0_COL3";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(3).Width = 84F;
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(4).DataField = "COLUMN4";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(4).Label = "Unit price";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(4).Tag = "MAIN.COST_OPER0_COL4";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(4).Width = 84F;
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(5).DataField = "COLUMN5";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(5).Label = "Cost";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(5).Tag = "MAIN.COST_OPER0_COL5";
            this.fpP2Oper0_Sv_IonAnalysis.Columns.Get(5).Width = 84F;
            this.fpP2Oper0_Sv_IonAnalysis.Protect = true;
            // 
            // fpP2Oper1
            // 
            this.fpP2Oper1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP2Oper1.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2Oper1.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2Oper1.Location = new System.Drawing.Point(410, 228);
            this.fpP2Oper1.Size = new System.Drawing.Size(565, 100);
            this.fpP2Oper1.Name = "fpP2Oper1";
            this.fpP2Oper1.TabIndex = 11;
            this.fpP2Oper1.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP2Oper1_Sv_IonAnalysis });
            this.fpP2Oper1.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpP2Oper1_Change);
            this.fpP2Oper1.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.fpP2Oper1_EditChange);
            // 
            // fpP2Oper1_Sv_IonAnalysis
            // 
            this.fpP2Oper1_Sv_IonAnalysis.Reset();
            this.fpP2Oper1_Sv_IonAnalysis.SheetName = "Oper1";
            this.fpP2Oper1_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP2Oper1_Sv_IonAnalysis.ColumnCount = 7;
            this.fpP2Oper1_Sv_IonAnalysis.RowCount = 0;
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(0).CellType = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(0).Label = "";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(0).Tag = "MAIN.COST_OPER1_COL0";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(0).Width = 30F;
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(1).Label = "Item";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(1).Locked = true;
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(1).Tag = "MAIN.COST_OPER1_COL1";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(1).Width = 105F;
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(2).DataField = "COLUMN2";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(2).Label = "Unit";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(2).Tag = "MAIN.COST_OPER1_COL2";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(2).Width = 80F;
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(3).DataField = "COLUMN3";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(3).Label = "Special";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(3).Tag = "MAIN.COST_OPER1_COL3";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(3).Width = 80F;
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(4).DataField = "COLUMN4";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(4).Label = "Daily";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(4).Tag = "MAIN.COST_OPER1_COL4";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(4).Width = 80F;
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(5).DataField = "COLUMN5";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(5).Label = "Frequency";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(5).Tag = "MAIN.COST_OPER1_COL5";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(5).Width = 92F;
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(6).DataField = "COLUMN6";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(6).Label = "Cost";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(6).Tag = "MAIN.COST_OPER1_COL6";
            this.fpP2Oper1_Sv_IonAnalysis.Columns.Get(6).Width = 78F;
            this.fpP2Oper1_Sv_IonAnalysis.Protect = true;
            // 
            // fpP2Oper2
            // 
            this.fpP2Oper2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpP2Oper2.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2Oper2.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpP2Oper2.Location = new System.Drawing.Point(410, 332);
            this.fpP2Oper2.Size = new System.Drawing.Size(565, 100);
            this.fpP2Oper2.Name = "fpP2Oper2";
            this.fpP2Oper2.TabIndex = 12;
            this.fpP2Oper2.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { this.fpP2Oper2_Sv_IonAnalysis });
            this.fpP2Oper2.Change += new FarPoint.Win.Spread.ChangeEventHandler(this.fpP2Oper2_Change);
            // 
            // fpP2Oper2_Sv_IonAnalysis
            // 
            this.fpP2Oper2_Sv_IonAnalysis.Reset();
            this.fpP2Oper2_Sv_IonAnalysis.SheetName = "Oper2";
            this.fpP2Oper2_Sv_IonAnalysis.AutoGenerateColumns = false;
            this.fpP2Oper2_Sv_IonAnalysis.ColumnCount = 6;
            this.fpP2Oper2_Sv_IonAnalysis.RowCount = 0;
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(0).CellType = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(0).DataField = "COLUMN0";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(0).Label = "";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(0).Tag = "MAIN.COST_OPER2_COL0";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(0).Width = 30F;
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(1).DataField = "COLUMN1";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(1).Label = "Item";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(1).Locked = true;
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(1).Tag = "MAIN.COST_OPER2_COL1";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(1).Width = 150F;
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(2).DataField = "COLUMN2";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(2).Label = "Unit";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(2).Tag = "MAIN.COST_OPER2_COL2";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(2).Width = 91F;
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(3).DataField = "COLUMN3";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(3).Label = "Quantity";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(3).Tag = "MAIN.COST_OPER2_COL3";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(3).Width = 91F;
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(4).DataField = "COLUMN4";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(4).Label = "Unit price";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(4).Tag = "MAIN.COST_OPER2_COL4";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(4).Width = 91F;
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(5).DataField = "COLUMN5";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(5).Label = "Cost";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(5).Tag = "MAIN.COST_OPER2_COL5";
            this.fpP2Oper2_Sv_IonAnalysis.Columns.Get(5).Width = 91F;
            this.fpP2Oper2_Sv_IonAnalysis.Protect = true;
            // 
            // menuStripMain
            // 
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.Menu_FIle_0, this.Menu_Option_0, Menu_Result_0, this.Menu_Help_0 });
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(1009, 24);
            this.menuStripMain.TabIndex = 2;
            // 
            // Menu_FIle_0
            // 
            this.Menu_FIle_0.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.Menu_New_1, this.Menu_Open_1, this.Menu_Save_1, this.Menu_SaveAs_1, this.Menu_Separator_1, this.Menu_FIle_1, this.Menu_FIle_2, this.Menu_FIle_3, this.Menu_FIle_4, this.Menu_FIle_5, this.Menu_Separator_2, this.Menu_Exit_1 });
            this.Menu_FIle_0.Name = "Menu_FIle_0";
            this.Menu_FIle_0.Size = new System.Drawing.Size(60, 22);
            this.Menu_FIle_0.Tag = "MAIN.MENU_FILE";
            this.Menu_FIle_0.Text = "&File";
            // 
            // Menu_New_1
            // 
            this.Menu_New_1.Name = "Menu_New_1";
            this.Menu_New_1.Size = new System.Drawing.Size(180, 22);
            this.Menu_New_1.Tag = "MAIN.MENU_NEW";
            this.Menu_New_1.Text = "&New";
            this.Menu_New_1.Click += new System.EventHandler(this.Menu_New_1_Click);
            // 
            // Menu_Open_1
            // 
            this.Menu_Open_1.Name = "Menu_Open_1";
            this.Menu_Open_1.Size = new System.Drawing.Size(180, 22);
            this.Menu_Open_1.Tag = "MAIN.MENU_OPEN";
            this.Menu_Open_1.Text = "&Open...";
            this.Menu_Open_1.Click += new System.EventHandler(this.Menu_Open_1_Click);
            // 
            // Menu_Save_1
            // 
            this.Menu_Save_1.Name = "Menu_Save_1";
            this.Menu_Save_1.Size = new System.Drawing.Size(180, 22);
            this.Menu_Save_1.Tag = "MAIN.MENU_SAVE";
            this.Menu_Save_1.Text = "&Save";
            this.Menu_Save_1.Click += new System.EventHandler(this.Menu_Save_1_Click);
            // 
            // Menu_SaveAs_1
            // 
            this.Menu_SaveAs_1.Name = "Menu_SaveAs_1";
            this.Menu_SaveAs_1.Size = new System.Drawing.Size(180, 22);
            this.Menu_SaveAs_1.Tag = "MAIN.MENU_SAVEAS";
            this.Menu_SaveAs_1.Text = "Save &as...";
            this.Menu_SaveAs_1.Click += new System.EventHandler(this.Menu_SaveAs_1_Click);
            // 
            // Menu_Separator_1
            // 
            this.Menu_Separator_1.Name = "Menu_Separator_1";
            this.Menu_Separator_1.Visible = false;
            // 
            // Menu_FIle_1
            // 
            this.Menu_FIle_1.Name = "Menu_FIle_1";
            this.Menu_FIle_1.Size = new System.Drawing.Size(180, 22);
            this.Menu_FIle_1.Text = "";
            this.Menu_FIle_1.Visible = false;
            this.Menu_FIle_1.Click += new System.EventHandler(this.Menu_FIle_1_Click);
            // 
            // Menu_FIle_2
            // 
            this.Menu_FIle_2.Name = "Menu_FIle_2";
            this.Menu_FIle_2.Size = new System.Drawing.Size(180, 22);
            this.Menu_FIle_2.Text = "";
            this.Menu_FIle_2.Visible = false;
            this.Menu_FIle_2.Click += new System.EventHandler(this.Menu_FIle_2_Click);
            // 
            // Menu_FIle_3
            // 
            this.Menu_FIle_3.Name = "Menu_FIle_3";
            this.Menu_FIle_3.Size = new System.Drawing.Size(180, 22);
            this.Menu_FIle_3.Text = "";
            this.Menu_FIle_3.Visible = false;
            this.Menu_FIle_3.Click += new System.EventHandler(this.Menu_FIle_3_Click);
            // 
            // Menu_FIle_4
            // 
            this.Menu_FIle_4.Name = "Menu_FIle_4";
            this.Menu_FIle_4.Size = new System.Drawing.Size(180, 22);
            this.Menu_FIle_4.Text = "";
            this.Menu_FIle_4.Visible = false;
            this.Menu_FIle_4.Click += new System.EventHandler(this.Menu_FIle_4_Click);
            // 
            // Menu_FIle_5
            // 
            this.Menu_FIle_5.Name = "Menu_FIle_5";
            this.Menu_FIle_5.Size = new System.Drawing.Size(180, 22);
            this.Menu_FIle_5.Text = "";
            this.Menu_FIle_5.Visible = false;
            this.Menu_FIle_5.Click += new System.EventHandler(this.Menu_FIle_5_Click);
            // 
            // Menu_Separator_2
            // 
            this.Menu_Separator_2.Name = "Menu_Separator_2";
            this.Menu_Separator_2.Visible = false;
            // 
            // Menu_Exit_1
            // 
            this.Menu_Exit_1.Name = "Menu_Exit_1";
            this.Menu_Exit_1.Size = new System.Drawing.Size(180, 22);
            this.Menu_Exit_1.Tag = "MAIN.MENU_EXIT";
            this.Menu_Exit_1.Text = "E&xit";
            this.Menu_Exit_1.Click += new System.EventHandler(this.Menu_Exit_1_Click);
            // 
            // Menu_Option_0
            // 
            this.Menu_Option_0.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.Menu_configurationSetting_1 });
            this.Menu_Option_0.Name = "Menu_Option_0";
            this.Menu_Option_0.Size = new System.Drawing.Size(60, 22);
            this.Menu_Option_0.Tag = "MAIN.MENU_OPTION";
            this.Menu_Option_0.Text = "&Options";
            // 
            // Menu_configurationSetting_1
            // 
            this.Menu_configurationSetting_1.Name = "Menu_configurationSetting_1";
            this.Menu_configurationSetting_1.Size = new System.Drawing.Size(180, 22);
            this.Menu_configurationSetting_1.Tag = "MAIN.MENU_SETTINGS";
            this.Menu_configurationSetting_1.Text = "&Settings...";
            this.Menu_configurationSetting_1.Click += new System.EventHandler(this.configurationSettingToolStripMenuItem_Click);
            // 
            // Menu_Help_0
            // 
            this.Menu_Help_0.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.Menu_Contents_1, this.Menu_technical_1, this.Menu_WebSite_1, this.Menu_About_1 });
            this.Menu_Help_0.Name = "Menu_Help_0";
            this.Menu_Help_0.Size = new System.Drawing.Size(60, 22);
            this.Menu_Help_0.Tag = "MAIN.MENU_HELP";
            this.Menu_Help_0.Text = "&Help";
            // 
            // Menu_Contents_1
            // 
            this.Menu_Contents_1.Name = "Menu_Contents_1";
            this.Menu_Contents_1.Size = new System.Drawing.Size(180, 22);
            this.Menu_Contents_1.Tag = "MAIN.MENU_CONTENTS";
            this.Menu_Contents_1.Text = "&Contents";
            this.Menu_Contents_1.Click += new System.EventHandler(this.Menu_Contents_1_Click);
            // 
            // Menu_technical_1
            // 
            this.Menu_technical_1.Name = "Menu_technical_1";
            this.Menu_technical_1.Size = new System.Drawing.Size(180, 22);
            this.Menu_technical_1.Tag = "MAIN.MENU_TECHNICAL";
            this.Menu_technical_1.Text = "&Technical manual";
            this.Menu_technical_1.Click += new System.EventHandler(this.Menu_technical_1_Click);
            // 
            // Menu_WebSite_1
            // 
            this.Menu_WebSite_1.Name = "Menu_WebSite_1";
            this.Menu_WebSite_1.Size = new System.Drawing.Size(180, 22);
            this.Menu_WebSite_1.Tag = "MAIN.MENU_WEBSITE";
            this.Menu_WebSite_1.Text = "&Web site";
            this.Menu_WebSite_1.Click += new System.EventHandler(this.webSiteToolStripMenuItem_Click);
            // 
            // Menu_About_1
            // 
            this.Menu_About_1.Name = "Menu_About_1";
            this.Menu_About_1.Size = new System.Drawing.Size(180, 22);
            this.Menu_About_1.Tag = "MAIN.MENU_ABOUT";
            this.Menu_About_1.Text = "&About";
            this.Menu_About_1.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // Menu_Result_0
            // 
            Menu_Result_0.Name = "Menu_Result_0";
            Menu_Result_0.Size = new System.Drawing.Size(60, 20);
            Menu_Result_0.Tag = "MAIN.MENU_RESULT";
            Menu_Result_0.Text = "Result";
            Menu_Result_0.Click += new System.EventHandler(this.ResultMenu);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsslMsg, this.tsslUserName, this.tsslVersion, this.tsslTime, this.tssTransit, this.tssForm, this.toolStripStatusLabel1 });
            this.statusStrip1.Location = new System.Drawing.Point(0, 689);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1009, 22);
            this.statusStrip1.TabIndex = 1;
            this.tsslMsg.Name = "tsslMsg";
            this.tsslMsg.Size = new System.Drawing.Size(300, 17);
            this.tsslMsg.Spring = true;
            this.tsslMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsslMsg.Text = "";
            this.tsslUserName.Name = "tsslUserName";
            this.tsslUserName.Size = new System.Drawing.Size(10, 17);
            this.tsslUserName.Text = "";
            this.tsslVersion.Name = "tsslVersion";
            this.tsslVersion.Size = new System.Drawing.Size(10, 17);
            this.tsslVersion.Text = "";
            this.tsslTime.Name = "tsslTime";
            this.tsslTime.Size = new System.Drawing.Size(10, 17);
            this.tsslTime.Text = "";
            this.tssTransit.Name = "tssTransit";
            this.tssTransit.Size = new System.Drawing.Size(10, 17);
            this.tssTransit.Text = "";
            this.tssForm.Name = "tssForm";
            this.tssForm.Size = new System.Drawing.Size(10, 17);
            this.tssForm.Text = "";
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1009, 711);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStripMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EVLAREL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.frmMain_MdiChildActivate);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.fpCation_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpCation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpQuality_Sv_ScalingCAlculations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpQuality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpScale_Sv_ScalingCAlculations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpPass_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpArray1_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpArray1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpArray2_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpArray2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHybrid1_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHybrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHybrid2_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpHybrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1CapitalCost_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1CapitalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper3_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper0_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper1_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper2_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1Oper2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1ERD_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP1ERD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2CapitalCost_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2CapitalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper3_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper0_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper1_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper2_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2Oper2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2ERD_Sv_IonAnalysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpP2ERD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFeedpH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEcond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCaLeakage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numChemicalConcentration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMgLeakage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSystemTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2ndAdjustedpH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2ndConcentration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPostConcentration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPostAdjustedpH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPXE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPostChemDoRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num2ndChemDoRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMesStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.panelCostPass2.ResumeLayout(false);
            this.panelCostPass2.PerformLayout();
            this.panelCostPass1.ResumeLayout(false);
            this.panelCostPass1.PerformLayout();
            this.panelOnly20.ResumeLayout(false);
            this.panelOnly20.PerformLayout();
            this.panelOnly18.ResumeLayout(false);
            this.panelOnly18.PerformLayout();
            this.panelpic_Pass2.ResumeLayout(false);
            this.panelpic_Pass2.PerformLayout();
            this.panelpic_Pass1.ResumeLayout(false);
            this.panelpic_Pass1.PerformLayout();
            this.panelpic_System.ResumeLayout(false);
            this.panelpic_System.PerformLayout();
            this.panelPT.ResumeLayout(false);
            this.panelPT.PerformLayout();
            this.panel2PasspH.ResumeLayout(false);
            this.panel2PasspH.PerformLayout();
            this.panelOnly22.ResumeLayout(false);
            this.panelOnly22.PerformLayout();
            this.panelOnly21.ResumeLayout(false);
            this.panelOnly21.PerformLayout();
            this.panelPass2.ResumeLayout(false);
            this.panelPass2.PerformLayout();
            this.panelPass1.ResumeLayout(false);
            this.panelPass1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelOnly17.ResumeLayout(false);
            this.panelOnly17.PerformLayout();
            this.panelERDPE.ResumeLayout(false);
            this.panelERDPE.PerformLayout();
            this.panelERDTC.ResumeLayout(false);
            this.panelERDTC.PerformLayout();
            this.panelERD.ResumeLayout(false);
            this.panelERD.PerformLayout();
            this.panelHybrid.ResumeLayout(false);
            this.panelHybrid.PerformLayout();
            this.panelIE.ResumeLayout(false);
            this.panelIE.PerformLayout();
            this.panelOnly8.ResumeLayout(false);
            this.panelOnly8.PerformLayout();
            this.panelOnly7.ResumeLayout(false);
            this.panelOnly7.PerformLayout();
            this.panelPh.ResumeLayout(false);
            this.panelPh.PerformLayout();
            this.panelOnly10.ResumeLayout(false);
            this.panelOnly10.PerformLayout();
            this.panelOnly5.ResumeLayout(false);
            this.panelOnly5.PerformLayout();
            this.panelOnly6.ResumeLayout(false);
            this.panelOnly6.PerformLayout();
            this.panelOnly12.ResumeLayout(false);
            this.panelOnly12.PerformLayout();
            this.panelOnly13.ResumeLayout(false);
            this.panelOnly13.PerformLayout();
            this.panelOnly2.ResumeLayout(false);
            this.panelOnly2.PerformLayout();
            this.panelOnly4.ResumeLayout(false);
            this.panelOnly4.PerformLayout();
            this.panelOnly16.ResumeLayout(false);
            this.panelOnly16.PerformLayout();
            this.panelOnly15.ResumeLayout(false);
            this.panelOnly15.PerformLayout();
            this.panelOnly14.ResumeLayout(false);
            this.panelOnly14.PerformLayout();
            this.tabCost.ResumeLayout(false);
            this.tabCost.PerformLayout();
            this.tabSystem.ResumeLayout(false);
            this.tabSystem.PerformLayout();
            this.tabFeed.ResumeLayout(false);
            this.tabFeed.PerformLayout();
            this.tabPjtName.ResumeLayout(false);
            this.tabPjtName.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.panelOnly1.ResumeLayout(false);
            this.panelOnly1.PerformLayout();
            this.panelOnly3.ResumeLayout(false);
            this.panelOnly3.PerformLayout();
            this.panelOnly.ResumeLayout(false);
            this.panelOnly.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
