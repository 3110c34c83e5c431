/*
 * Shows an About dialog: a stretched background picture with two labels giving the program and
 * database versions from Config. On load, the dialog first tries to swap the program-version text
 * for the ClickOnce published version, then runs MsgShow. MsgShow walks the rows of Config.dtEWMsg
 * and builds three bulleted text blocks: about, release and history. Setting FormPrivilege pushes
 * the value down to every common Button in the control tree. GetSheetView uses the same recursive
 * walk to gather FpSpread controls.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Controls;
using BRARERIX.EVLAREL.COMMON.Base;
using BRARERIX.EVLAREL.COMMON.Forms;

namespace BRARERIX.EVLAREL.RESULT.Forms
{
    /// <summary>
    /// frmAbout에 대한 요약 설명입니다.
    /// </summary>
    public class frmAbout : frmBase
    {
        private System.Windows.Forms.PictureBox picAbout;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblVersionData;
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Backs FormPrivilege; it is copied onto each common Button whenever the property is set.
        /// </summary>
        private int _FormPrivilage = 0;
        private string _HelpId = "";
        private string _Title = "";


        public frmAbout()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, System.EventArgs e)
        {
            // Network 설치 버전 Load
            // The ClickOnce check is kept in its own method: Mono's System.Deployment has no
            // ApplicationDeployment, so that method fails to compile at run time there and the
            // About box keeps the designer text instead of failing to open.
            try { ShowPublishedVersion(); }
            catch (Exception) { }
            MsgShow();
        }

        /// <summary>
        /// NoInlining keeps this as a separate method call, so a failure to JIT-compile its body is
        /// raised at the call inside the try in frmAbout_Load, not while compiling Load itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowPublishedVersion()
        {
            // When the app is not network-deployed, lblVersion keeps the designer text "Program
            // Version : " plus Config.EVLAREL_Version.
            if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
            {
                Version curVer = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion; 
                this.lblVersion.Text = string.Concat("published Version"
                    ,"[" , string.Format("{0}.{1}.{2}.{3}", curVer.Major,curVer.Minor,curVer.Build, curVer.Revision.ToString()+ "]"));
            }
        }

        private void btn_Close_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult before Close lets a caller that opened the form with ShowDialog
            // receive OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Row position selects the section: rows 0–1 are About, 2–11 are Release, and 12–25 are
        /// History; rows past 25 are skipped. Each entry is prefixed with " · " and followed by
        /// "\r\n\n".
        /// </summary>
        private void MsgShow()
        {
            string str = "";
            int i = 0;

            string strAbout = "", strRelease = "", strHistroy = "";
            string bar = " · ";
            string line = "\r\n\n";
            string CrLf = Environment.NewLine;

            for (int t = 0; t < Config.dtEWMsg.Rows.Count; t++)
            {
                // Column 5 acts as an include flag: only rows whose value converts to exactly 1
                // are added to a section.
                i = (int)Util.String2Double(Util.GetDtValue(Config.dtEWMsg, t, 5));
                if (i == 1)
                {
                    if ((t >= 0) && (t <= 1))   // About Msg
                    {
                        str = "";
                        str = Util.GetDtValue(Config.dtEWMsg, t, 0);
                        // About entries join column 0 and column 4 with no separator, unlike the
                        // other two sections.
                        str += Util.GetDtValue(Config.dtEWMsg, t, 4);
                        strAbout += bar + str + line;
                    }
                    if ((t >= 2) && (t <= 11))   // Release Note
                    {
                        str = "";
                        str += Util.GetDtValue(Config.dtEWMsg, t, 0);
                        str += Util.GetDtValue(Config.dtEWMsg, t, 1);
                        str += Util.GetDtValue(Config.dtEWMsg, t, 2);
                        str += Util.GetDtValue(Config.dtEWMsg, t, 3);

                        // For release and history rows, columns 0–3 are run together and a single
                        // space comes before column 4. For example, a row with "1","."," ","x" and
                        // "fix" gives "1. x fix".
                        str += " " + Util.GetDtValue(Config.dtEWMsg, t, 4);
                        strRelease += bar + str + line;
                    }
                    if ((t >= 12) && (t <= 25))   // Histroy
                    {
                        str = "";
                        str += Util.GetDtValue(Config.dtEWMsg, t, 0);
                        str += Util.GetDtValue(Config.dtEWMsg, t, 1);
                        str += Util.GetDtValue(Config.dtEWMsg, t, 2);
                        str += Util.GetDtValue(Config.dtEWMsg, t, 3);

                        str += " " + Util.GetDtValue(Config.dtEWMsg, t, 4);
                        strHistroy += bar + str + line;
                    }
                }
            }

            // A section with no flagged rows falls back to a single bulleted message looked up by
            // key. Release and history share the same key.
            if (string.IsNullOrEmpty(strAbout)) strAbout = bar + Util.GetMessage("REPORT.RD016");
            if (string.IsNullOrEmpty(strRelease)) strRelease = bar + Util.GetMessage("REPORT.RD014");
            if (string.IsNullOrEmpty(strHistroy)) strHistroy = bar + Util.GetMessage("REPORT.RD014");
        }

        [Browsable(false)]
        public int FormPrivilege
        {
            get { return _FormPrivilage; }
            // The setter applies the new privilege at once by walking the controls.
            set
            {
                _FormPrivilage = value;
                this.SetEnabledButton();
            }
        }
        [Category("BRARERIX"),
        DefaultValue(""),
        Description("도움말을 불러올 때 사용할 ID를 입력합니다.")]
        public string HelpId
        {
            get { return _HelpId; }
            set { _HelpId = value; }
        }
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        /// <summary>
        /// 버튼 권한을 체크하여 Enabled 여부를 셋팅한다.
        /// </summary>
        private void SetEnabledButton()
        {
            try
            {
                // In the designer the walk is skipped.
                if (this.DesignMode) return;

                foreach (Control ctl in Controls) SetEnabledButton(ctl);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        /// <summary>
        /// 버튼 권한을 체크하여 Enabled 여부를 셋팅한다.
        /// </summary>
        private void SetEnabledButton(System.Windows.Forms.Control ParentControl)
        {
            try
            {
                // The match is on the exact runtime type name, so a subclass of Button is not
                // matched. A matched Button's own children are not searched.
                if (ParentControl.GetType().ToString() == "BRARERIX.EVLAREL.COMMON.Controls.Button"
                    ) ((BRARERIX.EVLAREL.COMMON.Controls.Button)ParentControl).FormPrivilege = _FormPrivilage;
                else
                    foreach (Control ctl in ParentControl.Controls) SetEnabledButton(ctl);

            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Returns every control whose exact type name is the common FpSpread, searching
        /// depth-first through the controls that are not FpSpread. An empty list is returned when
        /// none exist.
        /// </summary>
        private ArrayList GetSheetView(System.Windows.Forms.Control parentCtl)
        {
            try
            {
                ArrayList al = new ArrayList();
                foreach (Control ctl in parentCtl.Controls)
                {
                    string type = ctl.GetType().ToString();

                    switch (type)
                    {
                        case "BRARERIX.EVLAREL.COMMON.Controls.FpSpread":
                            al.Add(ctl);
                            break;
                        default:
                            foreach (FpSpread sheetView in GetSheetView(ctl)) al.Add(sheetView);
                            break;
                    }
                }
                return al;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblVersionData = new System.Windows.Forms.Label();
            this.picAbout = new System.Windows.Forms.PictureBox();
            this.panelBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAbout)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBase
            // 
            this.panelBase.Controls.Add(this.lblVersion);
            this.panelBase.Controls.Add(this.lblVersionData);
            this.panelBase.Controls.Add(this.picAbout);
            this.panelBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase.Location = new System.Drawing.Point(0, 0);
            this.panelBase.Size = new System.Drawing.Size(656, 469);
            this.panelBase.Visible = true;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lblVersion.Location = new System.Drawing.Point(310, 369);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(334, 27);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.Text = "Program Version : " + Config.EVLAREL_Version;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVersionData
            // 
            this.lblVersionData.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionData.ForeColor = System.Drawing.SystemColors.WindowFrame;
            this.lblVersionData.Location = new System.Drawing.Point(310, 390);
            this.lblVersionData.Name = "lblVersionData";
            this.lblVersionData.Size = new System.Drawing.Size(334, 27);
            this.lblVersionData.TabIndex = 1;
            this.lblVersionData.Text = "Database Version : " + Config.EVLAREL_DB_VERSION;
            this.lblVersionData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // picAbout
            // 
            this.picAbout.BackgroundImage = global::BRARERIX.EVLAREL.RESULT.Properties.Resources.about;
            this.picAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picAbout.Location = new System.Drawing.Point(0, 0);
            this.picAbout.Name = "picAbout";
            this.picAbout.Size = new System.Drawing.Size(656, 469);
            this.picAbout.TabIndex = 0;
            this.picAbout.TabStop = false;
            // 
            // frmAbout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(656, 469);
            this.CurrentShop = BRARERIX.EVLAREL.COMMON.Base.CServerInfo.ServerType.LOCAL;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MenuId = "MAIN.frmAbout";
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.panelBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAbout)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
