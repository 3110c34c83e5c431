/*
 * Main window of the program. The constructor builds the controls, fixes the start size and loads
 * configuration. The Load handler then fills shared reference data, binds each named data sheet,
 * initializes the input tabs, case table and unit combos, and opens a project file passed in at
 * activation. State is shared through static holders in Config, GGlobalFunc and GResult, and Load
 * hands some of its own controls to them before the initializers run. Edits in the fpCation grid
 * go through dtIonsP_OnColumnChanged, which copies rows 3 and 10 into Config.dtIonsP and can roll
 * back an entry that leaves column 1 at zero.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using BRARERIX.EVLAREL.COMMON.Base;

using BRARERIX.EVLAREL.COMMON.Forms;
using System.Security.Principal;
using System.Net;
using BRARERIX.EVLAREL.COMMON;
using System.IO;
using BRARERIX.EVLAREL.COMMON.Controls;
using System.Diagnostics;

namespace MAIN
{
    public partial class frmMain : BRARERIX.EVLAREL.COMMON.Forms.frmBase
    {
        /// <summary>
        /// Write-only. Assigning a value passes the text to SetStatusMessage, and nothing is stored
        /// on the form.
        /// </summary>
        public string StatusMessage { set { SetStatusMessage(value); } }

        /// <summary>
        /// Starts as null, so any read before it is assigned must allow for a null array.
        /// </summary>
        private Control[] controls = null;
        /// <summary>
        /// Created with the form. frmMain_Load passes this instance to DataFileLoad.ExcelFileLoad,
        /// and the data set returned is what Config.dsData holds from then on.
        /// </summary>
        BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpList = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();

        #region BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpListTemp = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
        BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpListTemp = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
        #endregion

        private bool bchkSameBackPressure = false;
        private bool bchkSameElementtype = false;
        private bool bchkSameVessellength = false;
        private bool bchkNoHPumpin = false;
        private bool bchkHybrid = false;
        private bool bchkERD = false;
        private bool bbtn_Hybrid = false;
        private bool bbtn_ERD = false;
        private bool bchkPermeateBlending = false;
        private bool bchkSplit = false;
        /// <summary>
        /// This private flag is a separate variable from the static Config.bchkAutoArrayDesign. The
        /// pass-count handler clears the Config one and the checkbox, so a write to either leaves
        /// this field unchanged.
        /// </summary>
        private bool bchkAutoArrayDesign = false;
        private bool bchk1PassConcentrate = false;
        private bool bchk2PassConcentrate = false;
        private bool bchk2ndPasspH = false;
        private bool bchkPostTrement = false;
        private bool bcbo2ndChemical = false;
        private bool bnum2ndConcentration = false;
        private bool bnum2ndAdjustedpH = false;
        private bool bcboPostChemical = false;
        private bool bnumPostConcentration = false;
        private bool bnumPostAdjustedpH = false;
        private bool brdoPass1 = false;
        private bool brdoPass2 = false ;
        private bool bcboCaseCount = false;
        private bool bbtn_CasePlus = false;
        private bool bbtn_CaseMinus = false;
        private bool bbtn_Open = false;
        private bool bbtn_Save = false;
        private bool bcboFlow = false;
        private bool bcboFlux = false;
        private bool bcboPressure = false;
        private bool bcboTemp = false;
        private bool bnumSystemTemp = false;

        /// <summary>
        /// These are control references for the menus, status bar, tabs, panels, grids and inputs.
        /// Each holds null until it is assigned, and the constructor calls InitializeComponent
        /// before any other step.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslMsg;
        private System.Windows.Forms.ToolStripStatusLabel tsslUserName;
        private System.Windows.Forms.ToolStripStatusLabel tsslVersion;
        private System.Windows.Forms.ToolStripStatusLabel tsslTime;
        private System.Windows.Forms.Timer tmStatTimer;
        private System.Windows.Forms.ToolStripStatusLabel tssTransit;
        private System.Windows.Forms.ToolStripStatusLabel tssForm;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.PictureBox picMesStatus;
        private System.Windows.Forms.ToolStripMenuItem Menu_FIle_0;
        private System.Windows.Forms.ToolStripMenuItem Menu_New_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Open_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Save_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_SaveAs_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Exit_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Option_0;
        private System.Windows.Forms.ToolStripMenuItem Menu_WebSite_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Help_0;
        private System.Windows.Forms.ToolStripMenuItem Menu_configurationSetting_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_technical_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Contents_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_About_1;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPjtName;
        private System.Windows.Forms.TabPage tabFeed;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly;
        private System.Windows.Forms.Label lblCase;
        private System.Windows.Forms.TextBox txtCaseInfo;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly3;
        private System.Windows.Forms.Button btn_CasePlus;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboCaseCount;
        private System.Windows.Forms.Label label11;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly1;
        /// <summary>
        /// frmMain_Load sets only its SelectedValue from Config.Temp. No change-handler call
        /// follows it there, unlike flow, flux and pressure.
        /// </summary>
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboTemp;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboFlux;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboPressure;
        /// <summary>
        /// frmMain_Load sets this from Config.Flow and then calls cboFlow_SelectedValueChanged
        /// directly with null arguments.
        /// </summary>
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboFlow;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.Label lblFlux;
        private System.Windows.Forms.Label lblFlow;
        private System.Windows.Forms.Label lblPressure;
        private System.Windows.Forms.Button btn_CaseMinus;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.DateTimePicker edtPJTDate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TabPage tabSystem;
        private System.Windows.Forms.TabPage tabCost;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly4;
        private System.Windows.Forms.Label lblFeed;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly2;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.Label lblECond;
        private System.Windows.Forms.Label lblTDSIon;
        private System.Windows.Forms.Label lblFeedPH;
        private System.Windows.Forms.Label label14;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelPh;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly10;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblPhAdj;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblIESoftening;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly7;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelIE;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblScalingCalculation;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly5;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboFeed;
        private System.Windows.Forms.Label lblWaterSource;
        private System.Windows.Forms.Label lblTempUnit;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly12;
        private System.Windows.Forms.Label lblAutoBalance;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblFeedWaterQuality;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Initialization;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_AdjustNaCl;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_AdjustCl;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_AdjustNa;
        /// <summary>
        /// frmMain_Load stores this control in GGlobalFunc.numTDS, so code holding only that static
        /// field reaches this same instance.
        /// </summary>
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numTDS;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numTemp;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numFeedpH;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numEcond;
        private System.Windows.Forms.Label lblTotalCation;
        private System.Windows.Forms.Label lblTotalAnion;
        private System.Windows.Forms.Label lblExtraIon;
        private BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpScale;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Calculation;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Reset;
        private System.Windows.Forms.CheckBox chkScale_0;
        private System.Windows.Forms.Label lblCDR;
        private System.Windows.Forms.Label lblChemicalConcentration;
        private System.Windows.Forms.Label lblDosingChemical;
        private System.Windows.Forms.Label lblunit2;
        private System.Windows.Forms.Label lblunit1;
        private System.Windows.Forms.Label lblMgLeaakage;
        private System.Windows.Forms.Label lblCALeackage;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboDosingChemical;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly13;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_SaveWaterProfile;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_OpenWaterProfile;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly15;
        private System.Windows.Forms.TextBox txtProjectNote;
        private System.Windows.Forms.Label lblPjtNote;
        private System.Windows.Forms.Label lblPjtName;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly14;
        private System.Windows.Forms.Label lblWebsite;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.Label lblProjectedBy;
        private System.Windows.Forms.TextBox txtWebSite;
        private System.Windows.Forms.TextBox txtProjectedBy;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.CheckBox chkIonAnalysis;
        private System.Windows.Forms.CheckBox chkScale_1;
        private System.Windows.Forms.TextBox txtChemicalDosingrate;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly17;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.CheckBox chkSameElementtype;
        private System.Windows.Forms.CheckBox chkSameBackPressure;
        private System.Windows.Forms.Label lblStsTempUnit;
        private System.Windows.Forms.Label lblSystemTemp;
        private System.Windows.Forms.Label lblNumberOfPass;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoPass1;
        private System.Windows.Forms.RadioButton rdoPass2;
        private System.Windows.Forms.Label label51;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly18;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label lblERD1;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label lblCapitalCost1;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_pass2;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_pass1;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelCostPass1;
        private FarPoint.Win.Spread.FpSpread fpP1CapitalCost;
        private FarPoint.Win.Spread.SheetView fpP1CapitalCost_Sv_IonAnalysis;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly20;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblOperationCost1;
        private FarPoint.Win.Spread.FpSpread fpP1Oper3;
        private FarPoint.Win.Spread.SheetView fpP1Oper3_Sv_IonAnalysis;
        /// <summary>
        /// This is the pass 1 operating grid. After an edit, rows 1 to 3 of columns 3 and 4 are
        /// checked against 0.0 to 99.9, and an out-of-range text is replaced by 0.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpP1Oper0;
        private FarPoint.Win.Spread.SheetView fpP1Oper0_Sv_IonAnalysis;
        private FarPoint.Win.Spread.FpSpread fpP1ERD;
        private FarPoint.Win.Spread.SheetView fpP1ERD_Sv_IonAnalysis;
        private FarPoint.Win.Spread.FpSpread fpP1Oper1;
        private FarPoint.Win.Spread.SheetView fpP1Oper1_Sv_IonAnalysis;
        private System.Windows.Forms.TextBox txtCoseMessage1;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly22;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label lblOption;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly21;
        /// <summary>
        /// This is the pass settings grid. Its columns carry DataField names such as PASS1 and
        /// PASS2, which the pass edit handler uses to route an edit. Row 9 holds the array column
        /// count for each pass, and its cells are copied one for one into Config.dtPass.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpPass;
        private FarPoint.Win.Spread.SheetView fpPass_Sv_IonAnalysis;
        /// <summary>
        /// Every GDraw.showSummaryGraph call receives this box as its message target.
        /// </summary>
        private System.Windows.Forms.TextBox txtSystemMessage;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelPT;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panel2PasspH;
        private System.Windows.Forms.CheckBox chkHybrid;
        private System.Windows.Forms.CheckBox chkERD;
        private System.Windows.Forms.CheckBox chkSameVessellength;
        private System.Windows.Forms.CheckBox chkNoHPumpin;
        private System.Windows.Forms.Button btn_ERD;
        private System.Windows.Forms.Button btn_Hybrid;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label lblPostTre;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lbl2ndPassPHAdj;
        private System.Windows.Forms.CheckBox chk2ndPasspH;
        private System.Windows.Forms.CheckBox chkPostTrement;
        private System.Windows.Forms.CheckBox chk1PassConcentrate;
        private System.Windows.Forms.CheckBox chk2PassConcentrate;
        private System.Windows.Forms.CheckBox chkPermeateBlending;
        private System.Windows.Forms.CheckBox chkSplit;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cbo2ndChemical;
        private System.Windows.Forms.Label lblChemical;
        private System.Windows.Forms.Label lblConcentration;
        private System.Windows.Forms.Label lblAdjPH;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboPostChemical;
        private System.Windows.Forms.Label lblPostChemical;
        private System.Windows.Forms.Label lblPostConcentration;
        private System.Windows.Forms.Label lblPostAdjPH;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelPass1;
        /// <summary>
        /// This is the array grid for pass 1. Columns 1 to 8 are shown at width 90 or hidden at
        /// width 0 according to the PASS1 count in row 9 of Config.dtPass. For example, a count of
        /// 5 shows columns 1 to 5 and hides 6 to 8.
        /// </summary>
        private BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpArray1;
        private FarPoint.Win.Spread.SheetView fpArray1_Sv_IonAnalysis;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelPass2;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label lblPass2;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label lblPass1;
        /// <summary>
        /// It is unchecked, together with Config.bchkAutoArrayDesign, whenever a pass count in row
        /// 9 of fpPass is accepted. Config.dtArray1 or Config.dtArray2 is then rebuilt from the
        /// manual count.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoArrayDesign;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelOnly16;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_ClearProjectInfo;
        private FarPoint.Win.Spread.SheetView fpScale_Sv_ScalingCAlculations;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Save;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Open;
        private BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpQuality;
        private FarPoint.Win.Spread.SheetView fpQuality_Sv_ScalingCAlculations;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numCaLeakage;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numChemicalConcentration;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numMgLeakage;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numSystemTemp;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons num2ndAdjustedpH;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons num2ndConcentration;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numPostConcentration;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numPostAdjustedpH;
        /// <summary>
        /// This is the pass 2 counterpart of fpArray1. Its visible width follows the PASS2 count,
        /// and its entries are kept in Config.dtArray2.
        /// </summary>
        private BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpArray2;
        private FarPoint.Win.Spread.SheetView fpArray2_Sv_IonAnalysis;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelHybrid;
        private FarPoint.Win.Spread.FpSpread fpP1Oper2;
        private FarPoint.Win.Spread.SheetView fpP1Oper2_Sv_IonAnalysis;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelERD;
        private System.Windows.Forms.CheckBox chkErdPressExchanger;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelERDPE;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numMR;
        private System.Windows.Forms.Label lblMixingRatio;
        private System.Windows.Forms.Label label84;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numBME;
        private System.Windows.Forms.Label lblBoostMotorEffi;
        private System.Windows.Forms.Label label86;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numBPE;
        private System.Windows.Forms.Label lblBoostPumpEffi;
        private System.Windows.Forms.Label label82;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numPXE;
        private System.Windows.Forms.Label lblPXEffi;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.CheckBox chkErdTurboCharger;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelERDTC;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numTE;
        private System.Windows.Forms.Label lblTurboEfficiency;
        private System.Windows.Forms.Label label57;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboUnit;
        private BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpHybrid2;
        private FarPoint.Win.Spread.SheetView fpHybrid2_Sv_IonAnalysis;
        private BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpHybrid1;
        private FarPoint.Win.Spread.SheetView fpHybrid1_Sv_IonAnalysis;
        private BRARERIX.EVLAREL.COMMON.Controls.NumTextBox txtExtraIon;
        private System.Windows.Forms.TextBox txtTotalAnion;
        private System.Windows.Forms.TextBox txtTotalCation;
        private BRARERIX.EVLAREL.COMMON.Controls.ComboBox cboCalOpt;
        /// <summary>
        /// These three panels are always redrawn together after a pass count edit, whichever pass
        /// changed.
        /// </summary>
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelpic_System;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelpic_Pass1;
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelpic_Pass2;
        /// <summary>
        /// frmMain_Load hides this panel, so the pass 2 costs are not shown when the cost tab first
        /// opens.
        /// </summary>
        private BRARERIX.EVLAREL.COMMON.Controls.PanelOnly panelCostPass2;
        private System.Windows.Forms.TextBox txtCoseMessage2;
        private FarPoint.Win.Spread.FpSpread fpP2Oper1;
        private FarPoint.Win.Spread.SheetView fpP2Oper1_Sv_IonAnalysis;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblOperationCost2;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label lblCapitalCost2;
        private System.Windows.Forms.ImageList imageList1;
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons numPostChemDoRate;
        /// <summary>
        /// frmMain_Load hands this control, and numPostChemDoRate above, to static fields in
        /// GResult. Code there works on these form instances.
        /// </summary>
        private BRARERIX.EVLAREL.COMMON.Controls.NumericUpDownWitoutButtons num2ndChemDoRate;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Apply;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_ErdClose;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Close;
        /// <summary>
        /// This is the ion analysis grid screened by dtIonsP_OnColumnChanged. That method can write
        /// oldValue back into both Value and Text of a cell here.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpCation;
        private FarPoint.Win.Spread.SheetView fpCation_Sv_IonAnalysis;
        private FarPoint.Win.Spread.FpSpread fpP2CapitalCost;
        private FarPoint.Win.Spread.SheetView fpP2CapitalCost_Sv_IonAnalysis;
        private FarPoint.Win.Spread.FpSpread fpP2Oper3;
        private FarPoint.Win.Spread.SheetView fpP2Oper3_Sv_IonAnalysis;
        private FarPoint.Win.Spread.FpSpread fpP2ERD;
        private FarPoint.Win.Spread.SheetView fpP2ERD_Sv_IonAnalysis;
        /// <summary>
        /// fpP1Oper0_EditChange reads a column DataField from this pass 2 grid using the column
        /// index of the pass 1 edit. This grid therefore needs at least as many columns as
        /// fpP1Oper0.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpP2Oper0;
        private FarPoint.Win.Spread.SheetView fpP2Oper0_Sv_IonAnalysis;
        private FarPoint.Win.Spread.FpSpread fpP2Oper2;
        private FarPoint.Win.Spread.SheetView fpP2Oper2_Sv_IonAnalysis;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label lblERD2;
        private System.Windows.Forms.Label lblUnit4;
        private System.Windows.Forms.Label lblUnit3;
        private System.Windows.Forms.Button btn_Result;
        private System.Windows.Forms.TextBox lbl1PassConcentrate;
        private System.Windows.Forms.TextBox lblAutoArrayDesign;
        private System.Windows.Forms.TextBox lblSplit;
        private System.Windows.Forms.TextBox lblPermeateBlending;
        private System.Windows.Forms.TextBox lblERD;
        private System.Windows.Forms.TextBox lblHybrid;
        private System.Windows.Forms.TextBox lblNoHPumpin;
        private System.Windows.Forms.TextBox lblSameVessellength;
        private System.Windows.Forms.TextBox lblSameElementtype;
        private System.Windows.Forms.TextBox lblSameBackPressure;
        private System.Windows.Forms.TextBox lblPostTrement;
        private System.Windows.Forms.TextBox lbl2ndPasspH;
        private System.Windows.Forms.TextBox lbl2PassConcentrate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtProjectName;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.ToolStripSeparator Menu_Separator_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_FIle_1;
        private System.Windows.Forms.ToolStripMenuItem Menu_FIle_2;
        private System.Windows.Forms.ToolStripMenuItem Menu_FIle_3;
        private System.Windows.Forms.ToolStripMenuItem Menu_FIle_4;
        private System.Windows.Forms.ToolStripMenuItem Menu_FIle_5;
        private System.Windows.Forms.ToolStripSeparator Menu_Separator_2;
        private BRARERIX.EVLAREL.COMMON.Controls.Button btn_Manage;

        private string sModelName1 = "";
        private string sModelName2 = "";

        private bool blnBlendApply = false;
        private bool ablnPassReCal = false;
        private bool gblnFirstSystemDesign = false;
        private bool openfile = false;
        
        /// <summary>
        /// Each of these arrays is fixed at 10 entries, so an index of 10 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        string [] elementPV1 = new string[10];
        string [] elementPV2 = new string[10];

        /// <summary>
        /// These arrays have the same fixed size of 10. Their entries start as null, not as empty
        /// strings, until they are assigned.
        /// </summary>
        string[] TotelementPV1 = new string[10];
        string[] TotelementPV2 = new string[10];

        /// <summary>
        /// -1 means no array sheet cell has been recorded yet; a valid row or column index is 0 or
        /// more.
        /// </summary>
        private int fpArray_Row = -1;
        private int fpArray_Column = -1;

        /// <summary>
        /// It starts at 1, the same case number that frmMain_Load binds with SetCaseDataBind(1).
        /// </summary>
        private int intPosCase = 1;
        /// <summary>
        /// It is created stopped and measures no time until Start is called on it.
        /// </summary>
        private System.Diagnostics.Stopwatch sw = new Stopwatch();

        /// <summary>
        /// It starts as an empty string rather than null, so string members can be called on it
        /// before it is set.
        /// </summary>
        public string gUrl = string.Empty;
        /// <summary>
        /// Application.StartupPath has no trailing separator. Each Config.Di_ value must therefore
        /// begin with one for these paths to land inside the startup folder.
        /// </summary>
        DirectoryInfo di_CSM = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + BRARERIX.EVLAREL.COMMON.Base.Config.Di_CSM);
        /// <summary>
        /// Field initializers run before the constructor body, so these three paths are built
        /// before Config.GetConfig runs. They use whatever Config.Di_ values exist at that moment.
        /// </summary>
        DirectoryInfo di_GUIDE = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + BRARERIX.EVLAREL.COMMON.Base.Config.Di_GUIDE);
        DirectoryInfo di_MANUAL = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + BRARERIX.EVLAREL.COMMON.Base.Config.Di_MANUAL);
        private bool hybridcheck = false;
        /// <summary>
        /// It stays false for the whole of frmMain_Load. That includes the change handlers Load
        /// calls directly, so those handlers can tell a load-time call from a user edit.
        /// </summary>
        private bool bloadComplete = false;
        private bool bLangChanged = false;
        private bool _Update = false;
        private bool _Transit = false;
        private string _menuGroup = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Config.GetConfig and GetDomain run before Initialize(true). An exception here is only
        /// shown, so the form is still created and Load still runs.
        /// </summary>
        public frmMain()
        {
            // It runs before the size and Config steps, so those steps act on a form whose
            // controls already exist.
            InitializeComponent();
            try
            {
                // Sets a fixed start size of 1025 by 750 pixels. It is applied after
                // InitializeComponent, so it overrides the designer size.
                this.Width = 1025;
                this.Height = 750;
                this.FormPrivilege = 1;
                // GetConfig, GetDomain and Initialize(true) run in this order inside one try. The
                // first one to throw skips the rest, and only the catch runs after it.
                BRARERIX.EVLAREL.COMMON.Base.Config.GetConfig();
                BRARERIX.EVLAREL.COMMON.Base.Config.GetDomain();
                Initialize(true);
            }
            catch (Exception ex)
            {
                ShowErrMsg(ex);
            }
        }

        #region frmMain_Load(object sender, EventArgs e)
        /// <summary>
        /// The order of steps matters. Reference data is loaded into Config.dsData before the
        /// sheets are bound. The input tabs are initialized before the case table and unit combos
        /// are set. A project file named at activation is opened last, once the form is set up.
        /// </summary>
        private async void frmMain_Load(object sender, EventArgs e)
        {
            // Load is async void but contains no await, so the whole body runs synchronously on
            // the UI thread. The wait cursor is set before the try, so the finally block restores
            // the default cursor on success and on failure.
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // ActivationArguments is null when the process was started without activation
                // data. ActivationData may also be null. In both cases Config.OpenFileName keeps
                // whatever value it already had.
                if (AppDomain.CurrentDomain.SetupInformation.ActivationArguments != null)
                {
                    String[] str = AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData;

                    if (str != null)
                    {
                        // Only the first activation entry is used. An empty array throws here, and
                        // the catch below shows the error and rethrows it out of Load.
                        Config.OpenFileName = str[0];
                        // Removes the file URI prefix so a plain path remains. Percent-encoding is
                        // undone later by WebUtility.UrlDecode, just before the file is opened.
                        Config.OpenFileName = Config.OpenFileName.Replace("file:///", "");
                    }
                }

                // These assignments put the form's own controls into shared static holders before
                // any of the initialization calls below run.
                GGlobalFunc.numTDS = this.numTDS;
                GGlobalFunc.numEcond = this.numEcond;

                // The two dosing rate controls are handed over in the same way as numTDS and
                // numEcond, before any initializer below could use them.
                GResult.num2ndChemDoRate = this.num2ndChemDoRate;
                GResult.numPostChemDoRate = this.numPostChemDoRate;

                // Config.dsData is filled from fpList here, and every SpreadBinding call comes
                // after it.
                Config.dsData = DataFileLoad.ExcelFileLoad(fpList, false);

                // WATERPROFILE is bound first, then the pass, array, hybrid, quality and scale
                // sheets, then the cost sheets. The names are plain strings, so a misspelled name
                // is not caught when the code is built.
                SpreadBinding("WATERPROFILE");

                SpreadBinding("PASS");
                SpreadBinding("ARRAY1");
                SpreadBinding("ARRAY2");
                SpreadBinding("HYBRID1"); // Hybrid - Turbocharger
                SpreadBinding("HYBRID2"); // Hybrid - Pressure Exchanger
                SpreadBinding("QUALITY");
                SpreadBinding("SCALE");

                // The capital, operating and ERD cost sheets are bound as one group after the
                // system-side sheets.
                SpreadBinding("CAPITALCOST");
                SpreadBinding("OPER0");
                SpreadBinding("OPER1");
                SpreadBinding("OPER2");
                SpreadBinding("OPER3");
                SpreadBinding("ERD");

                //Cost 화면에서는 2Pass를 미리 보여주지 않는다. (2019.08.23)
                this.panelCostPass2.Visible = false;

                MLanSelSubMain();

                BRARERIX.EVLAREL.COMMON.Base.GCost.InitializeInputTab();  //코스트 입력탭의 입력값을 초기화
                InitializeFeed();
                InitializeScale();
                GInitializeFunc.InitializeSystem();

                // InitializeSubMain and LoadCSMFile_Chk run after the cost, feed, scale and system
                // initializers. SetComboInit follows them, so the combos are set up once the tabs
                // are initialized.
                InitializeSubMain();

                LoadCSMFile_Chk();

                SetComboInit();

                // The column is added only when missing, because DataColumnCollection.Add throws
                // DuplicateNameException for a name that is already present. It must exist before
                // SetCaseDataBind binds case 1.
                if (!Config.dtCase.Columns.Contains("COLUMN_1"))
                {
                    Config.dtCase.Columns.Add("COLUMN_1", typeof(string)); // Case No.
                }

                // Binds case 1, the first case, once the COLUMN_1 check above has ensured the
                // column exists.
                SetCaseDataBind(1);

                // Copies the project header values from Config into the text boxes. Nothing in
                // Load writes them back to Config.
                txtProjectedBy.Text = Config.ProjectedBy;
                txtProjectName.Text = Config.ProjectName;
                txtCompany.Text = Config.Company;
                txtEmail.Text = Config.EMail;
                txtWebSite.Text = Config.WebSite;

                //case( 단위 초기화)
                cboFlow.SelectedValue = Config.Flow;
                // The change handler is called directly with a null sender and null args, so the
                // unit setup runs whether or not the assignment above raised the event. These
                // handlers therefore must not read sender or e.
                cboFlow_SelectedValueChanged(null, null);
                // Flux and pressure use the same pattern as flow: set the stored value, then call
                // the change handler directly with null arguments.
                cboFlux.SelectedValue = Config.Flux;
                cboFlux_SelectedValueChanged(null, null);
                cboPressure.SelectedValue = Config.Pressure;
                cboPressure_SelectedValueChanged(null, null);
                // The temperature unit is only assigned here. The next lines move on to the
                // identity values without calling a temperature handler.
                cboTemp.SelectedValue = Config.Temp;
                BRARERIX.EVLAREL.COMMON.Base.Config.ComputerName = WindowsIdentity.GetCurrent().Name;
                BRARERIX.EVLAREL.COMMON.Base.Config.UserName = Environment.UserName;
                // SetFont, LoadCSMFileShotCut and MultiLang run in that order. All three finish
                // before any activation file is opened below.
                SetFont();
                LoadCSMFileShotCut();

                MultiLang();

                // Runs after units, fonts and language are in place so the opened project is shown
                // with them. UrlDecode turns sequences such as %20 back into characters before the
                // path is used.
                if (!string.IsNullOrEmpty(Config.OpenFileName)) OpenWithCSM(WebUtility.UrlDecode(Config.OpenFileName));
            }
            catch (Exception ex)
            {
                // The error is shown and then rethrown, so a failure here also escapes the Load
                // event.
                MessageBox.Show(ex.ToString());
                // The finally block still runs before the exception leaves Load, so the cursor is
                // reset and bloadComplete is set even on this path.
                throw ex;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // Set in finally, so bloadComplete becomes true even when loading fails partway.
                bloadComplete = true;
            }
        }
        #endregion

        #region private bool dtIonsP_OnColumnChanged(int eRow, int eColumn, string oldValue)
        /// <summary>
        /// Checks an edit in the ion analysis sheet fpCation and returns false to reject it. Only
        /// rows 3 and 10 are checked and copied into Config.dtIonsP here; edits in every other row
        /// are accepted without being copied.
        /// </summary>
        private bool dtIonsP_OnColumnChanged(int eRow, int eColumn, string oldValue)
        {
          try
            {
                if (eRow == 3 || eRow == 10) //Cations, Anions
                {
                    // The edited text goes into Config.dtIonsP before the check, so the lookup
                    // below reads the row as it stands after this edit.
                    BRARERIX.EVLAREL.COMMON.Base.Config.dtIonsP.Rows[eRow][eColumn] = fpCation.Sheets[0].Cells[eRow, eColumn].Text;

                    // The flag is read from Config, not from the chkScale_0 checkbox, so the zero
                    // check follows the stored setting.
                    if (Config.bchkScale_0 == true)
                    {
                        // The check always reads column 1 of the edited row, whatever column was
                        // edited. For example, with Config.bchkScale_0 set, entering 0 in column 1
                        // of row 3 makes dNaOH 0.0 and rejects the edit. Entering 0 in another
                        // column of row 3 passes as long as column 1 holds a non-zero value.
                        double dNaOH = BRARERIX.EVLAREL.COMMON.Base.Util.String2Double(Util.GetDtValue(Config.dtIonsP, eRow, 1));
                        // This is an exact comparison with 0.0, so any non-zero value passes,
                        // however small.
                        if (dNaOH == 0.0)
                        {
                            // The message text is looked up by key through Util.GetMessage, so its
                            // wording is kept outside this method.
                            MessageBox.Show(BRARERIX.EVLAREL.COMMON.Base.Util.GetMessage("MESSAGE.PMSG029"));
                            // The previous value is put back only when it reads as a non-zero
                            // number through Util.String2Double; if it was 0, the cell keeps the
                            // new entry.
                            if (BRARERIX.EVLAREL.COMMON.Base.Util.String2Double(oldValue) != 0.0)
                            {
                                // Restoring oldValue into Config.dtIonsP undoes the write made at
                                // the start of the method, so the table and the grid agree again.
                                BRARERIX.EVLAREL.COMMON.Base.Config.dtIonsP.Rows[eRow][eColumn] = oldValue;
                                // Value and Text are both set so the cell's stored value and its
                                // displayed text agree.
                                fpCation.Sheets[0].Cells[eRow, eColumn].Value = oldValue;
                                fpCation.Sheets[0].Cells[eRow, eColumn].Text = oldValue;
                            }
                            // false is returned whether or not the old value was put back. For
                            // example, with oldValue "0" and a new entry of "0" in column 1, the
                            // rejected zero stays in both the grid and Config.dtIonsP.
                            return false;  
                        }
                    }
                }
                // Reached for every row other than 3 and 10. Also reached for those rows when
                // Config.bchkScale_0 is off or column 1 is non-zero.
                return true;
            }
            catch (Exception)
            {
                // Any exception counts as a rejected edit, so the caller cannot tell a failed
                // parse from a failed zero check.
                return false;
            }
        }

        #endregion
    }
}
