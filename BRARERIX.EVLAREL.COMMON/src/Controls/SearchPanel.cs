/*
 * Provides a toolbar panel of thirteen command buttons, each re-raised as its own public click
 * event with the panel as sender. Designer-visible boolean properties choose which buttons appear.
 * The constructor, every visibility setter, Resize and VisibleChanged all go through
 * OnButtonVisibleChanged. That method copies the backing fields onto the buttons and stacks the
 * visible ones right to left along the bottom edge, replacing the positions set in
 * InitializeComponent. SetEnabledPrvilege separately enables or disables buttons from a numeric
 * level, independent of visibility. Exceptions in handlers and layout are shown in a message box
 * captioned with the control's Name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace BRARERIX.EVLAREL.COMMON.Controls
{
    /// <summary>
    /// 검색바
    /// </summary>
    public class SearchPanel : Panel
    {
        #region 이벤트 선언
        /// <summary>
        /// 조회버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler SearchClick;
        /// <summary>
        /// 신규버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler NewClick;
        /// <summary>
        /// 수정버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler ModifyClick;
        /// <summary>
        /// 삭제버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler DeleteClick;
        /// <summary>
        /// 엑셀버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler ExcelClick;
        /// <summary>
        /// 추가버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler AddClick;
        /// <summary>
        /// 제거버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler RemoveClick;
        /// <summary>
        /// 시작버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler StartClick;
        /// <summary>
        /// 중단버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler StopClick;
        /// <summary>
        /// 저장버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler SaveClick;
        /// <summary>
        /// 설정버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler SettingClick;
        /// <summary>
        /// 인쇄버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler PrintClick;
        /// <summary>
        /// 사용자정의버튼 클릭시 발생합니다.
        /// </summary>
        public event EventHandler UserClick;
        #endregion

        /// <summary>
        /// The visibility backing fields are read only by OnButtonVisibleChanged. Search, New,
        /// Modify, Delete and Excel start true and the rest start false, so a fresh panel shows
        /// just those five buttons.
        /// </summary>
        private bool _SearchVisible = true;
        /// <summary>
        /// 조회버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"),System.ComponentModel.DefaultValue(true),System.ComponentModel.Description("'Search' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool SearchVisible
        {
            get
            {
                return _SearchVisible;
            }
            // Every assignment re-runs the whole layout, even when the value is unchanged, because
            // one button's slot decides where all the buttons placed after it land.
            set
            {
                _SearchVisible = value;
                // Hiding a button here closes its gap at once. For example, with the defaults,
                // hiding Excel moves Delete into Excel's old slot and moves Modify, New and Search
                // 77 pixels to the right.
                OnButtonVisibleChanged();
            }
        }
        private bool _NewVisible = true;
        /// <summary>
        /// 신규버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(true), System.ComponentModel.Description("'New' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool NewVisible
        {
            get
            {
                return _NewVisible;
            }
            set
            {
                _NewVisible = value;
                OnButtonVisibleChanged();
            }
        }

        private bool _ModifyVisible = true;
        /// <summary>
        /// 수정버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(true), System.ComponentModel.Description("'Modify' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool ModifyVisible
        {
            get
            {
                return _ModifyVisible;
            }
            set
            {
                _ModifyVisible = value;
                OnButtonVisibleChanged();
            }
        }

        private bool _DeleteVisible = true;
        /// <summary>
        /// 삭제버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(true), System.ComponentModel.Description("'Delete' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool DeleteVisible
        {
            get
            {
                return _DeleteVisible;
            }
            set
            {
                _DeleteVisible = value;
                OnButtonVisibleChanged();
            }
        }

        private bool _ExcelVisible = true;
        /// <summary>
        /// 엑셀버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(true), System.ComponentModel.Description("'Excel' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool ExcelVisible
        {
            get
            {
                return _ExcelVisible;
            }
            set
            {
                _ExcelVisible = value;
                OnButtonVisibleChanged();
            }
        }

        /// <summary>
        /// From Add onward the buttons default to hidden, and DefaultValue(false) keeps the
        /// designer's serialization consistent with that.
        /// </summary>
        private bool _AddVisible = false;
        /// <summary>
        /// 추가버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(false), System.ComponentModel.Description("'Add' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool AddVisible
        {
            get
            {
                return _AddVisible;
            }
            set
            {
                _AddVisible = value;
                OnButtonVisibleChanged();
            }
        }

        private bool _RemoveVisible = false;
        /// <summary>
        /// 제거버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(false), System.ComponentModel.Description("'Remove' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool RemoveVisible
        {
            get
            {
                return _RemoveVisible;
            }
            set
            {
                _RemoveVisible = value;
                OnButtonVisibleChanged();
            }
        }

        private bool _StartVisible = false;
        /// <summary>
        /// 시작버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(false), System.ComponentModel.Description("'Start' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool StartVisible
        {
            get
            {
                return _StartVisible;
            }
            set
            {
                _StartVisible = value;
                OnButtonVisibleChanged();
            }
        }

        private bool _StopVisible = false;
        /// <summary>
        /// 중단버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(false), System.ComponentModel.Description("'Stop' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool StopVisible
        {
            get
            {
                return _StopVisible;
            }
            set
            {
                _StopVisible = value;
                OnButtonVisibleChanged();
            }
        }

        private bool _SaveVisible = false;
        /// <summary>
        /// 저장버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(false), System.ComponentModel.Description("'Save' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool SaveVisible
        {
            get
            {
                return _SaveVisible;
            }
            set
            {
                _SaveVisible = value;
                OnButtonVisibleChanged();
            }
        }

        private bool _SettingVisible = false;
        /// <summary>
        /// 설정버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(false), System.ComponentModel.Description("'Setting' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool SettingVisible
        {
            get
            {
                return _SettingVisible;
            }
            set
            {
                _SettingVisible = value;
                OnButtonVisibleChanged();
            }
        }

        private bool _PrintVisible = false;
        /// <summary>
        /// 인쇄버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(false), System.ComponentModel.Description("'Print' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool PrintVisible
        {
            get
            {
                return _PrintVisible;
            }
            set
            {
                _PrintVisible = value;
                OnButtonVisibleChanged();
            }
        }

        /// <summary>
        /// Controls btnDefine, the button that raises UserClick; no button or event is named after
        /// "User" itself.
        /// </summary>
        private bool _UserVisible = false;
        /// <summary>
        /// 사용자정의버튼을 보여줄지 여부를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(false), System.ComponentModel.Description("'사용자정의' 버튼을 보여줄지 여부를 지정하거나 반환합니다.")]
        public bool UserVisible
        {
            get
            {
                return _UserVisible;
            }
            set
            {
                _UserVisible = value;
                OnButtonVisibleChanged();
            }
        }
        /// <summary>
        /// The user-defined button gets its caption only through this property, because
        /// InitializeComponent sets no Text for btnDefine.
        /// </summary>
        private string _UserButtonText = "";
        /// <summary>
        /// 사용자정의버튼의 텍스트를 지정하거나 반환합니다.
        /// </summary>
        [System.ComponentModel.Category("BRARERIX"), System.ComponentModel.DefaultValue(""), System.ComponentModel.Description("사용자정의 버튼의 텍스트를 지정하거나 반환합니다.")]
        public string UserButtonText
        {
            get
            {
                return _UserButtonText;
            }
            set
            {
                _UserButtonText = value;
                // The text goes straight to btnDefine and no layout runs, because every button
                // keeps a fixed width of 77 whatever its caption.
                btnDefine.Text = value;
            }
        }


        #region 화면 컨트롤러 초기화
        private System.ComponentModel.IContainer components = null;
        //
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The Location values given to these buttons in InitializeComponent are design-time only;
        /// OnButtonVisibleChanged overwrites them for every visible button.
        /// </summary>
        private Button btnSearch;
        private Button btnNew;
        private Button btnModify;
        private Button btnDelete;
        private Button btnExcel;
        private Button btnAdd;
        private Button btnRemove;
        private Button btnStart;
        private Button btnStop;
        private Button btnSave;
        /// <summary>
        /// btnDefine backs UserVisible, UserButtonText and the UserClick event.
        /// </summary>
        private Button btnDefine;
        private Button btnSetting;
        private Button btnPrint;
        /// <summary>
        /// 초기화
        /// </summary>
        public SearchPanel()
        {
            // InitializeComponent must run first, because OnButtonVisibleChanged dereferences
            // every button field. In the reverse order the null reference would be caught and
            // shown as a message box.
            InitializeComponent();
            // Applies the default visibility against the initial 1000 by 109 size: rightX starts
            // at 915 and allY at 79, so Excel lands at X 915, Delete at 838, Modify at 761, New at
            // 684 and Search at 607.
            OnButtonVisibleChanged();
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose and only when it exists, while
            // base.Dispose runs in both cases and takes care of the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds panel1 and the thirteen buttons, loads their background images through a resource
        /// manager keyed on SearchPanel, adds them to Controls and wires each Click to its handler.
        /// The Resize and VisibleChanged handlers are attached only after Size is set to 1000 by
        /// 109. That initial size change therefore triggers no layout, which is why the constructor
        /// calls OnButtonVisibleChanged itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchPanel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrint = new Button();
            this.btnSetting = new Button();
            this.btnDefine = new Button();
            this.btnSave = new Button();
            this.btnStop = new Button();
            this.btnStart = new Button();
            this.btnAdd = new Button();
            this.btnRemove = new Button();
            this.btnSearch = new Button();
            this.btnNew = new Button();
            this.btnModify = new Button();
            this.btnDelete = new Button();
            this.btnExcel = new Button();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.FromArgb(99, 99, 99);
            this.panel1.Location = new System.Drawing.Point(336, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(155, 1);
            this.panel1.TabIndex = 0;
            //
            // btnPrint
            //
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPrint.FormPrivilege = 0;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(434, 69);
            this.btnPrint.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnPrint.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(77, 24);
            this.btnPrint.TabIndex = 19;
            this.btnPrint.Text = "  Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // btnSetting
            //
            this.btnSetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSetting.BackgroundImage")));
            this.btnSetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSetting.ButtonPrivilege = 2;
            this.btnSetting.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSetting.FormPrivilege = 0;
            this.btnSetting.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetting.Location = new System.Drawing.Point(324, 69);
            this.btnSetting.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnSetting.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(77, 24);
            this.btnSetting.TabIndex = 18;
            this.btnSetting.Text = "  Setting";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            //
            // btnDefine
            //
            this.btnDefine.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDefine.BackgroundImage")));
            this.btnDefine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDefine.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDefine.FormPrivilege = 0;
            this.btnDefine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDefine.Location = new System.Drawing.Point(572, 69);
            this.btnDefine.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnDefine.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnDefine.Name = "btnDefine";
            this.btnDefine.Size = new System.Drawing.Size(77, 24);
            this.btnDefine.TabIndex = 17;
            this.btnDefine.UseVisualStyleBackColor = true;
            this.btnDefine.Click += new System.EventHandler(this.btnDefine_Click);
            //
            // btnSave
            //
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.ButtonPrivilege = 2;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSave.FormPrivilege = 0;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(682, 41);
            this.btnSave.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnSave.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 24);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "  저장";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            //
            // btnStop
            //
            this.btnStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStop.BackgroundImage")));
            this.btnStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnStop.ButtonPrivilege = 2;
            this.btnStop.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnStop.FormPrivilege = 0;
            this.btnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStop.Location = new System.Drawing.Point(580, 41);
            this.btnStop.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnStop.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(77, 24);
            this.btnStop.TabIndex = 15;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            //
            // btnStart
            //
            this.btnStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStart.BackgroundImage")));
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnStart.ButtonPrivilege = 2;
            this.btnStart.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnStart.FormPrivilege = 0;
            this.btnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStart.Location = new System.Drawing.Point(497, 41);
            this.btnStart.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnStart.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(77, 24);
            this.btnStart.TabIndex = 14;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            //
            // btnAdd
            //
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAdd.ButtonPrivilege = 2;
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAdd.FormPrivilege = 0;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(260, 41);
            this.btnAdd.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnAdd.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(77, 24);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.Text = "  Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            //
            // btnRemove
            //
            this.btnRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRemove.BackgroundImage")));
            this.btnRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRemove.ButtonPrivilege = 2;
            this.btnRemove.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnRemove.FormPrivilege = 0;
            this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemove.Location = new System.Drawing.Point(414, 41);
            this.btnRemove.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnRemove.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(77, 24);
            this.btnRemove.TabIndex = 13;
            this.btnRemove.Text = "   Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            //
            // btnSearch
            //
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSearch.FormPrivilege = 0;
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(495, 8);
            this.btnSearch.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnSearch.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(77, 24);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "  조회";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            // btnNew
            //
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNew.ButtonPrivilege = 2;
            this.btnNew.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnNew.FormPrivilege = 0;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.Location = new System.Drawing.Point(572, 8);
            this.btnNew.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnNew.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(77, 24);
            this.btnNew.TabIndex = 8;
            this.btnNew.Text = "  신규";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            //
            // btnModify
            //
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnModify.ButtonPrivilege = 2;
            this.btnModify.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnModify.FormPrivilege = 0;
            this.btnModify.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModify.Location = new System.Drawing.Point(649, 8);
            this.btnModify.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnModify.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(77, 24);
            this.btnModify.TabIndex = 9;
            this.btnModify.Text = "  수정";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            //
            // btnDelete
            //
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDelete.ButtonPrivilege = 2;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDelete.FormPrivilege = 0;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(726, 8);
            this.btnDelete.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnDelete.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(77, 24);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "  삭제";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            //
            // btnExcel
            //
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnExcel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnExcel.FormPrivilege = 0;
            this.btnExcel.Location = new System.Drawing.Point(803, 8);
            this.btnExcel.MaximumSize = new System.Drawing.Size(77, 24);
            this.btnExcel.MinimumSize = new System.Drawing.Size(77, 24);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(77, 24);
            this.btnExcel.TabIndex = 11;
            this.btnExcel.Text = "  Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            //
            // SearchPanel
            //
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnDefine);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.panel1);
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Size = new System.Drawing.Size(1000, 109);
            this.VisibleChanged += new System.EventHandler(this.SearchPanel_VisibleChanged);
            this.Resize += new System.EventHandler(this.SearchPanel_Resize);
            this.ResumeLayout(false);
        }
        #endregion

        #region 화면 리사이징
        /// <summary>
        /// Keeps the panel's one-pixel bottom rule and the button row in step with the panel's
        /// size, since both depend on Width and Height.
        /// </summary>
        private void SearchPanel_Resize(object sender, System.EventArgs e)
        {
            try
            {
                // panel1 becomes a full-width one-pixel line on the last pixel row. For example,
                // at 800 by 60 it is placed at (0, 59) with size 800 by 1.
                panel1.Location = new System.Drawing.Point(0, this.Height - 1);
                panel1.Size = new System.Drawing.Size(this.Width, 1);
                // Buttons are re-anchored to the new right and bottom edges. At 800 by 60 the
                // first visible slot is at X 715, Y 30.
                OnButtonVisibleChanged();
            }
            catch (System.Exception ex)
            {
                // A failure during resizing is reported in a message box rather than escaping the
                // Resize event.
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region 버튼 클릭시 이벤트
        /// <summary>
        /// 엑셀
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            // Every click handler follows this pattern. It re-raises the click with the panel, not
            // the button, as sender and a new EventArgs. When nothing is subscribed, nothing
            // happens. Anything a subscriber throws is caught here and shown in a message box, so
            // the exception never reaches the code that raised the click.
            try
            {
                if (ExcelClick != null) ExcelClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same pattern: a Delete click reaches subscribers of DeleteClick with this panel
                // as sender.
                if (DeleteClick != null) DeleteClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 수정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (ModifyClick != null) ModifyClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 신규
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (NewClick != null) NewClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Search clicks surface as SearchClick. Because SetEnabledPrvilege enables this
                // button from level 1, it can fire even when editing buttons are disabled.
                if (SearchClick != null) SearchClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 추가
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (AddClick != null) AddClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 제거
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemove_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (RemoveClick != null) RemoveClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 시작
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (StartClick != null) StartClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 중단
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (StopClick != null) StopClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (SaveClick != null) SaveClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 사용자정의
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDefine_Click(object sender, System.EventArgs e)
        {
            try
            {
                // btnDefine's click is published as UserClick, which is the event to subscribe to
                // for the button captioned by UserButtonText.
                if (UserClick != null) UserClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnSetting_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Setting, like Search, is enabled from privilege level 1, so this event can fire
                // for read-only users.
                if (SettingClick != null) SettingClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Print clicks surface as PrintClick. The button shows only when PrintVisible is
                // set, since it starts hidden.
                if (PrintClick != null) PrintClick(this, new System.EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion
        /// <summary>
        /// 보기 여부 변경시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Re-runs the layout whenever the panel is shown or hidden. This matters because the
            // placement tests below read each button's Visible getter, which WinForms reports as
            // false while the control or any ancestor is hidden.
            OnButtonVisibleChanged();
        }
        #region 버튼설정
        /// <summary>
        /// 버튼 설정 변경시(초기화시) 호출함
        /// 이방식은 개별적으로 버튼을 보여줌
        /// </summary>
        private void OnButtonVisibleChanged()
        {
            // Copies all thirteen flags onto the buttons, then assigns slots from the right edge
            // leftward in the fixed order of the if chain. That order, not property order or tab
            // order, decides the row. From left to right it is Start, Stop, Search, Add, New,
            // Modify, Save, Remove, Delete, Excel, Print, Setting, user-defined. Hidden buttons
            // keep whatever Location they last had.
            try
            {
                this.btnSearch.Visible = _SearchVisible;
                this.btnNew.Visible = _NewVisible;
                this.btnModify.Visible = _ModifyVisible;
                this.btnDelete.Visible = _DeleteVisible;
                this.btnExcel.Visible = _ExcelVisible;
                this.btnAdd.Visible = _AddVisible;
                this.btnRemove.Visible = _RemoveVisible;
                this.btnStart.Visible = _StartVisible;
                this.btnStop.Visible = _StopVisible;
                this.btnSave.Visible = _SaveVisible;
                this.btnSetting.Visible = _SettingVisible;
                this.btnPrint.Visible = _PrintVisible;
                this.btnDefine.Visible = _UserVisible;
                // 85 is one button width of 77 plus the 8-pixel padding, so the rightmost button
                // ends 8 pixels from the right edge. A width of 1000 gives a first X of 915.
                int rightX = this.Width - 85;
                // A 24-pixel-high button placed at Height minus 30 leaves 6 pixels below it. With
                // Height 109 every button sits at Y 79.
                int allY = this.Height - 30;
                // Reads the button's Visible getter, not _UserVisible. While the panel's parent is
                // hidden, this returns false and no slot is assigned; the VisibleChanged handler
                // repeats the pass once the panel is actually displayed.
                if (btnDefine.Visible)
                {
                    btnDefine.Location = new Point(rightX, allY);
                    // Stepping left by exactly the 77-pixel button width makes adjacent visible
                    // buttons touch with no gap between them.
                    rightX = rightX - 77;
                }
                if (btnSetting.Visible)
                {
                    btnSetting.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
                if (btnPrint.Visible)
                {
                    btnPrint.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
                if (btnExcel.Visible)
                {
                    btnExcel.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
                if (btnDelete.Visible)
                {
                    btnDelete.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
                if (btnRemove.Visible)
                {
                    btnRemove.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
                if (btnSave.Visible)
                {
                    btnSave.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
                if (btnModify.Visible)
                {
                    btnModify.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
                if (btnNew.Visible)
                {
                    btnNew.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
                if (btnAdd.Visible)
                {
                    btnAdd.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
                // Search is placed after Add, so it sits to Add's left. With the defaults, where
                // Add is hidden, Search ends up directly left of New.
                if (btnSearch.Visible)
                {
                    btnSearch.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
                if (btnStop.Visible)
                {
                    btnStop.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
                // Start is the last one placed, so it always sits leftmost among the visible
                // buttons.
                if (btnStart.Visible)
                {
                    btnStart.Location = new Point(rightX, allY);
                    rightX = rightX - 77;
                }
            }
            catch (System.Exception ex)
            {
                // Layout errors are shown in a message box captioned with the panel's Name instead
                // of propagating to the setter, Resize or VisibleChanged caller.
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion
        /// <summary>
        /// 사원권한에 따른 버튼입력여부 설정하기
        /// FormPrivilege : 1-열람, 2 이상-전체, others-사용불가
        /// 열람 : Search, Setting
        /// 전체 : 전체
        /// </summary>
        /// <param name="FormPrivilege"></param>
        public void SetEnabledPrvilege(int FormPrivilege)
        {
            // Enables buttons by threshold. A level of 0 or below disables all thirteen. A level
            // of 1 enables only Search and Setting. Level 2 or higher enables every button. For
            // example, level 1 leaves Excel and Print disabled. Enabled is independent of the
            // visibility flags, so a disabled button still takes its layout slot, and a hidden one
            // stays hidden whatever the level.
            try
            {
                this.btnSearch.Enabled = FormPrivilege > 0;
                this.btnNew.Enabled = FormPrivilege > 1;
                this.btnModify.Enabled = FormPrivilege > 1;
                this.btnDelete.Enabled = FormPrivilege > 1;
                this.btnExcel.Enabled = FormPrivilege > 1;
                this.btnAdd.Enabled = FormPrivilege > 1;
                this.btnRemove.Enabled = FormPrivilege > 1;
                this.btnStart.Enabled = FormPrivilege > 1;
                this.btnStop.Enabled = FormPrivilege > 1;
                this.btnSave.Enabled = FormPrivilege > 1;
                this.btnSetting.Enabled = FormPrivilege > 0;
                this.btnDefine.Enabled = FormPrivilege > 1;
                this.btnPrint.Enabled = FormPrivilege > 1;
            }
            catch (System.Exception ex)
            {

                // Unlike the other catch blocks in this control, this one passes the exception on
                // to the caller instead of showing a message box.
                throw ex;
            }

        }
    }
}
