namespace BRARERIX.EVLAREL.RESULT.Forms
{
    using System.ComponentModel;

    public partial class frmResult
    {
        // Caption of the softening field (imgResSoft); the only control not declared in frmResult.cs.
        private System.Windows.Forms.Label lblSoftening;

        private void InitializeComponent()
        {
            this.tabControlResult = new System.Windows.Forms.TabControl();
            this.tabesultScan = new System.Windows.Forms.TabPage();
            this.tabDiagram = new System.Windows.Forms.TabPage();
            this.tabCost = new System.Windows.Forms.TabPage();
            this.btn_Print = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Close = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.panelOnly1 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.btn_Pass1 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr1_11 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr1_12 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr1_13 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr1_14 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr1_15 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr1_16 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr1_17 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr1_18 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Pass2 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr2_21 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr2_22 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr2_23 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr2_24 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr2_25 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr2_26 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr2_27 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Arr2_28 = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.panelOnly4 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSystemData0 = new System.Windows.Forms.Label();
            this.panelOnly2 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.imgResScan0 = new System.Windows.Forms.TextBox();
            this.mskSysRes1 = new System.Windows.Forms.TextBox();
            this.imgResFlowUnit0 = new System.Windows.Forms.TextBox();
            this.mskSysRes2 = new System.Windows.Forms.TextBox();
            this.imgResIonUnit0 = new System.Windows.Forms.TextBox();
            this.mskSysRes3 = new System.Windows.Forms.TextBox();
            this.imgResPressUnit0 = new System.Windows.Forms.TextBox();
            this.imgResScan1 = new System.Windows.Forms.TextBox();
            this.mskSysRes4 = new System.Windows.Forms.TextBox();
            this.imgResFlowUnit1 = new System.Windows.Forms.TextBox();
            this.mskSysRes5 = new System.Windows.Forms.TextBox();
            this.imgResIonUnit1 = new System.Windows.Forms.TextBox();
            this.mskSysRes6 = new System.Windows.Forms.TextBox();
            this.imgResPressUnit1 = new System.Windows.Forms.TextBox();
            this.imgResScan2 = new System.Windows.Forms.TextBox();
            this.mskSysRes7 = new System.Windows.Forms.TextBox();
            this.imgResFlowUnit2 = new System.Windows.Forms.TextBox();
            this.mskSysRes8 = new System.Windows.Forms.TextBox();
            this.imgResIonUnit2 = new System.Windows.Forms.TextBox();
            this.mskSysRes9 = new System.Windows.Forms.TextBox();
            this.imgResPressUnit2 = new System.Windows.Forms.TextBox();
            this.imgResScan3 = new System.Windows.Forms.TextBox();
            this.mskSysRes0 = new System.Windows.Forms.TextBox();
            this.imgResPercent0 = new System.Windows.Forms.TextBox();
            this.imgResScan4 = new System.Windows.Forms.TextBox();
            this.mskSysRes10 = new System.Windows.Forms.TextBox();
            this.imgResTempUnit0 = new System.Windows.Forms.TextBox();
            this.btn_ErrWarn = new System.Windows.Forms.Button();
            this.panelOnly5 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label8 = new System.Windows.Forms.Label();
            this.imgSystemData1 = new System.Windows.Forms.Label();
            this.panelOnly3 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.imgResScan5 = new System.Windows.Forms.TextBox();
            this.mskPassRes10 = new System.Windows.Forms.TextBox();
            this.imgResFlowUnit3 = new System.Windows.Forms.TextBox();
            this.mskPassRes11 = new System.Windows.Forms.TextBox();
            this.imgResIonUnit3 = new System.Windows.Forms.TextBox();
            this.mskPassRes12 = new System.Windows.Forms.TextBox();
            this.imgResPressUnit3 = new System.Windows.Forms.TextBox();
            this.imgResScan6 = new System.Windows.Forms.TextBox();
            this.mskPassRes1 = new System.Windows.Forms.TextBox();
            this.imgResFlowUnit4 = new System.Windows.Forms.TextBox();
            this.mskPassRes2 = new System.Windows.Forms.TextBox();
            this.imgResIonUnit4 = new System.Windows.Forms.TextBox();
            this.mskPassRes3 = new System.Windows.Forms.TextBox();
            this.imgResPressUnit4 = new System.Windows.Forms.TextBox();
            this.imgResScan7 = new System.Windows.Forms.TextBox();
            this.mskPassRes13 = new System.Windows.Forms.TextBox();
            this.imgResFlowUnit5 = new System.Windows.Forms.TextBox();
            this.mskPassRes14 = new System.Windows.Forms.TextBox();
            this.imgResIonUnit5 = new System.Windows.Forms.TextBox();
            this.mskPassRes15 = new System.Windows.Forms.TextBox();
            this.imgResPressUnit5 = new System.Windows.Forms.TextBox();
            this.imgResScan8 = new System.Windows.Forms.TextBox();
            this.mskPassRes4 = new System.Windows.Forms.TextBox();
            this.imgResFlowUnit6 = new System.Windows.Forms.TextBox();
            this.mskPassRes5 = new System.Windows.Forms.TextBox();
            this.imgResIonUnit6 = new System.Windows.Forms.TextBox();
            this.mskPassRes6 = new System.Windows.Forms.TextBox();
            this.imgResPressUnit6 = new System.Windows.Forms.TextBox();
            this.imgResScan9 = new System.Windows.Forms.TextBox();
            this.mskPassRes7 = new System.Windows.Forms.TextBox();
            this.imgResFlowUnit7 = new System.Windows.Forms.TextBox();
            this.mskPassRes8 = new System.Windows.Forms.TextBox();
            this.imgResIonUnit7 = new System.Windows.Forms.TextBox();
            this.mskPassRes9 = new System.Windows.Forms.TextBox();
            this.imgResPressUnit7 = new System.Windows.Forms.TextBox();
            this.imgResScan10 = new System.Windows.Forms.TextBox();
            this.mskPassRes16 = new System.Windows.Forms.TextBox();
            this.imgResFlowUnit8 = new System.Windows.Forms.TextBox();
            this.mskPassRes17 = new System.Windows.Forms.TextBox();
            this.imgResIonUnit8 = new System.Windows.Forms.TextBox();
            this.mskPassRes18 = new System.Windows.Forms.TextBox();
            this.imgResPressUnit8 = new System.Windows.Forms.TextBox();
            this.imgResScan11 = new System.Windows.Forms.TextBox();
            this.mskPassRes19 = new System.Windows.Forms.TextBox();
            this.imgResFlowUnit9 = new System.Windows.Forms.TextBox();
            this.mskPassRes20 = new System.Windows.Forms.TextBox();
            this.imgResIonUnit9 = new System.Windows.Forms.TextBox();
            this.mskPassRes21 = new System.Windows.Forms.TextBox();
            this.imgResPressUnit9 = new System.Windows.Forms.TextBox();
            this.imgResScan12 = new System.Windows.Forms.TextBox();
            this.mskPassRes0 = new System.Windows.Forms.TextBox();
            this.imgResPercent1 = new System.Windows.Forms.TextBox();
            this.imgResScan13 = new System.Windows.Forms.TextBox();
            this.mskPassRes22 = new System.Windows.Forms.TextBox();
            this.imgResPercent2 = new System.Windows.Forms.TextBox();
            this.imgResScan14 = new System.Windows.Forms.TextBox();
            this.mskPassRes23 = new System.Windows.Forms.TextBox();
            this.imgResScanUnit0 = new System.Windows.Forms.TextBox();
            this.imgResScan15 = new System.Windows.Forms.TextBox();
            this.mskPassRes24 = new System.Windows.Forms.TextBox();
            this.imgResScanUnit1 = new System.Windows.Forms.TextBox();
            this.imgResScan16 = new System.Windows.Forms.TextBox();
            this.mskPassRes25 = new System.Windows.Forms.TextBox();
            this.imgResScanUnit2 = new System.Windows.Forms.TextBox();
            this.imgResScan17 = new System.Windows.Forms.TextBox();
            this.mskPassRes26 = new System.Windows.Forms.TextBox();
            this.imgResFluxUnit0 = new System.Windows.Forms.TextBox();
            this.imgResScan20 = new System.Windows.Forms.TextBox();
            this.mskPassRes28 = new System.Windows.Forms.TextBox();
            this.imgResTempUnit1 = new System.Windows.Forms.TextBox();
            this.imgResScan21 = new System.Windows.Forms.TextBox();
            this.mskPassRes30 = new System.Windows.Forms.TextBox();
            this.imgResFlowUnit10 = new System.Windows.Forms.TextBox();
            this.imgResScan19 = new System.Windows.Forms.TextBox();
            this.imgDoseIon = new System.Windows.Forms.TextBox();
            this.mskPassRes27 = new System.Windows.Forms.TextBox();
            this.imgResIonUnit10 = new System.Windows.Forms.TextBox();
            this.lblSoftening = new System.Windows.Forms.Label();
            this.imgResSoft = new System.Windows.Forms.TextBox();
            this.imgPassRes29 = new System.Windows.Forms.TextBox();
            this.panelOnly6 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label2 = new System.Windows.Forms.Label();
            this.imgElementPath = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.cboResScanUnit = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.fpPassArrRes = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.fpIonRes0 = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.fpIonRes1 = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.fpScale = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.btn_SaveWaterProfile = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.rTextSw = new System.Windows.Forms.RichTextBox();
            this.panelpic_Graph = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.panelpic_Print = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.panelpic_Graph1 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.panelOnly7 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.cboUnit = new BRARERIX.EVLAREL.COMMON.Controls.ComboBox();
            this.panelOnly22 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.fpCost_0 = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.panelPass1 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.panelOnly9 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.fpResCapital_0 = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.panelOnly10 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.fpResOper_0 = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.panelPass2Title = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panelPass2 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.panelOnly12 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.fpResCapital1_0 = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.panelOnly13 = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.fpResOper1_0 = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            ((ISupportInitialize)(this.fpPassArrRes)).BeginInit();
            ((ISupportInitialize)(this.fpIonRes0)).BeginInit();
            ((ISupportInitialize)(this.fpIonRes1)).BeginInit();
            ((ISupportInitialize)(this.fpScale)).BeginInit();
            ((ISupportInitialize)(this.fpCost_0)).BeginInit();
            ((ISupportInitialize)(this.fpResCapital_0)).BeginInit();
            ((ISupportInitialize)(this.fpResOper_0)).BeginInit();
            ((ISupportInitialize)(this.fpResCapital1_0)).BeginInit();
            ((ISupportInitialize)(this.fpResOper1_0)).BeginInit();
            this.tabControlResult.SuspendLayout();
            this.tabesultScan.SuspendLayout();
            this.tabDiagram.SuspendLayout();
            this.tabCost.SuspendLayout();
            this.panelOnly1.SuspendLayout();
            this.panelOnly4.SuspendLayout();
            this.panelOnly2.SuspendLayout();
            this.panelOnly5.SuspendLayout();
            this.panelOnly3.SuspendLayout();
            this.panelOnly6.SuspendLayout();
            this.panelpic_Graph.SuspendLayout();
            this.panelpic_Print.SuspendLayout();
            this.panelpic_Graph1.SuspendLayout();
            this.panelOnly7.SuspendLayout();
            this.panelOnly22.SuspendLayout();
            this.panelPass1.SuspendLayout();
            this.panelOnly9.SuspendLayout();
            this.panelOnly10.SuspendLayout();
            this.panelPass2Title.SuspendLayout();
            this.panelPass2.SuspendLayout();
            this.panelOnly12.SuspendLayout();
            this.panelOnly13.SuspendLayout();
            base.SuspendLayout();
            this.fpPassArrRes_Sheet0 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "Pass1", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet0.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet0.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet0.ColumnHeader.Rows.Count = 2;
            this.fpPassArrRes_Sheet0.ColumnFooter.Visible = true;
            this.fpPassArrRes_Sheet0.ColumnFooter.RowCount = 1;
            this.fpPassArrRes_Sheet1 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "Pass2", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet1.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet1.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet1.ColumnHeader.Rows.Count = 2;
            this.fpPassArrRes_Sheet1.ColumnFooter.Visible = true;
            this.fpPassArrRes_Sheet1.ColumnFooter.RowCount = 1;
            this.fpPassArrRes_Sheet2 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P1S1", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet2.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet2.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet3 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P1S2", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet3.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet3.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet4 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P1S3", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet4.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet4.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet5 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P1S4", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet5.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet5.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet6 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P1S5", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet6.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet6.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet7 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P1S6", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet7.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet7.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet8 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P1S7", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet8.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet8.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet9 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P1S8", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet9.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet9.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet10 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P2S1", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet10.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet10.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet11 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P2S2", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet11.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet11.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet12 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P2S3", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet12.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet12.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet13 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P2S4", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet13.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet13.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet14 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P2S5", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet14.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet14.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet15 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P2S6", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet15.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet15.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet16 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P2S7", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet16.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet16.DataAutoSizeColumns = false;
            this.fpPassArrRes_Sheet17 = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpPassArrRes, "P2S8", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpPassArrRes_Sheet17.AutoGenerateColumns = true;
            this.fpPassArrRes_Sheet17.DataAutoSizeColumns = false;
            this.fpIonRes0_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpIonRes0, "IonRes0", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpIonRes0_Sv_IonAnalysis.AutoGenerateColumns = true;
            this.fpIonRes0_Sv_IonAnalysis.DataAutoSizeColumns = false;
            this.fpIonRes1_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpIonRes1, "IonRes1", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpIonRes1_Sv_IonAnalysis.AutoGenerateColumns = true;
            this.fpIonRes1_Sv_IonAnalysis.DataAutoSizeColumns = false;
            this.fpScale_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpScale, "Scale", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpScale_Sv_IonAnalysis.AutoGenerateColumns = true;
            this.fpScale_Sv_IonAnalysis.DataAutoSizeColumns = false;
            this.fpCost_0_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpCost_0, "Cost_0", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpCost_0_Sv_IonAnalysis.AutoGenerateColumns = true;
            this.fpCost_0_Sv_IonAnalysis.DataAutoSizeColumns = false;
            this.fpCost_0_Sv_IonAnalysis.ColumnFooter.Visible = true;
            this.fpCost_0_Sv_IonAnalysis.ColumnFooter.RowCount = 1;
            this.fpResCapital_0_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpResCapital_0, "ResCapital_0", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpResCapital_0_Sv_IonAnalysis.AutoGenerateColumns = true;
            this.fpResCapital_0_Sv_IonAnalysis.DataAutoSizeColumns = false;
            this.fpResCapital_0_Sv_IonAnalysis.ColumnFooter.Visible = true;
            this.fpResCapital_0_Sv_IonAnalysis.ColumnFooter.RowCount = 1;
            this.fpResOper_0_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpResOper_0, "ResOper_0", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpResOper_0_Sv_IonAnalysis.AutoGenerateColumns = true;
            this.fpResOper_0_Sv_IonAnalysis.DataAutoSizeColumns = false;
            this.fpResCapital1_0_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpResCapital1_0, "ResCapital1_0", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpResCapital1_0_Sv_IonAnalysis.AutoGenerateColumns = true;
            this.fpResCapital1_0_Sv_IonAnalysis.DataAutoSizeColumns = false;
            this.fpResCapital1_0_Sv_IonAnalysis.ColumnFooter.Visible = true;
            this.fpResCapital1_0_Sv_IonAnalysis.ColumnFooter.RowCount = 1;
            this.fpResOper1_0_Sv_IonAnalysis = new BRARERIX.EVLAREL.COMMON.Controls.SheetView(this.fpResOper1_0, "ResOper1_0", FarPoint.Win.Spread.OperationMode.ReadOnly, false);
            this.fpResOper1_0_Sv_IonAnalysis.AutoGenerateColumns = true;
            this.fpResOper1_0_Sv_IonAnalysis.DataAutoSizeColumns = false;
            // 
            // Column captions: each header gets its domain key as Tag and the key's English text
            // (Domain.English.txt). MInitializeResult translates the pass sheets' header-cell tags,
            // SpreadBinding the scale sheet's column-0 tag; the stage columns of the array sheets
            // ("Element n", "Total") are written by MInitializeResult.
            // 
            SetPassCaptions(this.fpPassArrRes_Sheet0);
            SetPassCaptions(this.fpPassArrRes_Sheet1);
            SetArrayCaptions(this.fpPassArrRes_Sheet2);
            SetArrayCaptions(this.fpPassArrRes_Sheet3);
            SetArrayCaptions(this.fpPassArrRes_Sheet4);
            SetArrayCaptions(this.fpPassArrRes_Sheet5);
            SetArrayCaptions(this.fpPassArrRes_Sheet6);
            SetArrayCaptions(this.fpPassArrRes_Sheet7);
            SetArrayCaptions(this.fpPassArrRes_Sheet8);
            SetArrayCaptions(this.fpPassArrRes_Sheet9);
            SetArrayCaptions(this.fpPassArrRes_Sheet10);
            SetArrayCaptions(this.fpPassArrRes_Sheet11);
            SetArrayCaptions(this.fpPassArrRes_Sheet12);
            SetArrayCaptions(this.fpPassArrRes_Sheet13);
            SetArrayCaptions(this.fpPassArrRes_Sheet14);
            SetArrayCaptions(this.fpPassArrRes_Sheet15);
            SetArrayCaptions(this.fpPassArrRes_Sheet16);
            SetArrayCaptions(this.fpPassArrRes_Sheet17);
            // fpIonRes0: COLUMN0 = the stream's check box (btn_SaveWaterProfile), COLUMN1 = stream, COLUMN2-14 = dtpMain rows 0-12.
            SetIonCaptions(this.fpIonRes0_Sv_IonAnalysis, 15, new string[] { "Na", "K", "NH4", "Ca", "Mg", "Fe", "Ba", "Sr", "Cl", "NO3", "SO4", "F", "Br" });
            // fpIonRes1: COLUMN2-17 = dtpMain rows 13-28 (COLUMN11-13 and 15 are hidden by SpreadBinding).
            SetIonCaptions(this.fpIonRes1_Sv_IonAnalysis, 18, new string[] { "PO4", "SiO2", "B", "B(OH)4", "B(OH)3", "HCO3", "CO3", "CO2", null, "Hardness", "Pressure", "Flow", null, "Temperature", null, null });
            SetColumnCaption(this.fpIonRes1_Sv_IonAnalysis, 10, "RESULTFORM.IONALK", "Alkalinity");
            SetColumnCaption(this.fpIonRes1_Sv_IonAnalysis, 14, "RESULTFORM.IONTDS", "TDS");
            SetColumnCaption(this.fpIonRes1_Sv_IonAnalysis, 16, "RESULTFORM.IONPH", "pH");
            SetColumnCaption(this.fpIonRes1_Sv_IonAnalysis, 17, "RESULTFORM.IONOSM", "Osmotic pressure");
            this.fpScale_Sv_IonAnalysis.ColumnCount = 2;
            SetColumnCaption(this.fpScale_Sv_IonAnalysis, 0, "RESULTSCAN.SS4C00", "Item");
            SetColumnCaption(this.fpScale_Sv_IonAnalysis, 1, "RESULTSCAN.SS4C01", "Concentrate");
            this.fpCost_0_Sv_IonAnalysis.ColumnCount = 4;
            SetColumnCaption(this.fpCost_0_Sv_IonAnalysis, 0, "RESULTFORM.ITEM", "Item");
            SetColumnCaption(this.fpCost_0_Sv_IonAnalysis, 1, "COST.CB02", "Pass 1");
            SetColumnCaption(this.fpCost_0_Sv_IonAnalysis, 2, "COST.CB03", "Pass 2");
            SetColumnCaption(this.fpCost_0_Sv_IonAnalysis, 3, "COST.REOC05", "Total");
            // Capital and operating sheets: COLUMN1 = one block, COLUMN2 = all blocks, COLUMN3 = per volume
            // (GCost.MCostHeaderSetUnit rewrites the COLUMN3 caption with the chosen cost unit).
            SetCostCaptions(this.fpResCapital_0_Sv_IonAnalysis, "COST.RT0C03", "Unit capital cost ($/m3)");
            SetCostCaptions(this.fpResCapital1_0_Sv_IonAnalysis, "COST.RT0C03", "Unit capital cost ($/m3)");
            SetCostCaptions(this.fpResOper_0_Sv_IonAnalysis, "COST.RP0C03", "Unit operating cost ($/m3)");
            SetCostCaptions(this.fpResOper1_0_Sv_IonAnalysis, "COST.RP0C03", "Unit operating cost ($/m3)");
            // 
            // tabControlResult
            // 
            this.tabControlResult.Controls.Add(this.tabesultScan);
            this.tabControlResult.Controls.Add(this.tabDiagram);
            this.tabControlResult.Controls.Add(this.tabCost);
            this.tabControlResult.Location = new System.Drawing.Point(0, 0);
            this.tabControlResult.Name = "tabControlResult";
            this.tabControlResult.Size = new System.Drawing.Size(1100, 760);
            this.tabControlResult.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // tabesultScan
            // 
            this.tabesultScan.Controls.Add(this.rTextSw);
            this.tabesultScan.Controls.Add(this.btn_SaveWaterProfile);
            this.tabesultScan.Controls.Add(this.fpScale);
            this.tabesultScan.Controls.Add(this.fpIonRes1);
            this.tabesultScan.Controls.Add(this.fpIonRes0);
            this.tabesultScan.Controls.Add(this.fpPassArrRes);
            this.tabesultScan.Controls.Add(this.panelOnly6);
            this.tabesultScan.Controls.Add(this.panelOnly3);
            this.tabesultScan.Controls.Add(this.panelOnly5);
            this.tabesultScan.Controls.Add(this.panelOnly2);
            this.tabesultScan.Controls.Add(this.panelOnly4);
            this.tabesultScan.Controls.Add(this.panelOnly1);
            this.tabesultScan.Name = "tabesultScan";
            this.tabesultScan.Tag = "RESULTFORM.TAB01";
            this.tabesultScan.Text = "Result Scan";
            this.tabesultScan.BackColor = System.Drawing.Color.White;
            this.tabesultScan.UseVisualStyleBackColor = false;
            // 
            // tabDiagram
            // 
            this.tabDiagram.Controls.Add(this.panelpic_Graph1);
            this.tabDiagram.Controls.Add(this.panelpic_Print);
            this.tabDiagram.Controls.Add(this.panelpic_Graph);
            this.tabDiagram.Name = "tabDiagram";
            this.tabDiagram.Tag = "RESULTFORM.TAB02";
            this.tabDiagram.Text = "Diagram";
            this.tabDiagram.BackColor = System.Drawing.Color.White;
            this.tabDiagram.UseVisualStyleBackColor = false;
            // 
            // tabCost
            // 
            this.tabCost.Controls.Add(this.panelPass2);
            this.tabCost.Controls.Add(this.panelPass2Title);
            this.tabCost.Controls.Add(this.panelPass1);
            this.tabCost.Controls.Add(this.fpCost_0);
            this.tabCost.Controls.Add(this.panelOnly22);
            this.tabCost.Controls.Add(this.panelOnly7);
            this.tabCost.Name = "tabCost";
            this.tabCost.Tag = "RESULTFORM.TAB03";
            this.tabCost.Text = "Cost";
            this.tabCost.BackColor = System.Drawing.Color.White;
            this.tabCost.UseVisualStyleBackColor = false;
            // 
            // btn_Print
            // 
            this.btn_Print.Location = new System.Drawing.Point(890, 767);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Size = new System.Drawing.Size(100, 27);
            this.btn_Print.BackColor = System.Drawing.Color.White;
            this.btn_Print.FormPrivilege = 0;
            this.btn_Print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Print.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Print.Tag = "RESULTFORM.BTNPRINT";
            this.btn_Print.Text = "Print";
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(995, 767);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(100, 27);
            this.btn_Close.BackColor = System.Drawing.Color.White;
            this.btn_Close.FormPrivilege = 0;
            this.btn_Close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_Close.Tag = "RESULTFORM.BTNCLOSE";
            this.btn_Close.Text = "Close";
            // 
            // panelOnly1
            // 
            this.panelOnly1.Controls.Add(this.btn_Arr2_28);
            this.panelOnly1.Controls.Add(this.btn_Arr2_27);
            this.panelOnly1.Controls.Add(this.btn_Arr2_26);
            this.panelOnly1.Controls.Add(this.btn_Arr2_25);
            this.panelOnly1.Controls.Add(this.btn_Arr2_24);
            this.panelOnly1.Controls.Add(this.btn_Arr2_23);
            this.panelOnly1.Controls.Add(this.btn_Arr2_22);
            this.panelOnly1.Controls.Add(this.btn_Arr2_21);
            this.panelOnly1.Controls.Add(this.btn_Pass2);
            this.panelOnly1.Controls.Add(this.btn_Arr1_18);
            this.panelOnly1.Controls.Add(this.btn_Arr1_17);
            this.panelOnly1.Controls.Add(this.btn_Arr1_16);
            this.panelOnly1.Controls.Add(this.btn_Arr1_15);
            this.panelOnly1.Controls.Add(this.btn_Arr1_14);
            this.panelOnly1.Controls.Add(this.btn_Arr1_13);
            this.panelOnly1.Controls.Add(this.btn_Arr1_12);
            this.panelOnly1.Controls.Add(this.btn_Arr1_11);
            this.panelOnly1.Controls.Add(this.btn_Pass1);
            this.panelOnly1.Location = new System.Drawing.Point(5, 5);
            this.panelOnly1.Name = "panelOnly1";
            this.panelOnly1.Size = new System.Drawing.Size(150, 725);
            this.panelOnly1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // btn_Pass1
            // 
            this.btn_Pass1.Location = new System.Drawing.Point(5, 5);
            this.btn_Pass1.Name = "btn_Pass1";
            this.btn_Pass1.Size = new System.Drawing.Size(138, 26);
            this.btn_Pass1.BackColor = System.Drawing.Color.White;
            this.btn_Pass1.FormPrivilege = 0;
            this.btn_Pass1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Pass1.Tag = "RESULTFORM.BTNPASS1";
            this.btn_Pass1.Text = "Pass 1";
            // 
            // btn_Arr1_11
            // 
            this.btn_Arr1_11.Location = new System.Drawing.Point(15, 35);
            this.btn_Arr1_11.Name = "btn_Arr1_11";
            this.btn_Arr1_11.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr1_11.BackColor = System.Drawing.Color.White;
            this.btn_Arr1_11.FormPrivilege = 0;
            this.btn_Arr1_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr1_11.Tag = "RESULTFORM.BTNSTAGE11";
            this.btn_Arr1_11.Text = "Stage 1";
            // 
            // btn_Arr1_12
            // 
            this.btn_Arr1_12.Location = new System.Drawing.Point(15, 65);
            this.btn_Arr1_12.Name = "btn_Arr1_12";
            this.btn_Arr1_12.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr1_12.BackColor = System.Drawing.Color.White;
            this.btn_Arr1_12.FormPrivilege = 0;
            this.btn_Arr1_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr1_12.Tag = "RESULTFORM.BTNSTAGE12";
            this.btn_Arr1_12.Text = "Stage 2";
            // 
            // btn_Arr1_13
            // 
            this.btn_Arr1_13.Location = new System.Drawing.Point(15, 95);
            this.btn_Arr1_13.Name = "btn_Arr1_13";
            this.btn_Arr1_13.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr1_13.BackColor = System.Drawing.Color.White;
            this.btn_Arr1_13.FormPrivilege = 0;
            this.btn_Arr1_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr1_13.Tag = "RESULTFORM.BTNSTAGE13";
            this.btn_Arr1_13.Text = "Stage 3";
            // 
            // btn_Arr1_14
            // 
            this.btn_Arr1_14.Location = new System.Drawing.Point(15, 125);
            this.btn_Arr1_14.Name = "btn_Arr1_14";
            this.btn_Arr1_14.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr1_14.BackColor = System.Drawing.Color.White;
            this.btn_Arr1_14.FormPrivilege = 0;
            this.btn_Arr1_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr1_14.Tag = "RESULTFORM.BTNSTAGE14";
            this.btn_Arr1_14.Text = "Stage 4";
            // 
            // btn_Arr1_15
            // 
            this.btn_Arr1_15.Location = new System.Drawing.Point(15, 155);
            this.btn_Arr1_15.Name = "btn_Arr1_15";
            this.btn_Arr1_15.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr1_15.BackColor = System.Drawing.Color.White;
            this.btn_Arr1_15.FormPrivilege = 0;
            this.btn_Arr1_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr1_15.Tag = "RESULTFORM.BTNSTAGE15";
            this.btn_Arr1_15.Text = "Stage 5";
            // 
            // btn_Arr1_16
            // 
            this.btn_Arr1_16.Location = new System.Drawing.Point(15, 185);
            this.btn_Arr1_16.Name = "btn_Arr1_16";
            this.btn_Arr1_16.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr1_16.BackColor = System.Drawing.Color.White;
            this.btn_Arr1_16.FormPrivilege = 0;
            this.btn_Arr1_16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr1_16.Tag = "RESULTFORM.BTNSTAGE16";
            this.btn_Arr1_16.Text = "Stage 6";
            // 
            // btn_Arr1_17
            // 
            this.btn_Arr1_17.Location = new System.Drawing.Point(15, 215);
            this.btn_Arr1_17.Name = "btn_Arr1_17";
            this.btn_Arr1_17.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr1_17.BackColor = System.Drawing.Color.White;
            this.btn_Arr1_17.FormPrivilege = 0;
            this.btn_Arr1_17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr1_17.Tag = "RESULTFORM.BTNSTAGE17";
            this.btn_Arr1_17.Text = "Stage 7";
            // 
            // btn_Arr1_18
            // 
            this.btn_Arr1_18.Location = new System.Drawing.Point(15, 245);
            this.btn_Arr1_18.Name = "btn_Arr1_18";
            this.btn_Arr1_18.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr1_18.BackColor = System.Drawing.Color.White;
            this.btn_Arr1_18.FormPrivilege = 0;
            this.btn_Arr1_18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr1_18.Tag = "RESULTFORM.BTNSTAGE18";
            this.btn_Arr1_18.Text = "Stage 8";
            // 
            // btn_Pass2
            // 
            this.btn_Pass2.Location = new System.Drawing.Point(5, 283);
            this.btn_Pass2.Name = "btn_Pass2";
            this.btn_Pass2.Size = new System.Drawing.Size(138, 26);
            this.btn_Pass2.BackColor = System.Drawing.Color.White;
            this.btn_Pass2.FormPrivilege = 0;
            this.btn_Pass2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Pass2.Tag = "RESULTFORM.BTNPASS2";
            this.btn_Pass2.Text = "Pass 2";
            // 
            // btn_Arr2_21
            // 
            this.btn_Arr2_21.Location = new System.Drawing.Point(15, 313);
            this.btn_Arr2_21.Name = "btn_Arr2_21";
            this.btn_Arr2_21.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr2_21.BackColor = System.Drawing.Color.White;
            this.btn_Arr2_21.FormPrivilege = 0;
            this.btn_Arr2_21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr2_21.Tag = "RESULTFORM.BTNSTAGE21";
            this.btn_Arr2_21.Text = "Stage 1";
            // 
            // btn_Arr2_22
            // 
            this.btn_Arr2_22.Location = new System.Drawing.Point(15, 343);
            this.btn_Arr2_22.Name = "btn_Arr2_22";
            this.btn_Arr2_22.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr2_22.BackColor = System.Drawing.Color.White;
            this.btn_Arr2_22.FormPrivilege = 0;
            this.btn_Arr2_22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr2_22.Tag = "RESULTFORM.BTNSTAGE22";
            this.btn_Arr2_22.Text = "Stage 2";
            // 
            // btn_Arr2_23
            // 
            this.btn_Arr2_23.Location = new System.Drawing.Point(15, 373);
            this.btn_Arr2_23.Name = "btn_Arr2_23";
            this.btn_Arr2_23.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr2_23.BackColor = System.Drawing.Color.White;
            this.btn_Arr2_23.FormPrivilege = 0;
            this.btn_Arr2_23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr2_23.Tag = "RESULTFORM.BTNSTAGE23";
            this.btn_Arr2_23.Text = "Stage 3";
            // 
            // btn_Arr2_24
            // 
            this.btn_Arr2_24.Location = new System.Drawing.Point(15, 403);
            this.btn_Arr2_24.Name = "btn_Arr2_24";
            this.btn_Arr2_24.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr2_24.BackColor = System.Drawing.Color.White;
            this.btn_Arr2_24.FormPrivilege = 0;
            this.btn_Arr2_24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr2_24.Tag = "RESULTFORM.BTNSTAGE24";
            this.btn_Arr2_24.Text = "Stage 4";
            // 
            // btn_Arr2_25
            // 
            this.btn_Arr2_25.Location = new System.Drawing.Point(15, 433);
            this.btn_Arr2_25.Name = "btn_Arr2_25";
            this.btn_Arr2_25.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr2_25.BackColor = System.Drawing.Color.White;
            this.btn_Arr2_25.FormPrivilege = 0;
            this.btn_Arr2_25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr2_25.Tag = "RESULTFORM.BTNSTAGE25";
            this.btn_Arr2_25.Text = "Stage 5";
            // 
            // btn_Arr2_26
            // 
            this.btn_Arr2_26.Location = new System.Drawing.Point(15, 463);
            this.btn_Arr2_26.Name = "btn_Arr2_26";
            this.btn_Arr2_26.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr2_26.BackColor = System.Drawing.Color.White;
            this.btn_Arr2_26.FormPrivilege = 0;
            this.btn_Arr2_26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr2_26.Tag = "RESULTFORM.BTNSTAGE26";
            this.btn_Arr2_26.Text = "Stage 6";
            // 
            // btn_Arr2_27
            // 
            this.btn_Arr2_27.Location = new System.Drawing.Point(15, 493);
            this.btn_Arr2_27.Name = "btn_Arr2_27";
            this.btn_Arr2_27.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr2_27.BackColor = System.Drawing.Color.White;
            this.btn_Arr2_27.FormPrivilege = 0;
            this.btn_Arr2_27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr2_27.Tag = "RESULTFORM.BTNSTAGE27";
            this.btn_Arr2_27.Text = "Stage 7";
            // 
            // btn_Arr2_28
            // 
            this.btn_Arr2_28.Location = new System.Drawing.Point(15, 523);
            this.btn_Arr2_28.Name = "btn_Arr2_28";
            this.btn_Arr2_28.Size = new System.Drawing.Size(128, 26);
            this.btn_Arr2_28.BackColor = System.Drawing.Color.White;
            this.btn_Arr2_28.FormPrivilege = 0;
            this.btn_Arr2_28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Arr2_28.Tag = "RESULTFORM.BTNSTAGE28";
            this.btn_Arr2_28.Text = "Stage 8";
            // 
            // panelOnly4
            // 
            this.panelOnly4.Controls.Add(this.lblSystemData0);
            this.panelOnly4.Controls.Add(this.label5);
            this.panelOnly4.Location = new System.Drawing.Point(160, 5);
            this.panelOnly4.Name = "panelOnly4";
            this.panelOnly4.Size = new System.Drawing.Size(460, 24);
            this.panelOnly4.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(4, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 16);
            this.label5.Text = "■";
            this.label5.AutoSize = false;
            // 
            // lblSystemData0
            // 
            this.lblSystemData0.Location = new System.Drawing.Point(20, 4);
            this.lblSystemData0.Name = "lblSystemData0";
            this.lblSystemData0.Size = new System.Drawing.Size(300, 16);
            this.lblSystemData0.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSystemData0.Tag = "RESULTFORM.SYSDATA";
            this.lblSystemData0.Text = "System Data";
            this.lblSystemData0.AutoSize = false;
            // 
            // panelOnly2
            // 
            this.panelOnly2.Controls.Add(this.btn_ErrWarn);
            this.panelOnly2.Controls.Add(this.imgResTempUnit0);
            this.panelOnly2.Controls.Add(this.mskSysRes10);
            this.panelOnly2.Controls.Add(this.imgResScan4);
            this.panelOnly2.Controls.Add(this.imgResPercent0);
            this.panelOnly2.Controls.Add(this.mskSysRes0);
            this.panelOnly2.Controls.Add(this.imgResScan3);
            this.panelOnly2.Controls.Add(this.imgResPressUnit2);
            this.panelOnly2.Controls.Add(this.mskSysRes9);
            this.panelOnly2.Controls.Add(this.imgResIonUnit2);
            this.panelOnly2.Controls.Add(this.mskSysRes8);
            this.panelOnly2.Controls.Add(this.imgResFlowUnit2);
            this.panelOnly2.Controls.Add(this.mskSysRes7);
            this.panelOnly2.Controls.Add(this.imgResScan2);
            this.panelOnly2.Controls.Add(this.imgResPressUnit1);
            this.panelOnly2.Controls.Add(this.mskSysRes6);
            this.panelOnly2.Controls.Add(this.imgResIonUnit1);
            this.panelOnly2.Controls.Add(this.mskSysRes5);
            this.panelOnly2.Controls.Add(this.imgResFlowUnit1);
            this.panelOnly2.Controls.Add(this.mskSysRes4);
            this.panelOnly2.Controls.Add(this.imgResScan1);
            this.panelOnly2.Controls.Add(this.imgResPressUnit0);
            this.panelOnly2.Controls.Add(this.mskSysRes3);
            this.panelOnly2.Controls.Add(this.imgResIonUnit0);
            this.panelOnly2.Controls.Add(this.mskSysRes2);
            this.panelOnly2.Controls.Add(this.imgResFlowUnit0);
            this.panelOnly2.Controls.Add(this.mskSysRes1);
            this.panelOnly2.Controls.Add(this.imgResScan0);
            this.panelOnly2.Location = new System.Drawing.Point(160, 30);
            this.panelOnly2.Name = "panelOnly2";
            this.panelOnly2.Size = new System.Drawing.Size(460, 176);
            this.panelOnly2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOnly2.BackColor = System.Drawing.Color.White;
            // 
            // imgResScan0
            // 
            this.imgResScan0.Location = new System.Drawing.Point(4, 8);
            this.imgResScan0.Name = "imgResScan0";
            this.imgResScan0.Size = new System.Drawing.Size(100, 18);
            this.imgResScan0.ReadOnly = true;
            this.imgResScan0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan0.TabStop = false;
            this.imgResScan0.BackColor = System.Drawing.Color.White;
            this.imgResScan0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan0.Tag = "RESULTFORM.SYSFEED";
            this.imgResScan0.Text = "Feed";
            // 
            // mskSysRes1
            // 
            this.mskSysRes1.Location = new System.Drawing.Point(108, 5);
            this.mskSysRes1.Name = "mskSysRes1";
            this.mskSysRes1.Size = new System.Drawing.Size(62, 21);
            this.mskSysRes1.ReadOnly = true;
            this.mskSysRes1.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskSysRes1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSysRes1.TabStop = false;
            this.mskSysRes1.Text = "";
            // 
            // imgResFlowUnit0
            // 
            this.imgResFlowUnit0.Location = new System.Drawing.Point(172, 8);
            this.imgResFlowUnit0.Name = "imgResFlowUnit0";
            this.imgResFlowUnit0.Size = new System.Drawing.Size(52, 18);
            this.imgResFlowUnit0.ReadOnly = true;
            this.imgResFlowUnit0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFlowUnit0.TabStop = false;
            this.imgResFlowUnit0.BackColor = System.Drawing.Color.White;
            this.imgResFlowUnit0.Text = "";
            // 
            // mskSysRes2
            // 
            this.mskSysRes2.Location = new System.Drawing.Point(230, 5);
            this.mskSysRes2.Name = "mskSysRes2";
            this.mskSysRes2.Size = new System.Drawing.Size(62, 21);
            this.mskSysRes2.ReadOnly = true;
            this.mskSysRes2.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskSysRes2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSysRes2.TabStop = false;
            this.mskSysRes2.Text = "";
            // 
            // imgResIonUnit0
            // 
            this.imgResIonUnit0.Location = new System.Drawing.Point(294, 8);
            this.imgResIonUnit0.Name = "imgResIonUnit0";
            this.imgResIonUnit0.Size = new System.Drawing.Size(42, 18);
            this.imgResIonUnit0.ReadOnly = true;
            this.imgResIonUnit0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResIonUnit0.TabStop = false;
            this.imgResIonUnit0.BackColor = System.Drawing.Color.White;
            this.imgResIonUnit0.Text = "mg/L";
            // 
            // mskSysRes3
            // 
            this.mskSysRes3.Location = new System.Drawing.Point(342, 5);
            this.mskSysRes3.Name = "mskSysRes3";
            this.mskSysRes3.Size = new System.Drawing.Size(62, 21);
            this.mskSysRes3.ReadOnly = true;
            this.mskSysRes3.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskSysRes3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSysRes3.TabStop = false;
            this.mskSysRes3.Text = "";
            // 
            // imgResPressUnit0
            // 
            this.imgResPressUnit0.Location = new System.Drawing.Point(406, 8);
            this.imgResPressUnit0.Name = "imgResPressUnit0";
            this.imgResPressUnit0.Size = new System.Drawing.Size(40, 18);
            this.imgResPressUnit0.ReadOnly = true;
            this.imgResPressUnit0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPressUnit0.TabStop = false;
            this.imgResPressUnit0.BackColor = System.Drawing.Color.White;
            this.imgResPressUnit0.Text = "";
            // 
            // imgResScan1
            // 
            this.imgResScan1.Location = new System.Drawing.Point(4, 33);
            this.imgResScan1.Name = "imgResScan1";
            this.imgResScan1.Size = new System.Drawing.Size(100, 18);
            this.imgResScan1.ReadOnly = true;
            this.imgResScan1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan1.TabStop = false;
            this.imgResScan1.BackColor = System.Drawing.Color.White;
            this.imgResScan1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan1.Tag = "RESULTFORM.SYSPERM";
            this.imgResScan1.Text = "Permeate";
            // 
            // mskSysRes4
            // 
            this.mskSysRes4.Location = new System.Drawing.Point(108, 30);
            this.mskSysRes4.Name = "mskSysRes4";
            this.mskSysRes4.Size = new System.Drawing.Size(62, 21);
            this.mskSysRes4.ReadOnly = true;
            this.mskSysRes4.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskSysRes4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSysRes4.TabStop = false;
            this.mskSysRes4.Text = "";
            // 
            // imgResFlowUnit1
            // 
            this.imgResFlowUnit1.Location = new System.Drawing.Point(172, 33);
            this.imgResFlowUnit1.Name = "imgResFlowUnit1";
            this.imgResFlowUnit1.Size = new System.Drawing.Size(52, 18);
            this.imgResFlowUnit1.ReadOnly = true;
            this.imgResFlowUnit1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFlowUnit1.TabStop = false;
            this.imgResFlowUnit1.BackColor = System.Drawing.Color.White;
            this.imgResFlowUnit1.Text = "";
            // 
            // mskSysRes5
            // 
            this.mskSysRes5.Location = new System.Drawing.Point(230, 30);
            this.mskSysRes5.Name = "mskSysRes5";
            this.mskSysRes5.Size = new System.Drawing.Size(62, 21);
            this.mskSysRes5.ReadOnly = true;
            this.mskSysRes5.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskSysRes5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSysRes5.TabStop = false;
            this.mskSysRes5.Text = "";
            // 
            // imgResIonUnit1
            // 
            this.imgResIonUnit1.Location = new System.Drawing.Point(294, 33);
            this.imgResIonUnit1.Name = "imgResIonUnit1";
            this.imgResIonUnit1.Size = new System.Drawing.Size(42, 18);
            this.imgResIonUnit1.ReadOnly = true;
            this.imgResIonUnit1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResIonUnit1.TabStop = false;
            this.imgResIonUnit1.BackColor = System.Drawing.Color.White;
            this.imgResIonUnit1.Text = "mg/L";
            // 
            // mskSysRes6
            // 
            this.mskSysRes6.Location = new System.Drawing.Point(342, 30);
            this.mskSysRes6.Name = "mskSysRes6";
            this.mskSysRes6.Size = new System.Drawing.Size(62, 21);
            this.mskSysRes6.ReadOnly = true;
            this.mskSysRes6.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskSysRes6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSysRes6.TabStop = false;
            this.mskSysRes6.Text = "";
            // 
            // imgResPressUnit1
            // 
            this.imgResPressUnit1.Location = new System.Drawing.Point(406, 33);
            this.imgResPressUnit1.Name = "imgResPressUnit1";
            this.imgResPressUnit1.Size = new System.Drawing.Size(40, 18);
            this.imgResPressUnit1.ReadOnly = true;
            this.imgResPressUnit1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPressUnit1.TabStop = false;
            this.imgResPressUnit1.BackColor = System.Drawing.Color.White;
            this.imgResPressUnit1.Text = "";
            // 
            // imgResScan2
            // 
            this.imgResScan2.Location = new System.Drawing.Point(4, 58);
            this.imgResScan2.Name = "imgResScan2";
            this.imgResScan2.Size = new System.Drawing.Size(100, 18);
            this.imgResScan2.ReadOnly = true;
            this.imgResScan2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan2.TabStop = false;
            this.imgResScan2.BackColor = System.Drawing.Color.White;
            this.imgResScan2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan2.Tag = "RESULTFORM.SYSCONC";
            this.imgResScan2.Text = "Concentrate";
            // 
            // mskSysRes7
            // 
            this.mskSysRes7.Location = new System.Drawing.Point(108, 55);
            this.mskSysRes7.Name = "mskSysRes7";
            this.mskSysRes7.Size = new System.Drawing.Size(62, 21);
            this.mskSysRes7.ReadOnly = true;
            this.mskSysRes7.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskSysRes7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSysRes7.TabStop = false;
            this.mskSysRes7.Text = "";
            // 
            // imgResFlowUnit2
            // 
            this.imgResFlowUnit2.Location = new System.Drawing.Point(172, 58);
            this.imgResFlowUnit2.Name = "imgResFlowUnit2";
            this.imgResFlowUnit2.Size = new System.Drawing.Size(52, 18);
            this.imgResFlowUnit2.ReadOnly = true;
            this.imgResFlowUnit2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFlowUnit2.TabStop = false;
            this.imgResFlowUnit2.BackColor = System.Drawing.Color.White;
            this.imgResFlowUnit2.Text = "";
            // 
            // mskSysRes8
            // 
            this.mskSysRes8.Location = new System.Drawing.Point(230, 55);
            this.mskSysRes8.Name = "mskSysRes8";
            this.mskSysRes8.Size = new System.Drawing.Size(62, 21);
            this.mskSysRes8.ReadOnly = true;
            this.mskSysRes8.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskSysRes8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSysRes8.TabStop = false;
            this.mskSysRes8.Text = "";
            // 
            // imgResIonUnit2
            // 
            this.imgResIonUnit2.Location = new System.Drawing.Point(294, 58);
            this.imgResIonUnit2.Name = "imgResIonUnit2";
            this.imgResIonUnit2.Size = new System.Drawing.Size(42, 18);
            this.imgResIonUnit2.ReadOnly = true;
            this.imgResIonUnit2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResIonUnit2.TabStop = false;
            this.imgResIonUnit2.BackColor = System.Drawing.Color.White;
            this.imgResIonUnit2.Text = "mg/L";
            // 
            // mskSysRes9
            // 
            this.mskSysRes9.Location = new System.Drawing.Point(342, 55);
            this.mskSysRes9.Name = "mskSysRes9";
            this.mskSysRes9.Size = new System.Drawing.Size(62, 21);
            this.mskSysRes9.ReadOnly = true;
            this.mskSysRes9.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskSysRes9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSysRes9.TabStop = false;
            this.mskSysRes9.Text = "";
            // 
            // imgResPressUnit2
            // 
            this.imgResPressUnit2.Location = new System.Drawing.Point(406, 58);
            this.imgResPressUnit2.Name = "imgResPressUnit2";
            this.imgResPressUnit2.Size = new System.Drawing.Size(40, 18);
            this.imgResPressUnit2.ReadOnly = true;
            this.imgResPressUnit2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPressUnit2.TabStop = false;
            this.imgResPressUnit2.BackColor = System.Drawing.Color.White;
            this.imgResPressUnit2.Text = "";
            // 
            // imgResScan3
            // 
            this.imgResScan3.Location = new System.Drawing.Point(4, 83);
            this.imgResScan3.Name = "imgResScan3";
            this.imgResScan3.Size = new System.Drawing.Size(100, 18);
            this.imgResScan3.ReadOnly = true;
            this.imgResScan3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan3.TabStop = false;
            this.imgResScan3.BackColor = System.Drawing.Color.White;
            this.imgResScan3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan3.Tag = "RESULTFORM.SYSRECOV";
            this.imgResScan3.Text = "Recovery";
            // 
            // mskSysRes0
            // 
            this.mskSysRes0.Location = new System.Drawing.Point(108, 80);
            this.mskSysRes0.Name = "mskSysRes0";
            this.mskSysRes0.Size = new System.Drawing.Size(62, 21);
            this.mskSysRes0.ReadOnly = true;
            this.mskSysRes0.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskSysRes0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSysRes0.TabStop = false;
            this.mskSysRes0.Text = "";
            // 
            // imgResPercent0
            // 
            this.imgResPercent0.Location = new System.Drawing.Point(172, 83);
            this.imgResPercent0.Name = "imgResPercent0";
            this.imgResPercent0.Size = new System.Drawing.Size(40, 18);
            this.imgResPercent0.ReadOnly = true;
            this.imgResPercent0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPercent0.TabStop = false;
            this.imgResPercent0.BackColor = System.Drawing.Color.White;
            this.imgResPercent0.Text = "%";
            // 
            // imgResScan4
            // 
            this.imgResScan4.Location = new System.Drawing.Point(222, 83);
            this.imgResScan4.Name = "imgResScan4";
            this.imgResScan4.Size = new System.Drawing.Size(110, 18);
            this.imgResScan4.ReadOnly = true;
            this.imgResScan4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan4.TabStop = false;
            this.imgResScan4.BackColor = System.Drawing.Color.White;
            this.imgResScan4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan4.Tag = "RESULTFORM.SYSTEMP";
            this.imgResScan4.Text = "Temperature";
            // 
            // mskSysRes10
            // 
            this.mskSysRes10.Location = new System.Drawing.Point(336, 80);
            this.mskSysRes10.Name = "mskSysRes10";
            this.mskSysRes10.Size = new System.Drawing.Size(62, 21);
            this.mskSysRes10.ReadOnly = true;
            this.mskSysRes10.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskSysRes10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskSysRes10.TabStop = false;
            this.mskSysRes10.Text = "";
            // 
            // imgResTempUnit0
            // 
            this.imgResTempUnit0.Location = new System.Drawing.Point(400, 83);
            this.imgResTempUnit0.Name = "imgResTempUnit0";
            this.imgResTempUnit0.Size = new System.Drawing.Size(40, 18);
            this.imgResTempUnit0.ReadOnly = true;
            this.imgResTempUnit0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResTempUnit0.TabStop = false;
            this.imgResTempUnit0.BackColor = System.Drawing.Color.White;
            this.imgResTempUnit0.Text = "";
            // 
            // btn_ErrWarn
            // 
            this.btn_ErrWarn.Location = new System.Drawing.Point(4, 107);
            this.btn_ErrWarn.Name = "btn_ErrWarn";
            this.btn_ErrWarn.Size = new System.Drawing.Size(448, 26);
            this.btn_ErrWarn.BackColor = System.Drawing.Color.FromArgb(255, 250, 230);
            this.btn_ErrWarn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ErrWarn.Text = "Errors / Warnings";
            // 
            // panelOnly5
            // 
            this.panelOnly5.Controls.Add(this.imgSystemData1);
            this.panelOnly5.Controls.Add(this.label8);
            this.panelOnly5.Location = new System.Drawing.Point(625, 5);
            this.panelOnly5.Name = "panelOnly5";
            this.panelOnly5.Size = new System.Drawing.Size(460, 24);
            this.panelOnly5.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(4, 4);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 16);
            this.label8.Text = "■";
            this.label8.AutoSize = false;
            // 
            // imgSystemData1
            // 
            this.imgSystemData1.Location = new System.Drawing.Point(20, 4);
            this.imgSystemData1.Name = "imgSystemData1";
            this.imgSystemData1.Size = new System.Drawing.Size(300, 16);
            this.imgSystemData1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.imgSystemData1.Text = "Pass1 Data";
            this.imgSystemData1.AutoSize = false;
            // 
            // panelOnly3
            // 
            this.panelOnly3.Controls.Add(this.imgPassRes29);
            this.panelOnly3.Controls.Add(this.imgResSoft);
            this.panelOnly3.Controls.Add(this.lblSoftening);
            this.panelOnly3.Controls.Add(this.imgResIonUnit10);
            this.panelOnly3.Controls.Add(this.mskPassRes27);
            this.panelOnly3.Controls.Add(this.imgDoseIon);
            this.panelOnly3.Controls.Add(this.imgResScan19);
            this.panelOnly3.Controls.Add(this.imgResFlowUnit10);
            this.panelOnly3.Controls.Add(this.mskPassRes30);
            this.panelOnly3.Controls.Add(this.imgResScan21);
            this.panelOnly3.Controls.Add(this.imgResTempUnit1);
            this.panelOnly3.Controls.Add(this.mskPassRes28);
            this.panelOnly3.Controls.Add(this.imgResScan20);
            this.panelOnly3.Controls.Add(this.imgResFluxUnit0);
            this.panelOnly3.Controls.Add(this.mskPassRes26);
            this.panelOnly3.Controls.Add(this.imgResScan17);
            this.panelOnly3.Controls.Add(this.imgResScanUnit2);
            this.panelOnly3.Controls.Add(this.mskPassRes25);
            this.panelOnly3.Controls.Add(this.imgResScan16);
            this.panelOnly3.Controls.Add(this.imgResScanUnit1);
            this.panelOnly3.Controls.Add(this.mskPassRes24);
            this.panelOnly3.Controls.Add(this.imgResScan15);
            this.panelOnly3.Controls.Add(this.imgResScanUnit0);
            this.panelOnly3.Controls.Add(this.mskPassRes23);
            this.panelOnly3.Controls.Add(this.imgResScan14);
            this.panelOnly3.Controls.Add(this.imgResPercent2);
            this.panelOnly3.Controls.Add(this.mskPassRes22);
            this.panelOnly3.Controls.Add(this.imgResScan13);
            this.panelOnly3.Controls.Add(this.imgResPercent1);
            this.panelOnly3.Controls.Add(this.mskPassRes0);
            this.panelOnly3.Controls.Add(this.imgResScan12);
            this.panelOnly3.Controls.Add(this.imgResPressUnit9);
            this.panelOnly3.Controls.Add(this.mskPassRes21);
            this.panelOnly3.Controls.Add(this.imgResIonUnit9);
            this.panelOnly3.Controls.Add(this.mskPassRes20);
            this.panelOnly3.Controls.Add(this.imgResFlowUnit9);
            this.panelOnly3.Controls.Add(this.mskPassRes19);
            this.panelOnly3.Controls.Add(this.imgResScan11);
            this.panelOnly3.Controls.Add(this.imgResPressUnit8);
            this.panelOnly3.Controls.Add(this.mskPassRes18);
            this.panelOnly3.Controls.Add(this.imgResIonUnit8);
            this.panelOnly3.Controls.Add(this.mskPassRes17);
            this.panelOnly3.Controls.Add(this.imgResFlowUnit8);
            this.panelOnly3.Controls.Add(this.mskPassRes16);
            this.panelOnly3.Controls.Add(this.imgResScan10);
            this.panelOnly3.Controls.Add(this.imgResPressUnit7);
            this.panelOnly3.Controls.Add(this.mskPassRes9);
            this.panelOnly3.Controls.Add(this.imgResIonUnit7);
            this.panelOnly3.Controls.Add(this.mskPassRes8);
            this.panelOnly3.Controls.Add(this.imgResFlowUnit7);
            this.panelOnly3.Controls.Add(this.mskPassRes7);
            this.panelOnly3.Controls.Add(this.imgResScan9);
            this.panelOnly3.Controls.Add(this.imgResPressUnit6);
            this.panelOnly3.Controls.Add(this.mskPassRes6);
            this.panelOnly3.Controls.Add(this.imgResIonUnit6);
            this.panelOnly3.Controls.Add(this.mskPassRes5);
            this.panelOnly3.Controls.Add(this.imgResFlowUnit6);
            this.panelOnly3.Controls.Add(this.mskPassRes4);
            this.panelOnly3.Controls.Add(this.imgResScan8);
            this.panelOnly3.Controls.Add(this.imgResPressUnit5);
            this.panelOnly3.Controls.Add(this.mskPassRes15);
            this.panelOnly3.Controls.Add(this.imgResIonUnit5);
            this.panelOnly3.Controls.Add(this.mskPassRes14);
            this.panelOnly3.Controls.Add(this.imgResFlowUnit5);
            this.panelOnly3.Controls.Add(this.mskPassRes13);
            this.panelOnly3.Controls.Add(this.imgResScan7);
            this.panelOnly3.Controls.Add(this.imgResPressUnit4);
            this.panelOnly3.Controls.Add(this.mskPassRes3);
            this.panelOnly3.Controls.Add(this.imgResIonUnit4);
            this.panelOnly3.Controls.Add(this.mskPassRes2);
            this.panelOnly3.Controls.Add(this.imgResFlowUnit4);
            this.panelOnly3.Controls.Add(this.mskPassRes1);
            this.panelOnly3.Controls.Add(this.imgResScan6);
            this.panelOnly3.Controls.Add(this.imgResPressUnit3);
            this.panelOnly3.Controls.Add(this.mskPassRes12);
            this.panelOnly3.Controls.Add(this.imgResIonUnit3);
            this.panelOnly3.Controls.Add(this.mskPassRes11);
            this.panelOnly3.Controls.Add(this.imgResFlowUnit3);
            this.panelOnly3.Controls.Add(this.mskPassRes10);
            this.panelOnly3.Controls.Add(this.imgResScan5);
            this.panelOnly3.Location = new System.Drawing.Point(625, 30);
            this.panelOnly3.Name = "panelOnly3";
            this.panelOnly3.Size = new System.Drawing.Size(460, 330);
            this.panelOnly3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOnly3.BackColor = System.Drawing.Color.White;
            // 
            // imgResScan5
            // 
            this.imgResScan5.Location = new System.Drawing.Point(4, 8);
            this.imgResScan5.Name = "imgResScan5";
            this.imgResScan5.Size = new System.Drawing.Size(100, 18);
            this.imgResScan5.ReadOnly = true;
            this.imgResScan5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan5.TabStop = false;
            this.imgResScan5.BackColor = System.Drawing.Color.White;
            this.imgResScan5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan5.Tag = "RESULTFORM.PFEED";
            this.imgResScan5.Text = "Feed";
            // 
            // mskPassRes10
            // 
            this.mskPassRes10.Location = new System.Drawing.Point(108, 80);
            this.mskPassRes10.Name = "mskPassRes10";
            this.mskPassRes10.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes10.ReadOnly = true;
            this.mskPassRes10.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes10.TabStop = false;
            this.mskPassRes10.Text = "";
            // 
            // imgResFlowUnit3
            // 
            this.imgResFlowUnit3.Location = new System.Drawing.Point(172, 8);
            this.imgResFlowUnit3.Name = "imgResFlowUnit3";
            this.imgResFlowUnit3.Size = new System.Drawing.Size(52, 18);
            this.imgResFlowUnit3.ReadOnly = true;
            this.imgResFlowUnit3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFlowUnit3.TabStop = false;
            this.imgResFlowUnit3.BackColor = System.Drawing.Color.White;
            this.imgResFlowUnit3.Text = "";
            // 
            // mskPassRes11
            // 
            this.mskPassRes11.Location = new System.Drawing.Point(230, 80);
            this.mskPassRes11.Name = "mskPassRes11";
            this.mskPassRes11.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes11.ReadOnly = true;
            this.mskPassRes11.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes11.TabStop = false;
            this.mskPassRes11.Text = "";
            // 
            // imgResIonUnit3
            // 
            this.imgResIonUnit3.Location = new System.Drawing.Point(294, 8);
            this.imgResIonUnit3.Name = "imgResIonUnit3";
            this.imgResIonUnit3.Size = new System.Drawing.Size(42, 18);
            this.imgResIonUnit3.ReadOnly = true;
            this.imgResIonUnit3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResIonUnit3.TabStop = false;
            this.imgResIonUnit3.BackColor = System.Drawing.Color.White;
            this.imgResIonUnit3.Text = "mg/L";
            // 
            // mskPassRes12
            // 
            this.mskPassRes12.Location = new System.Drawing.Point(342, 80);
            this.mskPassRes12.Name = "mskPassRes12";
            this.mskPassRes12.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes12.ReadOnly = true;
            this.mskPassRes12.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes12.TabStop = false;
            this.mskPassRes12.Text = "";
            // 
            // imgResPressUnit3
            // 
            this.imgResPressUnit3.Location = new System.Drawing.Point(406, 8);
            this.imgResPressUnit3.Name = "imgResPressUnit3";
            this.imgResPressUnit3.Size = new System.Drawing.Size(40, 18);
            this.imgResPressUnit3.ReadOnly = true;
            this.imgResPressUnit3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPressUnit3.TabStop = false;
            this.imgResPressUnit3.BackColor = System.Drawing.Color.White;
            this.imgResPressUnit3.Text = "";
            // 
            // imgResScan6
            // 
            this.imgResScan6.Location = new System.Drawing.Point(4, 33);
            this.imgResScan6.Name = "imgResScan6";
            this.imgResScan6.Size = new System.Drawing.Size(100, 18);
            this.imgResScan6.ReadOnly = true;
            this.imgResScan6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan6.TabStop = false;
            this.imgResScan6.BackColor = System.Drawing.Color.White;
            this.imgResScan6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan6.Tag = "RESULTFORM.PRECYC";
            this.imgResScan6.Text = "Conc. Recycle";
            // 
            // mskPassRes1
            // 
            this.mskPassRes1.Location = new System.Drawing.Point(108, 5);
            this.mskPassRes1.Name = "mskPassRes1";
            this.mskPassRes1.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes1.ReadOnly = true;
            this.mskPassRes1.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes1.TabStop = false;
            this.mskPassRes1.Text = "";
            // 
            // imgResFlowUnit4
            // 
            this.imgResFlowUnit4.Location = new System.Drawing.Point(172, 33);
            this.imgResFlowUnit4.Name = "imgResFlowUnit4";
            this.imgResFlowUnit4.Size = new System.Drawing.Size(52, 18);
            this.imgResFlowUnit4.ReadOnly = true;
            this.imgResFlowUnit4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFlowUnit4.TabStop = false;
            this.imgResFlowUnit4.BackColor = System.Drawing.Color.White;
            this.imgResFlowUnit4.Text = "";
            // 
            // mskPassRes2
            // 
            this.mskPassRes2.Location = new System.Drawing.Point(230, 5);
            this.mskPassRes2.Name = "mskPassRes2";
            this.mskPassRes2.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes2.ReadOnly = true;
            this.mskPassRes2.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes2.TabStop = false;
            this.mskPassRes2.Text = "";
            // 
            // imgResIonUnit4
            // 
            this.imgResIonUnit4.Location = new System.Drawing.Point(294, 33);
            this.imgResIonUnit4.Name = "imgResIonUnit4";
            this.imgResIonUnit4.Size = new System.Drawing.Size(42, 18);
            this.imgResIonUnit4.ReadOnly = true;
            this.imgResIonUnit4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResIonUnit4.TabStop = false;
            this.imgResIonUnit4.BackColor = System.Drawing.Color.White;
            this.imgResIonUnit4.Text = "mg/L";
            // 
            // mskPassRes3
            // 
            this.mskPassRes3.Location = new System.Drawing.Point(342, 5);
            this.mskPassRes3.Name = "mskPassRes3";
            this.mskPassRes3.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes3.ReadOnly = true;
            this.mskPassRes3.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes3.TabStop = false;
            this.mskPassRes3.Text = "";
            // 
            // imgResPressUnit4
            // 
            this.imgResPressUnit4.Location = new System.Drawing.Point(406, 33);
            this.imgResPressUnit4.Name = "imgResPressUnit4";
            this.imgResPressUnit4.Size = new System.Drawing.Size(40, 18);
            this.imgResPressUnit4.ReadOnly = true;
            this.imgResPressUnit4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPressUnit4.TabStop = false;
            this.imgResPressUnit4.BackColor = System.Drawing.Color.White;
            this.imgResPressUnit4.Text = "";
            // 
            // imgResScan7
            // 
            this.imgResScan7.Location = new System.Drawing.Point(4, 58);
            this.imgResScan7.Name = "imgResScan7";
            this.imgResScan7.Size = new System.Drawing.Size(100, 18);
            this.imgResScan7.ReadOnly = true;
            this.imgResScan7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan7.TabStop = false;
            this.imgResScan7.BackColor = System.Drawing.Color.White;
            this.imgResScan7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan7.Tag = "RESULTFORM.PBLEND";
            this.imgResScan7.Text = "Blending";
            // 
            // mskPassRes13
            // 
            this.mskPassRes13.Location = new System.Drawing.Point(108, 105);
            this.mskPassRes13.Name = "mskPassRes13";
            this.mskPassRes13.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes13.ReadOnly = true;
            this.mskPassRes13.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes13.TabStop = false;
            this.mskPassRes13.Text = "";
            // 
            // imgResFlowUnit5
            // 
            this.imgResFlowUnit5.Location = new System.Drawing.Point(172, 58);
            this.imgResFlowUnit5.Name = "imgResFlowUnit5";
            this.imgResFlowUnit5.Size = new System.Drawing.Size(52, 18);
            this.imgResFlowUnit5.ReadOnly = true;
            this.imgResFlowUnit5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFlowUnit5.TabStop = false;
            this.imgResFlowUnit5.BackColor = System.Drawing.Color.White;
            this.imgResFlowUnit5.Text = "";
            // 
            // mskPassRes14
            // 
            this.mskPassRes14.Location = new System.Drawing.Point(230, 105);
            this.mskPassRes14.Name = "mskPassRes14";
            this.mskPassRes14.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes14.ReadOnly = true;
            this.mskPassRes14.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes14.TabStop = false;
            this.mskPassRes14.Text = "";
            // 
            // imgResIonUnit5
            // 
            this.imgResIonUnit5.Location = new System.Drawing.Point(294, 58);
            this.imgResIonUnit5.Name = "imgResIonUnit5";
            this.imgResIonUnit5.Size = new System.Drawing.Size(42, 18);
            this.imgResIonUnit5.ReadOnly = true;
            this.imgResIonUnit5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResIonUnit5.TabStop = false;
            this.imgResIonUnit5.BackColor = System.Drawing.Color.White;
            this.imgResIonUnit5.Text = "mg/L";
            // 
            // mskPassRes15
            // 
            this.mskPassRes15.Location = new System.Drawing.Point(342, 105);
            this.mskPassRes15.Name = "mskPassRes15";
            this.mskPassRes15.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes15.ReadOnly = true;
            this.mskPassRes15.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes15.TabStop = false;
            this.mskPassRes15.Text = "";
            // 
            // imgResPressUnit5
            // 
            this.imgResPressUnit5.Location = new System.Drawing.Point(406, 58);
            this.imgResPressUnit5.Name = "imgResPressUnit5";
            this.imgResPressUnit5.Size = new System.Drawing.Size(40, 18);
            this.imgResPressUnit5.ReadOnly = true;
            this.imgResPressUnit5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPressUnit5.TabStop = false;
            this.imgResPressUnit5.BackColor = System.Drawing.Color.White;
            this.imgResPressUnit5.Text = "";
            // 
            // imgResScan8
            // 
            this.imgResScan8.Location = new System.Drawing.Point(4, 83);
            this.imgResScan8.Name = "imgResScan8";
            this.imgResScan8.Size = new System.Drawing.Size(100, 18);
            this.imgResScan8.ReadOnly = true;
            this.imgResScan8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan8.TabStop = false;
            this.imgResScan8.BackColor = System.Drawing.Color.White;
            this.imgResScan8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan8.Tag = "RESULTFORM.PTOTFEED";
            this.imgResScan8.Text = "Total Feed";
            // 
            // mskPassRes4
            // 
            this.mskPassRes4.Location = new System.Drawing.Point(108, 30);
            this.mskPassRes4.Name = "mskPassRes4";
            this.mskPassRes4.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes4.ReadOnly = true;
            this.mskPassRes4.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes4.TabStop = false;
            this.mskPassRes4.Text = "";
            // 
            // imgResFlowUnit6
            // 
            this.imgResFlowUnit6.Location = new System.Drawing.Point(172, 83);
            this.imgResFlowUnit6.Name = "imgResFlowUnit6";
            this.imgResFlowUnit6.Size = new System.Drawing.Size(52, 18);
            this.imgResFlowUnit6.ReadOnly = true;
            this.imgResFlowUnit6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFlowUnit6.TabStop = false;
            this.imgResFlowUnit6.BackColor = System.Drawing.Color.White;
            this.imgResFlowUnit6.Text = "";
            // 
            // mskPassRes5
            // 
            this.mskPassRes5.Location = new System.Drawing.Point(230, 30);
            this.mskPassRes5.Name = "mskPassRes5";
            this.mskPassRes5.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes5.ReadOnly = true;
            this.mskPassRes5.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes5.TabStop = false;
            this.mskPassRes5.Text = "";
            // 
            // imgResIonUnit6
            // 
            this.imgResIonUnit6.Location = new System.Drawing.Point(294, 83);
            this.imgResIonUnit6.Name = "imgResIonUnit6";
            this.imgResIonUnit6.Size = new System.Drawing.Size(42, 18);
            this.imgResIonUnit6.ReadOnly = true;
            this.imgResIonUnit6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResIonUnit6.TabStop = false;
            this.imgResIonUnit6.BackColor = System.Drawing.Color.White;
            this.imgResIonUnit6.Text = "mg/L";
            // 
            // mskPassRes6
            // 
            this.mskPassRes6.Location = new System.Drawing.Point(342, 30);
            this.mskPassRes6.Name = "mskPassRes6";
            this.mskPassRes6.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes6.ReadOnly = true;
            this.mskPassRes6.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes6.TabStop = false;
            this.mskPassRes6.Text = "";
            // 
            // imgResPressUnit6
            // 
            this.imgResPressUnit6.Location = new System.Drawing.Point(406, 83);
            this.imgResPressUnit6.Name = "imgResPressUnit6";
            this.imgResPressUnit6.Size = new System.Drawing.Size(40, 18);
            this.imgResPressUnit6.ReadOnly = true;
            this.imgResPressUnit6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPressUnit6.TabStop = false;
            this.imgResPressUnit6.BackColor = System.Drawing.Color.White;
            this.imgResPressUnit6.Text = "";
            // 
            // imgResScan9
            // 
            this.imgResScan9.Location = new System.Drawing.Point(4, 108);
            this.imgResScan9.Name = "imgResScan9";
            this.imgResScan9.Size = new System.Drawing.Size(100, 18);
            this.imgResScan9.ReadOnly = true;
            this.imgResScan9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan9.TabStop = false;
            this.imgResScan9.BackColor = System.Drawing.Color.White;
            this.imgResScan9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan9.Tag = "RESULTFORM.PPERM";
            this.imgResScan9.Text = "Permeate";
            // 
            // mskPassRes7
            // 
            this.mskPassRes7.Location = new System.Drawing.Point(108, 55);
            this.mskPassRes7.Name = "mskPassRes7";
            this.mskPassRes7.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes7.ReadOnly = true;
            this.mskPassRes7.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes7.TabStop = false;
            this.mskPassRes7.Text = "";
            // 
            // imgResFlowUnit7
            // 
            this.imgResFlowUnit7.Location = new System.Drawing.Point(172, 108);
            this.imgResFlowUnit7.Name = "imgResFlowUnit7";
            this.imgResFlowUnit7.Size = new System.Drawing.Size(52, 18);
            this.imgResFlowUnit7.ReadOnly = true;
            this.imgResFlowUnit7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFlowUnit7.TabStop = false;
            this.imgResFlowUnit7.BackColor = System.Drawing.Color.White;
            this.imgResFlowUnit7.Text = "";
            // 
            // mskPassRes8
            // 
            this.mskPassRes8.Location = new System.Drawing.Point(230, 55);
            this.mskPassRes8.Name = "mskPassRes8";
            this.mskPassRes8.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes8.ReadOnly = true;
            this.mskPassRes8.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes8.TabStop = false;
            this.mskPassRes8.Text = "";
            // 
            // imgResIonUnit7
            // 
            this.imgResIonUnit7.Location = new System.Drawing.Point(294, 108);
            this.imgResIonUnit7.Name = "imgResIonUnit7";
            this.imgResIonUnit7.Size = new System.Drawing.Size(42, 18);
            this.imgResIonUnit7.ReadOnly = true;
            this.imgResIonUnit7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResIonUnit7.TabStop = false;
            this.imgResIonUnit7.BackColor = System.Drawing.Color.White;
            this.imgResIonUnit7.Text = "mg/L";
            // 
            // mskPassRes9
            // 
            this.mskPassRes9.Location = new System.Drawing.Point(342, 55);
            this.mskPassRes9.Name = "mskPassRes9";
            this.mskPassRes9.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes9.ReadOnly = true;
            this.mskPassRes9.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes9.TabStop = false;
            this.mskPassRes9.Text = "";
            // 
            // imgResPressUnit7
            // 
            this.imgResPressUnit7.Location = new System.Drawing.Point(406, 108);
            this.imgResPressUnit7.Name = "imgResPressUnit7";
            this.imgResPressUnit7.Size = new System.Drawing.Size(40, 18);
            this.imgResPressUnit7.ReadOnly = true;
            this.imgResPressUnit7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPressUnit7.TabStop = false;
            this.imgResPressUnit7.BackColor = System.Drawing.Color.White;
            this.imgResPressUnit7.Text = "";
            // 
            // imgResScan10
            // 
            this.imgResScan10.Location = new System.Drawing.Point(4, 133);
            this.imgResScan10.Name = "imgResScan10";
            this.imgResScan10.Size = new System.Drawing.Size(100, 18);
            this.imgResScan10.ReadOnly = true;
            this.imgResScan10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan10.TabStop = false;
            this.imgResScan10.BackColor = System.Drawing.Color.White;
            this.imgResScan10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan10.Tag = "RESULTFORM.PTOTPERM";
            this.imgResScan10.Text = "Total Permeate";
            // 
            // mskPassRes16
            // 
            this.mskPassRes16.Location = new System.Drawing.Point(108, 130);
            this.mskPassRes16.Name = "mskPassRes16";
            this.mskPassRes16.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes16.ReadOnly = true;
            this.mskPassRes16.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes16.TabStop = false;
            this.mskPassRes16.Text = "";
            // 
            // imgResFlowUnit8
            // 
            this.imgResFlowUnit8.Location = new System.Drawing.Point(172, 133);
            this.imgResFlowUnit8.Name = "imgResFlowUnit8";
            this.imgResFlowUnit8.Size = new System.Drawing.Size(52, 18);
            this.imgResFlowUnit8.ReadOnly = true;
            this.imgResFlowUnit8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFlowUnit8.TabStop = false;
            this.imgResFlowUnit8.BackColor = System.Drawing.Color.White;
            this.imgResFlowUnit8.Text = "";
            // 
            // mskPassRes17
            // 
            this.mskPassRes17.Location = new System.Drawing.Point(230, 130);
            this.mskPassRes17.Name = "mskPassRes17";
            this.mskPassRes17.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes17.ReadOnly = true;
            this.mskPassRes17.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes17.TabStop = false;
            this.mskPassRes17.Text = "";
            // 
            // imgResIonUnit8
            // 
            this.imgResIonUnit8.Location = new System.Drawing.Point(294, 133);
            this.imgResIonUnit8.Name = "imgResIonUnit8";
            this.imgResIonUnit8.Size = new System.Drawing.Size(42, 18);
            this.imgResIonUnit8.ReadOnly = true;
            this.imgResIonUnit8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResIonUnit8.TabStop = false;
            this.imgResIonUnit8.BackColor = System.Drawing.Color.White;
            this.imgResIonUnit8.Text = "mg/L";
            // 
            // mskPassRes18
            // 
            this.mskPassRes18.Location = new System.Drawing.Point(342, 130);
            this.mskPassRes18.Name = "mskPassRes18";
            this.mskPassRes18.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes18.ReadOnly = true;
            this.mskPassRes18.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes18.TabStop = false;
            this.mskPassRes18.Text = "";
            // 
            // imgResPressUnit8
            // 
            this.imgResPressUnit8.Location = new System.Drawing.Point(406, 133);
            this.imgResPressUnit8.Name = "imgResPressUnit8";
            this.imgResPressUnit8.Size = new System.Drawing.Size(40, 18);
            this.imgResPressUnit8.ReadOnly = true;
            this.imgResPressUnit8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPressUnit8.TabStop = false;
            this.imgResPressUnit8.BackColor = System.Drawing.Color.White;
            this.imgResPressUnit8.Text = "";
            // 
            // imgResScan11
            // 
            this.imgResScan11.Location = new System.Drawing.Point(4, 158);
            this.imgResScan11.Name = "imgResScan11";
            this.imgResScan11.Size = new System.Drawing.Size(100, 18);
            this.imgResScan11.ReadOnly = true;
            this.imgResScan11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan11.TabStop = false;
            this.imgResScan11.BackColor = System.Drawing.Color.White;
            this.imgResScan11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan11.Tag = "RESULTFORM.PCONC";
            this.imgResScan11.Text = "Concentrate";
            // 
            // mskPassRes19
            // 
            this.mskPassRes19.Location = new System.Drawing.Point(108, 155);
            this.mskPassRes19.Name = "mskPassRes19";
            this.mskPassRes19.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes19.ReadOnly = true;
            this.mskPassRes19.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes19.TabStop = false;
            this.mskPassRes19.Text = "";
            // 
            // imgResFlowUnit9
            // 
            this.imgResFlowUnit9.Location = new System.Drawing.Point(172, 158);
            this.imgResFlowUnit9.Name = "imgResFlowUnit9";
            this.imgResFlowUnit9.Size = new System.Drawing.Size(52, 18);
            this.imgResFlowUnit9.ReadOnly = true;
            this.imgResFlowUnit9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFlowUnit9.TabStop = false;
            this.imgResFlowUnit9.BackColor = System.Drawing.Color.White;
            this.imgResFlowUnit9.Text = "";
            // 
            // mskPassRes20
            // 
            this.mskPassRes20.Location = new System.Drawing.Point(230, 155);
            this.mskPassRes20.Name = "mskPassRes20";
            this.mskPassRes20.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes20.ReadOnly = true;
            this.mskPassRes20.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes20.TabStop = false;
            this.mskPassRes20.Text = "";
            // 
            // imgResIonUnit9
            // 
            this.imgResIonUnit9.Location = new System.Drawing.Point(294, 158);
            this.imgResIonUnit9.Name = "imgResIonUnit9";
            this.imgResIonUnit9.Size = new System.Drawing.Size(42, 18);
            this.imgResIonUnit9.ReadOnly = true;
            this.imgResIonUnit9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResIonUnit9.TabStop = false;
            this.imgResIonUnit9.BackColor = System.Drawing.Color.White;
            this.imgResIonUnit9.Text = "mg/L";
            // 
            // mskPassRes21
            // 
            this.mskPassRes21.Location = new System.Drawing.Point(342, 155);
            this.mskPassRes21.Name = "mskPassRes21";
            this.mskPassRes21.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes21.ReadOnly = true;
            this.mskPassRes21.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes21.TabStop = false;
            this.mskPassRes21.Text = "";
            // 
            // imgResPressUnit9
            // 
            this.imgResPressUnit9.Location = new System.Drawing.Point(406, 158);
            this.imgResPressUnit9.Name = "imgResPressUnit9";
            this.imgResPressUnit9.Size = new System.Drawing.Size(40, 18);
            this.imgResPressUnit9.ReadOnly = true;
            this.imgResPressUnit9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPressUnit9.TabStop = false;
            this.imgResPressUnit9.BackColor = System.Drawing.Color.White;
            this.imgResPressUnit9.Text = "";
            // 
            // imgResScan12
            // 
            this.imgResScan12.Location = new System.Drawing.Point(4, 183);
            this.imgResScan12.Name = "imgResScan12";
            this.imgResScan12.Size = new System.Drawing.Size(100, 18);
            this.imgResScan12.ReadOnly = true;
            this.imgResScan12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan12.TabStop = false;
            this.imgResScan12.BackColor = System.Drawing.Color.White;
            this.imgResScan12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan12.Tag = "RESULTFORM.PRECOV";
            this.imgResScan12.Text = "Recovery";
            // 
            // mskPassRes0
            // 
            this.mskPassRes0.Location = new System.Drawing.Point(108, 180);
            this.mskPassRes0.Name = "mskPassRes0";
            this.mskPassRes0.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes0.ReadOnly = true;
            this.mskPassRes0.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes0.TabStop = false;
            this.mskPassRes0.Text = "";
            // 
            // imgResPercent1
            // 
            this.imgResPercent1.Location = new System.Drawing.Point(172, 183);
            this.imgResPercent1.Name = "imgResPercent1";
            this.imgResPercent1.Size = new System.Drawing.Size(44, 18);
            this.imgResPercent1.ReadOnly = true;
            this.imgResPercent1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPercent1.TabStop = false;
            this.imgResPercent1.BackColor = System.Drawing.Color.White;
            this.imgResPercent1.Text = "%";
            // 
            // imgResScan13
            // 
            this.imgResScan13.Location = new System.Drawing.Point(222, 183);
            this.imgResScan13.Name = "imgResScan13";
            this.imgResScan13.Size = new System.Drawing.Size(120, 18);
            this.imgResScan13.ReadOnly = true;
            this.imgResScan13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan13.TabStop = false;
            this.imgResScan13.BackColor = System.Drawing.Color.White;
            this.imgResScan13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan13.Tag = "RESULTFORM.PREJ";
            this.imgResScan13.Text = "Salt Rejection";
            // 
            // mskPassRes22
            // 
            this.mskPassRes22.Location = new System.Drawing.Point(346, 180);
            this.mskPassRes22.Name = "mskPassRes22";
            this.mskPassRes22.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes22.ReadOnly = true;
            this.mskPassRes22.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes22.TabStop = false;
            this.mskPassRes22.Text = "";
            // 
            // imgResPercent2
            // 
            this.imgResPercent2.Location = new System.Drawing.Point(410, 183);
            this.imgResPercent2.Name = "imgResPercent2";
            this.imgResPercent2.Size = new System.Drawing.Size(44, 18);
            this.imgResPercent2.ReadOnly = true;
            this.imgResPercent2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResPercent2.TabStop = false;
            this.imgResPercent2.BackColor = System.Drawing.Color.White;
            this.imgResPercent2.Text = "%";
            // 
            // imgResScan14
            // 
            this.imgResScan14.Location = new System.Drawing.Point(4, 208);
            this.imgResScan14.Name = "imgResScan14";
            this.imgResScan14.Size = new System.Drawing.Size(100, 18);
            this.imgResScan14.ReadOnly = true;
            this.imgResScan14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan14.TabStop = false;
            this.imgResScan14.BackColor = System.Drawing.Color.White;
            this.imgResScan14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan14.Tag = "RESULTFORM.PFLUXDEC";
            this.imgResScan14.Text = "Flux Decline";
            // 
            // mskPassRes23
            // 
            this.mskPassRes23.Location = new System.Drawing.Point(108, 205);
            this.mskPassRes23.Name = "mskPassRes23";
            this.mskPassRes23.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes23.ReadOnly = true;
            this.mskPassRes23.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes23.TabStop = false;
            this.mskPassRes23.Text = "";
            // 
            // imgResScanUnit0
            // 
            this.imgResScanUnit0.Location = new System.Drawing.Point(172, 208);
            this.imgResScanUnit0.Name = "imgResScanUnit0";
            this.imgResScanUnit0.Size = new System.Drawing.Size(44, 18);
            this.imgResScanUnit0.ReadOnly = true;
            this.imgResScanUnit0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScanUnit0.TabStop = false;
            this.imgResScanUnit0.BackColor = System.Drawing.Color.White;
            this.imgResScanUnit0.Text = "%/yr";
            // 
            // imgResScan15
            // 
            this.imgResScan15.Location = new System.Drawing.Point(222, 208);
            this.imgResScan15.Name = "imgResScan15";
            this.imgResScan15.Size = new System.Drawing.Size(120, 18);
            this.imgResScan15.ReadOnly = true;
            this.imgResScan15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan15.TabStop = false;
            this.imgResScan15.BackColor = System.Drawing.Color.White;
            this.imgResScan15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan15.Tag = "RESULTFORM.PSPINC";
            this.imgResScan15.Text = "SP Increase";
            // 
            // mskPassRes24
            // 
            this.mskPassRes24.Location = new System.Drawing.Point(346, 205);
            this.mskPassRes24.Name = "mskPassRes24";
            this.mskPassRes24.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes24.ReadOnly = true;
            this.mskPassRes24.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes24.TabStop = false;
            this.mskPassRes24.Text = "";
            // 
            // imgResScanUnit1
            // 
            this.imgResScanUnit1.Location = new System.Drawing.Point(410, 208);
            this.imgResScanUnit1.Name = "imgResScanUnit1";
            this.imgResScanUnit1.Size = new System.Drawing.Size(44, 18);
            this.imgResScanUnit1.ReadOnly = true;
            this.imgResScanUnit1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScanUnit1.TabStop = false;
            this.imgResScanUnit1.BackColor = System.Drawing.Color.White;
            this.imgResScanUnit1.Text = "%/yr";
            // 
            // imgResScan16
            // 
            this.imgResScan16.Location = new System.Drawing.Point(4, 233);
            this.imgResScan16.Name = "imgResScan16";
            this.imgResScan16.Size = new System.Drawing.Size(100, 18);
            this.imgResScan16.ReadOnly = true;
            this.imgResScan16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan16.TabStop = false;
            this.imgResScan16.BackColor = System.Drawing.Color.White;
            this.imgResScan16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan16.Tag = "RESULTFORM.PAGE";
            this.imgResScan16.Text = "Membrane Age";
            // 
            // mskPassRes25
            // 
            this.mskPassRes25.Location = new System.Drawing.Point(108, 230);
            this.mskPassRes25.Name = "mskPassRes25";
            this.mskPassRes25.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes25.ReadOnly = true;
            this.mskPassRes25.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes25.TabStop = false;
            this.mskPassRes25.Text = "";
            // 
            // imgResScanUnit2
            // 
            this.imgResScanUnit2.Location = new System.Drawing.Point(172, 233);
            this.imgResScanUnit2.Name = "imgResScanUnit2";
            this.imgResScanUnit2.Size = new System.Drawing.Size(44, 18);
            this.imgResScanUnit2.ReadOnly = true;
            this.imgResScanUnit2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScanUnit2.TabStop = false;
            this.imgResScanUnit2.BackColor = System.Drawing.Color.White;
            this.imgResScanUnit2.Text = "yr";
            // 
            // imgResScan17
            // 
            this.imgResScan17.Location = new System.Drawing.Point(222, 233);
            this.imgResScan17.Name = "imgResScan17";
            this.imgResScan17.Size = new System.Drawing.Size(120, 18);
            this.imgResScan17.ReadOnly = true;
            this.imgResScan17.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan17.TabStop = false;
            this.imgResScan17.BackColor = System.Drawing.Color.White;
            this.imgResScan17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan17.Tag = "RESULTFORM.PFLUX";
            this.imgResScan17.Text = "Average Flux";
            // 
            // mskPassRes26
            // 
            this.mskPassRes26.Location = new System.Drawing.Point(346, 230);
            this.mskPassRes26.Name = "mskPassRes26";
            this.mskPassRes26.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes26.ReadOnly = true;
            this.mskPassRes26.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes26.TabStop = false;
            this.mskPassRes26.Text = "";
            // 
            // imgResFluxUnit0
            // 
            this.imgResFluxUnit0.Location = new System.Drawing.Point(410, 233);
            this.imgResFluxUnit0.Name = "imgResFluxUnit0";
            this.imgResFluxUnit0.Size = new System.Drawing.Size(44, 18);
            this.imgResFluxUnit0.ReadOnly = true;
            this.imgResFluxUnit0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFluxUnit0.TabStop = false;
            this.imgResFluxUnit0.BackColor = System.Drawing.Color.White;
            this.imgResFluxUnit0.Text = "";
            // 
            // imgResScan20
            // 
            this.imgResScan20.Location = new System.Drawing.Point(4, 258);
            this.imgResScan20.Name = "imgResScan20";
            this.imgResScan20.Size = new System.Drawing.Size(100, 18);
            this.imgResScan20.ReadOnly = true;
            this.imgResScan20.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan20.TabStop = false;
            this.imgResScan20.BackColor = System.Drawing.Color.White;
            this.imgResScan20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan20.Tag = "RESULTFORM.PTEMP";
            this.imgResScan20.Text = "Temperature";
            // 
            // mskPassRes28
            // 
            this.mskPassRes28.Location = new System.Drawing.Point(108, 255);
            this.mskPassRes28.Name = "mskPassRes28";
            this.mskPassRes28.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes28.ReadOnly = true;
            this.mskPassRes28.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes28.TabStop = false;
            this.mskPassRes28.Text = "";
            // 
            // imgResTempUnit1
            // 
            this.imgResTempUnit1.Location = new System.Drawing.Point(172, 258);
            this.imgResTempUnit1.Name = "imgResTempUnit1";
            this.imgResTempUnit1.Size = new System.Drawing.Size(44, 18);
            this.imgResTempUnit1.ReadOnly = true;
            this.imgResTempUnit1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResTempUnit1.TabStop = false;
            this.imgResTempUnit1.BackColor = System.Drawing.Color.White;
            this.imgResTempUnit1.Text = "";
            // 
            // imgResScan21
            // 
            this.imgResScan21.Location = new System.Drawing.Point(222, 258);
            this.imgResScan21.Name = "imgResScan21";
            this.imgResScan21.Size = new System.Drawing.Size(120, 18);
            this.imgResScan21.ReadOnly = true;
            this.imgResScan21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan21.TabStop = false;
            this.imgResScan21.BackColor = System.Drawing.Color.White;
            this.imgResScan21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan21.Tag = "RESULTFORM.PPHADJ";
            this.imgResScan21.Text = "pH Adjust Flow";
            // 
            // mskPassRes30
            // 
            this.mskPassRes30.Location = new System.Drawing.Point(346, 255);
            this.mskPassRes30.Name = "mskPassRes30";
            this.mskPassRes30.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes30.ReadOnly = true;
            this.mskPassRes30.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes30.TabStop = false;
            this.mskPassRes30.Text = "";
            // 
            // imgResFlowUnit10
            // 
            this.imgResFlowUnit10.Location = new System.Drawing.Point(410, 258);
            this.imgResFlowUnit10.Name = "imgResFlowUnit10";
            this.imgResFlowUnit10.Size = new System.Drawing.Size(44, 18);
            this.imgResFlowUnit10.ReadOnly = true;
            this.imgResFlowUnit10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResFlowUnit10.TabStop = false;
            this.imgResFlowUnit10.BackColor = System.Drawing.Color.White;
            this.imgResFlowUnit10.Text = "";
            // 
            // imgResScan19
            // 
            this.imgResScan19.Location = new System.Drawing.Point(4, 283);
            this.imgResScan19.Name = "imgResScan19";
            this.imgResScan19.Size = new System.Drawing.Size(100, 18);
            this.imgResScan19.ReadOnly = true;
            this.imgResScan19.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResScan19.TabStop = false;
            this.imgResScan19.BackColor = System.Drawing.Color.White;
            this.imgResScan19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.imgResScan19.Tag = "RESULTFORM.PDOSE";
            this.imgResScan19.Text = "Dosing";
            // 
            // imgDoseIon
            // 
            this.imgDoseIon.Location = new System.Drawing.Point(108, 283);
            this.imgDoseIon.Name = "imgDoseIon";
            this.imgDoseIon.Size = new System.Drawing.Size(232, 18);
            this.imgDoseIon.ReadOnly = true;
            this.imgDoseIon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgDoseIon.TabStop = false;
            this.imgDoseIon.BackColor = System.Drawing.Color.White;
            this.imgDoseIon.Text = "";
            // 
            // mskPassRes27
            // 
            this.mskPassRes27.Location = new System.Drawing.Point(346, 280);
            this.mskPassRes27.Name = "mskPassRes27";
            this.mskPassRes27.Size = new System.Drawing.Size(62, 21);
            this.mskPassRes27.ReadOnly = true;
            this.mskPassRes27.BackColor = System.Drawing.Color.FromArgb(245, 248, 255);
            this.mskPassRes27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskPassRes27.TabStop = false;
            this.mskPassRes27.Text = "";
            // 
            // imgResIonUnit10
            // 
            this.imgResIonUnit10.Location = new System.Drawing.Point(410, 283);
            this.imgResIonUnit10.Name = "imgResIonUnit10";
            this.imgResIonUnit10.Size = new System.Drawing.Size(44, 18);
            this.imgResIonUnit10.ReadOnly = true;
            this.imgResIonUnit10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResIonUnit10.TabStop = false;
            this.imgResIonUnit10.BackColor = System.Drawing.Color.White;
            this.imgResIonUnit10.Text = "mg/L";
            // 
            // lblSoftening
            // 
            this.lblSoftening.Location = new System.Drawing.Point(4, 308);
            this.lblSoftening.Name = "lblSoftening";
            this.lblSoftening.Size = new System.Drawing.Size(100, 18);
            this.lblSoftening.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSoftening.Tag = "RESULTFORM.PSOFT";
            this.lblSoftening.Text = "Softening";
            this.lblSoftening.AutoSize = false;
            // 
            // imgResSoft
            // 
            this.imgResSoft.Location = new System.Drawing.Point(108, 308);
            this.imgResSoft.Name = "imgResSoft";
            this.imgResSoft.Size = new System.Drawing.Size(100, 18);
            this.imgResSoft.ReadOnly = true;
            this.imgResSoft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgResSoft.TabStop = false;
            this.imgResSoft.BackColor = System.Drawing.Color.White;
            this.imgResSoft.Text = "";
            // 
            // imgPassRes29
            // 
            this.imgPassRes29.Location = new System.Drawing.Point(222, 308);
            this.imgPassRes29.Name = "imgPassRes29";
            this.imgPassRes29.Size = new System.Drawing.Size(232, 18);
            this.imgPassRes29.ReadOnly = true;
            this.imgPassRes29.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.imgPassRes29.TabStop = false;
            this.imgPassRes29.BackColor = System.Drawing.Color.White;
            this.imgPassRes29.Text = "";
            // 
            // panelOnly6
            // 
            this.panelOnly6.Controls.Add(this.cboResScanUnit);
            this.panelOnly6.Controls.Add(this.textBox7);
            this.panelOnly6.Controls.Add(this.imgElementPath);
            this.panelOnly6.Controls.Add(this.label2);
            this.panelOnly6.Location = new System.Drawing.Point(160, 365);
            this.panelOnly6.Name = "panelOnly6";
            this.panelOnly6.Size = new System.Drawing.Size(925, 24);
            this.panelOnly6.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 16);
            this.label2.Text = "■";
            this.label2.AutoSize = false;
            // 
            // imgElementPath
            // 
            this.imgElementPath.Location = new System.Drawing.Point(20, 4);
            this.imgElementPath.Name = "imgElementPath";
            this.imgElementPath.Size = new System.Drawing.Size(200, 16);
            this.imgElementPath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.imgElementPath.Text = "[Pass1]";
            this.imgElementPath.AutoSize = false;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(685, 4);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(115, 16);
            this.textBox7.ReadOnly = true;
            this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox7.TabStop = false;
            this.textBox7.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            this.textBox7.Tag = "RESULTFORM.CONCUNIT";
            this.textBox7.Text = "Concentration";
            // 
            // cboResScanUnit
            // 
            this.cboResScanUnit.Location = new System.Drawing.Point(805, 1);
            this.cboResScanUnit.Name = "cboResScanUnit";
            this.cboResScanUnit.Size = new System.Drawing.Size(115, 21);
            this.cboResScanUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // fpPassArrRes
            // 
            this.fpPassArrRes.Location = new System.Drawing.Point(160, 391);
            this.fpPassArrRes.Name = "fpPassArrRes";
            this.fpPassArrRes.Size = new System.Drawing.Size(925, 170);
            this.fpPassArrRes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpPassArrRes.TabStripPolicy = FarPoint.Win.Spread.TabStripPolicy.Never;
            // 
            // fpIonRes0
            // 
            this.fpIonRes0.Location = new System.Drawing.Point(160, 565);
            this.fpIonRes0.Name = "fpIonRes0";
            this.fpIonRes0.Size = new System.Drawing.Size(925, 80);
            this.fpIonRes0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // fpIonRes1
            // 
            this.fpIonRes1.Location = new System.Drawing.Point(160, 650);
            this.fpIonRes1.Name = "fpIonRes1";
            this.fpIonRes1.Size = new System.Drawing.Size(925, 80);
            this.fpIonRes1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // fpScale
            // 
            this.fpScale.Location = new System.Drawing.Point(160, 212);
            this.fpScale.Name = "fpScale";
            this.fpScale.Size = new System.Drawing.Size(300, 148);
            this.fpScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // btn_SaveWaterProfile
            // 
            this.btn_SaveWaterProfile.Location = new System.Drawing.Point(465, 212);
            this.btn_SaveWaterProfile.Name = "btn_SaveWaterProfile";
            this.btn_SaveWaterProfile.Size = new System.Drawing.Size(155, 27);
            this.btn_SaveWaterProfile.BackColor = System.Drawing.Color.White;
            this.btn_SaveWaterProfile.FormPrivilege = 0;
            this.btn_SaveWaterProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SaveWaterProfile.Tag = "RESULTFORM.BTNSAVEWP";
            this.btn_SaveWaterProfile.Text = "Save Water Profile";
            // 
            // rTextSw
            // 
            this.rTextSw.Location = new System.Drawing.Point(465, 244);
            this.rTextSw.Name = "rTextSw";
            this.rTextSw.Size = new System.Drawing.Size(155, 116);
            this.rTextSw.ReadOnly = true;
            this.rTextSw.Visible = false;
            // 
            // panelpic_Graph
            // 
            this.panelpic_Graph.Location = new System.Drawing.Point(5, 5);
            this.panelpic_Graph.Name = "panelpic_Graph";
            this.panelpic_Graph.Size = new System.Drawing.Size(1080, 360);
            this.panelpic_Graph.BackColor = System.Drawing.Color.White;
            this.panelpic_Graph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelpic_Graph.Tag = "divPass1";
            // 
            // panelpic_Print
            // 
            this.panelpic_Print.Location = new System.Drawing.Point(5, 370);
            this.panelpic_Print.Name = "panelpic_Print";
            this.panelpic_Print.Size = new System.Drawing.Size(970, 326);
            this.panelpic_Print.BackColor = System.Drawing.Color.White;
            this.panelpic_Print.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelpic_Print.Tag = "divPass1";
            // 
            // panelpic_Graph1
            // 
            this.panelpic_Graph1.Location = new System.Drawing.Point(1000, 370);
            this.panelpic_Graph1.Name = "panelpic_Graph1";
            this.panelpic_Graph1.Size = new System.Drawing.Size(20, 20);
            this.panelpic_Graph1.BackColor = System.Drawing.Color.White;
            this.panelpic_Graph1.Visible = false;
            this.panelpic_Graph1.Tag = "divPass1";
            // 
            // panelOnly7
            // 
            this.panelOnly7.Controls.Add(this.cboUnit);
            this.panelOnly7.Controls.Add(this.textBox9);
            this.panelOnly7.Location = new System.Drawing.Point(5, 5);
            this.panelOnly7.Name = "panelOnly7";
            this.panelOnly7.Size = new System.Drawing.Size(1080, 28);
            this.panelOnly7.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(6, 6);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(120, 16);
            this.textBox9.ReadOnly = true;
            this.textBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox9.TabStop = false;
            this.textBox9.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            this.textBox9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox9.Tag = "RESULTFORM.COSTUNIT";
            this.textBox9.Text = "Unit";
            // 
            // cboUnit
            // 
            this.cboUnit.Location = new System.Drawing.Point(130, 3);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(90, 21);
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // panelOnly22
            // 
            this.panelOnly22.Controls.Add(this.label64);
            this.panelOnly22.Controls.Add(this.label63);
            this.panelOnly22.Location = new System.Drawing.Point(5, 38);
            this.panelOnly22.Name = "panelOnly22";
            this.panelOnly22.Size = new System.Drawing.Size(530, 24);
            this.panelOnly22.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(4, 4);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(14, 16);
            this.label63.Text = "■";
            this.label63.AutoSize = false;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(20, 4);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(400, 16);
            this.label64.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label64.Tag = "RESULTFORM.COSTSUM";
            this.label64.Text = "Cost Summary";
            this.label64.AutoSize = false;
            // 
            // fpCost_0
            // 
            this.fpCost_0.Location = new System.Drawing.Point(5, 64);
            this.fpCost_0.Name = "fpCost_0";
            this.fpCost_0.Size = new System.Drawing.Size(530, 140);
            this.fpCost_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // panelPass1
            // 
            this.panelPass1.Controls.Add(this.fpResOper_0);
            this.panelPass1.Controls.Add(this.panelOnly10);
            this.panelPass1.Controls.Add(this.fpResCapital_0);
            this.panelPass1.Controls.Add(this.panelOnly9);
            this.panelPass1.Location = new System.Drawing.Point(5, 210);
            this.panelPass1.Name = "panelPass1";
            this.panelPass1.Size = new System.Drawing.Size(530, 520);
            // 
            // panelOnly9
            // 
            this.panelOnly9.Controls.Add(this.label10);
            this.panelOnly9.Controls.Add(this.label7);
            this.panelOnly9.Location = new System.Drawing.Point(0, 0);
            this.panelOnly9.Name = "panelOnly9";
            this.panelOnly9.Size = new System.Drawing.Size(530, 24);
            this.panelOnly9.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(4, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 16);
            this.label7.Text = "■";
            this.label7.AutoSize = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(20, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(400, 16);
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label10.Tag = "RESULTFORM.P1CAPITAL";
            this.label10.Text = "Pass 1 Capital Cost";
            this.label10.AutoSize = false;
            // 
            // fpResCapital_0
            // 
            this.fpResCapital_0.Location = new System.Drawing.Point(0, 26);
            this.fpResCapital_0.Name = "fpResCapital_0";
            this.fpResCapital_0.Size = new System.Drawing.Size(530, 120);
            this.fpResCapital_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // panelOnly10
            // 
            this.panelOnly10.Controls.Add(this.label12);
            this.panelOnly10.Controls.Add(this.label11);
            this.panelOnly10.Location = new System.Drawing.Point(0, 152);
            this.panelOnly10.Name = "panelOnly10";
            this.panelOnly10.Size = new System.Drawing.Size(530, 24);
            this.panelOnly10.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(4, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 16);
            this.label11.Text = "■";
            this.label11.AutoSize = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(20, 4);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(400, 16);
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label12.Tag = "RESULTFORM.P1OPER";
            this.label12.Text = "Pass 1 Operating Cost";
            this.label12.AutoSize = false;
            // 
            // fpResOper_0
            // 
            this.fpResOper_0.Location = new System.Drawing.Point(0, 178);
            this.fpResOper_0.Name = "fpResOper_0";
            this.fpResOper_0.Size = new System.Drawing.Size(530, 330);
            this.fpResOper_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // panelPass2Title
            // 
            this.panelPass2Title.Controls.Add(this.label14);
            this.panelPass2Title.Controls.Add(this.label13);
            this.panelPass2Title.Location = new System.Drawing.Point(545, 38);
            this.panelPass2Title.Name = "panelPass2Title";
            this.panelPass2Title.Size = new System.Drawing.Size(540, 24);
            this.panelPass2Title.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(4, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 16);
            this.label13.Text = "■";
            this.label13.AutoSize = false;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(20, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(400, 16);
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label14.Tag = "RESULTFORM.P2TITLE";
            this.label14.Text = "Pass 2";
            this.label14.AutoSize = false;
            // 
            // panelPass2
            // 
            this.panelPass2.Controls.Add(this.fpResOper1_0);
            this.panelPass2.Controls.Add(this.panelOnly13);
            this.panelPass2.Controls.Add(this.fpResCapital1_0);
            this.panelPass2.Controls.Add(this.panelOnly12);
            this.panelPass2.Location = new System.Drawing.Point(545, 64);
            this.panelPass2.Name = "panelPass2";
            this.panelPass2.Size = new System.Drawing.Size(540, 666);
            // 
            // panelOnly12
            // 
            this.panelOnly12.Controls.Add(this.label6);
            this.panelOnly12.Controls.Add(this.label4);
            this.panelOnly12.Location = new System.Drawing.Point(0, 0);
            this.panelOnly12.Name = "panelOnly12";
            this.panelOnly12.Size = new System.Drawing.Size(540, 24);
            this.panelOnly12.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 16);
            this.label4.Text = "■";
            this.label4.AutoSize = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(400, 16);
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label6.Tag = "RESULTFORM.P2CAPITAL";
            this.label6.Text = "Pass 2 Capital Cost";
            this.label6.AutoSize = false;
            // 
            // fpResCapital1_0
            // 
            this.fpResCapital1_0.Location = new System.Drawing.Point(0, 26);
            this.fpResCapital1_0.Name = "fpResCapital1_0";
            this.fpResCapital1_0.Size = new System.Drawing.Size(540, 120);
            this.fpResCapital1_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // panelOnly13
            // 
            this.panelOnly13.Controls.Add(this.label16);
            this.panelOnly13.Controls.Add(this.label15);
            this.panelOnly13.Location = new System.Drawing.Point(0, 152);
            this.panelOnly13.Name = "panelOnly13";
            this.panelOnly13.Size = new System.Drawing.Size(540, 24);
            this.panelOnly13.BackColor = System.Drawing.Color.FromArgb(226, 238, 251);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(4, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(14, 16);
            this.label15.Text = "■";
            this.label15.AutoSize = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(20, 4);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(400, 16);
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label16.Tag = "RESULTFORM.P2OPER";
            this.label16.Text = "Pass 2 Operating Cost";
            this.label16.AutoSize = false;
            // 
            // fpResOper1_0
            // 
            this.fpResOper1_0.Location = new System.Drawing.Point(0, 178);
            this.fpResOper1_0.Name = "fpResOper1_0";
            this.fpResOper1_0.Size = new System.Drawing.Size(540, 300);
            this.fpResOper1_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskPassRes0.TextChanged += new System.EventHandler(this.mskPassRes0_TextChanged);
            this.mskPassRes1.TextChanged += new System.EventHandler(this.mskPassRes1_TextChanged);
            this.mskPassRes2.TextChanged += new System.EventHandler(this.mskPassRes2_TextChanged);
            this.mskPassRes3.TextChanged += new System.EventHandler(this.mskPassRes3_TextChanged);
            this.mskPassRes4.TextChanged += new System.EventHandler(this.mskPassRes4_TextChanged);
            this.mskPassRes5.TextChanged += new System.EventHandler(this.mskPassRes5_TextChanged);
            this.mskPassRes6.TextChanged += new System.EventHandler(this.mskPassRes6_TextChanged);
            this.mskPassRes7.TextChanged += new System.EventHandler(this.mskPassRes7_TextChanged);
            this.mskPassRes8.TextChanged += new System.EventHandler(this.mskPassRes8_TextChanged);
            this.mskPassRes9.TextChanged += new System.EventHandler(this.mskPassRes9_TextChanged);
            this.mskPassRes10.TextChanged += new System.EventHandler(this.mskPassRes10_TextChanged);
            this.mskPassRes11.TextChanged += new System.EventHandler(this.mskPassRes11_TextChanged);
            this.mskPassRes12.TextChanged += new System.EventHandler(this.mskPassRes12_TextChanged);
            this.mskPassRes13.TextChanged += new System.EventHandler(this.mskPassRes13_TextChanged);
            this.mskPassRes14.TextChanged += new System.EventHandler(this.mskPassRes14_TextChanged);
            this.mskPassRes15.TextChanged += new System.EventHandler(this.mskPassRes15_TextChanged);
            this.mskPassRes16.TextChanged += new System.EventHandler(this.mskPassRes16_TextChanged);
            this.mskPassRes17.TextChanged += new System.EventHandler(this.mskPassRes17_TextChanged);
            this.mskPassRes18.TextChanged += new System.EventHandler(this.mskPassRes18_TextChanged);
            this.mskPassRes19.TextChanged += new System.EventHandler(this.mskPassRes19_TextChanged);
            this.mskPassRes20.TextChanged += new System.EventHandler(this.mskPassRes20_TextChanged);
            this.mskPassRes21.TextChanged += new System.EventHandler(this.mskPassRes21_TextChanged);
            this.mskPassRes22.TextChanged += new System.EventHandler(this.mskPassRes22_TextChanged);
            this.mskPassRes23.TextChanged += new System.EventHandler(this.mskPassRes23_TextChanged);
            this.mskPassRes24.TextChanged += new System.EventHandler(this.mskPassRes24_TextChanged);
            this.mskPassRes25.TextChanged += new System.EventHandler(this.mskPassRes25_TextChanged);
            this.mskPassRes26.TextChanged += new System.EventHandler(this.mskPassRes26_TextChanged);
            this.mskPassRes27.TextChanged += new System.EventHandler(this.mskPassRes27_TextChanged);
            this.mskPassRes28.TextChanged += new System.EventHandler(this.mskPassRes28_TextChanged);
            this.mskPassRes30.TextChanged += new System.EventHandler(this.mskPassRes30_TextChanged);
            this.mskSysRes0.TextChanged += new System.EventHandler(this.mskSysRes0_TextChanged);
            this.mskSysRes1.TextChanged += new System.EventHandler(this.mskSysRes1_TextChanged);
            this.mskSysRes2.TextChanged += new System.EventHandler(this.mskSysRes2_TextChanged);
            this.mskSysRes3.TextChanged += new System.EventHandler(this.mskSysRes3_TextChanged);
            this.mskSysRes4.TextChanged += new System.EventHandler(this.mskSysRes4_TextChanged);
            this.mskSysRes5.TextChanged += new System.EventHandler(this.mskSysRes5_TextChanged);
            this.mskSysRes6.TextChanged += new System.EventHandler(this.mskSysRes6_TextChanged);
            this.mskSysRes7.TextChanged += new System.EventHandler(this.mskSysRes7_TextChanged);
            this.mskSysRes8.TextChanged += new System.EventHandler(this.mskSysRes8_TextChanged);
            this.mskSysRes9.TextChanged += new System.EventHandler(this.mskSysRes9_TextChanged);
            this.mskSysRes10.TextChanged += new System.EventHandler(this.mskSysRes10_TextChanged);
            this.btn_Pass1.Click += new System.EventHandler(this.btn_Pass1_Click);
            this.btn_Pass2.Click += new System.EventHandler(this.btn_Pass2_Click);
            this.btn_Arr1_11.Click += new System.EventHandler(this.btn_Arr1_11_Click);
            this.btn_Arr1_12.Click += new System.EventHandler(this.btn_Arr1_12_Click);
            this.btn_Arr1_13.Click += new System.EventHandler(this.btn_Arr1_13_Click);
            this.btn_Arr1_14.Click += new System.EventHandler(this.btn_Arr1_14_Click);
            this.btn_Arr1_15.Click += new System.EventHandler(this.btn_Arr1_15_Click);
            this.btn_Arr1_16.Click += new System.EventHandler(this.btn_Arr1_16_Click);
            this.btn_Arr1_17.Click += new System.EventHandler(this.btn_Arr1_17_Click);
            this.btn_Arr1_18.Click += new System.EventHandler(this.btn_Arr1_18_Click);
            this.btn_Arr2_21.Click += new System.EventHandler(this.btn_Arr2_21_Click);
            this.btn_Arr2_22.Click += new System.EventHandler(this.btn_Arr2_22_Click);
            this.btn_Arr2_23.Click += new System.EventHandler(this.btn_Arr2_23_Click);
            this.btn_Arr2_24.Click += new System.EventHandler(this.btn_Arr2_24_Click);
            this.btn_Arr2_25.Click += new System.EventHandler(this.btn_Arr2_25_Click);
            this.btn_Arr2_26.Click += new System.EventHandler(this.btn_Arr2_26_Click);
            this.btn_Arr2_27.Click += new System.EventHandler(this.btn_Arr2_27_Click);
            this.btn_Arr2_28.Click += new System.EventHandler(this.btn_Arr2_28_Click);
            this.btn_ErrWarn.Click += new System.EventHandler(this.btn_ErrWarn_Click);
            this.textBox9.Click += new System.EventHandler(this.textBox9_Click);
            this.fpPassArrRes.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpPassArrRes_CellClick);
            this.fpIonRes0.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpIonRes0_CellClick);
            this.fpIonRes1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpIonRes1_CellClick);
            this.btn_SaveWaterProfile.Click += new System.EventHandler(this.btn_SaveWaterProfile_Click);
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            this.btn_Print.Click += new System.EventHandler(this.btn_Print_Click);
            this.cboUnit.SelectedValueChanged += new System.EventHandler(this.cboUnit_SelectedValueChanged);
            this.cboResScanUnit.SelectedValueChanged += new System.EventHandler(this.cboResScanUnit_SelectedValueChanged);
            this.tabControlResult.SelectedIndexChanged += new System.EventHandler(this.tabControlResult_SelectedIndexChanged);
            // 
            // frmResult
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1100, 800);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Print);
            this.Controls.Add(this.tabControlResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.MenuId = "RESULT.frmResult";
            this.Name = "frmResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Title = "Result";
            this.Text = "Result";
            this.Tag = "RESULTFORM.TITLE";
            this.Load += new System.EventHandler(this.frmResult_Load);
            ((ISupportInitialize)(this.fpPassArrRes)).EndInit();
            ((ISupportInitialize)(this.fpIonRes0)).EndInit();
            ((ISupportInitialize)(this.fpIonRes1)).EndInit();
            ((ISupportInitialize)(this.fpScale)).EndInit();
            ((ISupportInitialize)(this.fpCost_0)).EndInit();
            ((ISupportInitialize)(this.fpResCapital_0)).EndInit();
            ((ISupportInitialize)(this.fpResOper_0)).EndInit();
            ((ISupportInitialize)(this.fpResCapital1_0)).EndInit();
            ((ISupportInitialize)(this.fpResOper1_0)).EndInit();
            this.panelOnly13.ResumeLayout(false);
            this.panelOnly12.ResumeLayout(false);
            this.panelPass2.ResumeLayout(false);
            this.panelPass2Title.ResumeLayout(false);
            this.panelOnly10.ResumeLayout(false);
            this.panelOnly9.ResumeLayout(false);
            this.panelPass1.ResumeLayout(false);
            this.panelOnly22.ResumeLayout(false);
            this.panelOnly7.ResumeLayout(false);
            this.panelpic_Graph1.ResumeLayout(false);
            this.panelpic_Print.ResumeLayout(false);
            this.panelpic_Graph.ResumeLayout(false);
            this.panelOnly6.ResumeLayout(false);
            this.panelOnly3.ResumeLayout(false);
            this.panelOnly5.ResumeLayout(false);
            this.panelOnly2.ResumeLayout(false);
            this.panelOnly4.ResumeLayout(false);
            this.panelOnly1.ResumeLayout(false);
            this.tabCost.ResumeLayout(false);
            this.tabDiagram.ResumeLayout(false);
            this.tabesultScan.ResumeLayout(false);
            this.tabControlResult.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>Header cell (row, column): the domain key as Tag and its English text.</summary>
        private static void SetHeaderCaption(FarPoint.Win.Spread.SheetView sv, int row, int col, string sTag, string sText, int iColumnSpan, int iRowSpan)
        {
            FarPoint.Win.Spread.Cell cell = sv.ColumnHeader.Cells.Get(row, col);
            cell.Tag = sTag;
            cell.Value = sText;
            cell.ColumnSpan = iColumnSpan;
            cell.RowSpan = iRowSpan;
        }

        /// <summary>Column caption: the domain key as the column's Tag and its English text as Label.</summary>
        private static void SetColumnCaption(FarPoint.Win.Spread.SheetView sv, int col, string sTag, string sText)
        {
            sv.Columns.Get(col).Tag = sTag;
            sv.Columns.Get(col).Label = sText;
        }

        /// <summary>
        /// Pass sheet (dtPassRes_1/2, GDraw.MResArrSet): 0 stage, 1 vessels, 2 elements (total/per vessel),
        /// 3 model, 4-6 feed/concentrate/permeate flow, 7 recovery, 8 beta, 9-10 feed/concentrate pressure,
        /// 11 pressure drop, 12 average flux, 13-15 feed/permeate/concentrate TDS, 16 salt rejection.
        /// Two header rows; MInitializeResult adds the units to the flow, pressure and flux captions.
        /// </summary>
        private static void SetPassCaptions(FarPoint.Win.Spread.SheetView sv)
        {
            sv.ColumnCount = 17;
            // Row 0 holds two lines (MInitializeResult breaks the flux caption before its unit).
            sv.ColumnHeader.Rows.Get(0).Height = 32;
            SetHeaderCaption(sv, 0, 0, null, "No.", 1, 2);
            SetHeaderCaption(sv, 0, 1, "RESULTSCAN.SS1C01", "PV", 1, 2);
            SetHeaderCaption(sv, 0, 2, "RESULTSCAN.SS1C02", "Elements", 1, 2);
            SetHeaderCaption(sv, 0, 3, "RESULTSCAN.SS1C03", "Model", 1, 2);
            SetHeaderCaption(sv, 0, 4, "RESULTSCAN.SS1C04", "Flow", 3, 1);
            SetHeaderCaption(sv, 1, 4, "RESULTSCAN.SS1C0401", "Feed", 1, 1);
            SetHeaderCaption(sv, 1, 5, "RESULTSCAN.SS1C0501", "Conc.", 1, 1);
            SetHeaderCaption(sv, 1, 6, "RESULTSCAN.SS1C0601", "Perm.", 1, 1);
            SetHeaderCaption(sv, 0, 7, "RESULTSCAN.SS1C07", "Recovery (%)", 1, 2);
            SetHeaderCaption(sv, 0, 8, "RESULTSCAN.SS1C08", "Beta", 1, 2);
            SetHeaderCaption(sv, 0, 9, "RESULTSCAN.SS1C09", "Pressure", 2, 1);
            SetHeaderCaption(sv, 1, 9, "RESULTSCAN.SS1C0901", "Feed", 1, 1);
            SetHeaderCaption(sv, 1, 10, "RESULTSCAN.SS1C1001", "Conc.", 1, 1);
            SetHeaderCaption(sv, 0, 11, "RESULTSCAN.SS1C11", "Pressure drop", 1, 2);
            SetHeaderCaption(sv, 0, 12, "RESULTSCAN.SS1C12", "Flux", 1, 2);
            SetHeaderCaption(sv, 0, 13, "RESULTSCAN.SS1C13", "TDS (mg/l)", 3, 1);
            SetHeaderCaption(sv, 1, 13, "RESULTSCAN.SS1C1301", "Feed", 1, 1);
            SetHeaderCaption(sv, 1, 14, "RESULTSCAN.SS1C1401", "Perm.", 1, 1);
            SetHeaderCaption(sv, 1, 15, "RESULTSCAN.SS1C1501", "Conc.", 1, 1);
            SetHeaderCaption(sv, 0, 16, "RESULTSCAN.SS1C16", "Rejection (%)", 1, 2);
        }

        /// <summary>
        /// Stage sheet (dtArrRes_nn): COLUMN0 item, COLUMN1 unit, then the elements, a spacer and the total
        /// (captions written by MInitializeResult). Rows 9-14 hold the element numbers and the limits the
        /// values are checked against (GDraw.MResEWMsgSet, ArrBtnClick) and are not shown.
        /// </summary>
        private static void SetArrayCaptions(FarPoint.Win.Spread.SheetView sv)
        {
            sv.ColumnCount = 2;
            SetColumnCaption(sv, 0, "RESULTSCAN.SS5C00", "Item");
            SetColumnCaption(sv, 1, "RESULTSCAN.SS5C01", "Unit");
            sv.RowCount = 16;
            sv.Rows.Get(9, 14).Visible = false;
        }

        /// <summary>Ion sheet: COLUMN0 the stream's check box, COLUMN1 the stream, then one column per name (null: set by the caller or hidden).</summary>
        private static void SetIonCaptions(FarPoint.Win.Spread.SheetView sv, int iColumns, string[] sNames)
        {
            sv.ColumnCount = iColumns;
            sv.Columns.Get(0).CellType = new FarPoint.Win.Spread.CellType.CheckBoxCellType();
            sv.Columns.Get(0).Label = " ";
            SetColumnCaption(sv, 1, "RESULTFORM.STREAM", "Stream");
            for (int i = 0; i < sNames.Length && i + 2 < iColumns; i++)
            {
                if (sNames[i] != null) sv.Columns.Get(i + 2).Label = sNames[i];
            }
        }

        /// <summary>Capital/operating cost sheet: item, one block, all blocks, per volume.</summary>
        private static void SetCostCaptions(FarPoint.Win.Spread.SheetView sv, string sUnitTag, string sUnitText)
        {
            sv.ColumnCount = 4;
            SetColumnCaption(sv, 0, "RESULTFORM.ITEM", "Item");
            SetColumnCaption(sv, 1, "RESULTFORM.PERBLOCK", "Cost per block ($)");
            SetColumnCaption(sv, 2, "RESULTFORM.TOTALCOST", "Total cost ($)");
            SetColumnCaption(sv, 3, sUnitTag, sUnitText);
        }
    }
}
