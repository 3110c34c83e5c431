using System;
using System.ComponentModel;
using System.Windows.Forms;
using BRARERIX.EVLAREL.COMMON.Base;

namespace BRARERIX.EVLAREL.COMMON.Forms
{
    /// <summary>
    /// Base form of every screen. It carries the server the screen belongs to, the menu/help ids and
    /// the privilege level that is pushed to the Controls.Button children
    /// (FormPrivilege : 1-열람, 2 이상-전체, others-사용불가).
    /// Plug-in screens are created by reflection, so the parameterless constructor must stay public.
    /// </summary>
    public class frmBase : Form
    {
        /// <summary>
        /// Panel created by the form itself (hidden until a screen shows it). A host may replace it
        /// with one of its own panels before Show(): the screen then takes that panel's place in the
        /// host window, the panel is hidden while the screen is open and shown again when it closes.
        /// </summary>
        public System.Windows.Forms.Panel panelBase;

        private System.Windows.Forms.Panel _ownPanel;
        private bool _hosted = false;

        private CServerInfo.ServerType _CurrentShop = CServerInfo.ServerType.Dev;
        private int _FormPrivilege = 0;
        private bool _PrivilegeSet = false;
        private string _HelpId = "";
        private string _MenuId = "";
        private string _Title = "";

        public frmBase()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelBase = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelBase
            // 
            this.panelBase.Location = new System.Drawing.Point(0, 0);
            this.panelBase.Name = "panelBase";
            this.panelBase.Size = new System.Drawing.Size(200, 100);
            this.panelBase.TabIndex = 0;
            this.panelBase.Visible = false;
            // 
            // frmBase
            // 
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.panelBase);
            this.Name = "frmBase";
            this.ResumeLayout(false);

            _ownPanel = this.panelBase;
        }

        #region Properties

        [Category("BRARERIX"),
        Description("화면이 속한 Server를 지정하거나 반환합니다.")]
        public CServerInfo.ServerType CurrentShop
        {
            get { return _CurrentShop; }
            set { _CurrentShop = value; }
        }

        [Browsable(false)]
        public int FormPrivilege
        {
            get { return _FormPrivilege; }
            // Each new value is pushed at once to every button in the control tree.
            set
            {
                _FormPrivilege = value;
                _PrivilegeSet = true;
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

        [Category("BRARERIX"),
        DefaultValue(""),
        Description("화면의 메뉴 ID를 입력합니다.")]
        public string MenuId
        {
            get { return _MenuId; }
            set { _MenuId = value; }
        }

        /// <summary>
        /// 화면 제목: setting it also sets the window text.
        /// </summary>
        [Category("BRARERIX"),
        DefaultValue(""),
        Description("화면 제목을 입력합니다.")]
        public string Title
        {
            get { return _Title; }
            set
            {
                _Title = value;
                this.Text = value;
            }
        }

        #endregion

        /// <summary>
        /// 오류 메시지를 표시한다.
        /// </summary>
        public void ShowErrMsg(Exception ex)
        {
            if (ex == null) return;
            MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 버튼 권한을 체크하여 Enabled 여부를 셋팅한다.
        /// </summary>
        private void SetEnabledButton()
        {
            // In the designer, buttons keep their design-time state.
            if (this.DesignMode) return;

            foreach (Control ctl in Controls) SetEnabledButton(ctl);
        }

        private void SetEnabledButton(Control parentControl)
        {
            BRARERIX.EVLAREL.COMMON.Controls.Button btn = parentControl as BRARERIX.EVLAREL.COMMON.Controls.Button;
            if (btn != null) btn.FormPrivilege = _FormPrivilege;

            foreach (Control ctl in parentControl.Controls) SetEnabledButton(ctl);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Buttons added after the privilege was set get it here.
            if (_PrivilegeSet) SetEnabledButton();
            base.OnLoad(e);
        }

        /// <summary>
        /// When panelBase was replaced by a host's panel, the screen is placed where that panel is
        /// (instead of opening as a separate window) and the panel is hidden while it is open.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (value && !_hosted && !this.DesignMode && this.TopLevel && !this.Modal
                && panelBase != null && panelBase != _ownPanel && panelBase.Parent != null)
            {
                Control host = panelBase.Parent;

                _hosted = true;
                this.TopLevel = false;
                this.WindowState = FormWindowState.Normal;
                if (panelBase.Dock != DockStyle.None)
                {
                    this.Dock = panelBase.Dock;
                }
                else
                {
                    this.Bounds = panelBase.Bounds;
                    this.Anchor = panelBase.Anchor;
                }
                host.Controls.Add(this);
                panelBase.Visible = false;
                base.SetVisibleCore(value);
                this.BringToFront();
                return;
            }
            base.SetVisibleCore(value);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The host's panel comes back however the screen closes.
            if (_hosted && panelBase != null) panelBase.Visible = true;
            base.OnFormClosed(e);
        }
    }
}
