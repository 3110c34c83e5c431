namespace BRARERIX.EVLAREL.DATAFILE.Forms
{
    partial class frmDataFile
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer enhancedFocusIndicatorRenderer3 = new FarPoint.Win.Spread.EnhancedFocusIndicatorRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer7 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer8 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataFile));
            FarPoint.Win.Spread.FlatScrollBarRenderer flatScrollBarRenderer3 = new FarPoint.Win.Spread.FlatScrollBarRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer9 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.panelOnly = new BRARERIX.EVLAREL.COMMON.Controls.PanelOnly();
            this.fpData = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            this.btn_Excel = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Exit = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_Save = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_AddRow = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.btn_DelRow = new BRARERIX.EVLAREL.COMMON.Controls.Button();
            this.fpList = new BRARERIX.EVLAREL.COMMON.Controls.FpSpread();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelOnly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpList)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.splitContainer1.Panel1.Controls.Add(this.panelSearch);
            this.splitContainer1.Panel1MinSize = 0;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.Controls.Add(this.fpList);
            this.splitContainer1.Size = new System.Drawing.Size(984, 664);
            this.splitContainer1.SplitterDistance = 67;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 0;
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.White;
            this.panelSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelSearch.Controls.Add(this.panelOnly);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Margin = new System.Windows.Forms.Padding(26, 28, 26, 28);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Padding = new System.Windows.Forms.Padding(3);
            this.panelSearch.Size = new System.Drawing.Size(984, 67);
            this.panelSearch.TabIndex = 3;
            // 
            // panelOnly
            // 
            this.panelOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(238)))), ((int)(((byte)(251)))));
            this.panelOnly.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelOnly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOnly.Controls.Add(this.fpData);
            this.panelOnly.Controls.Add(this.btn_Excel);
            this.panelOnly.Controls.Add(this.btn_Exit);
            this.panelOnly.Controls.Add(this.btn_Save);
            this.panelOnly.Controls.Add(this.btn_AddRow);
            this.panelOnly.Controls.Add(this.btn_DelRow);
            this.panelOnly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOnly.Location = new System.Drawing.Point(3, 3);
            this.panelOnly.Margin = new System.Windows.Forms.Padding(18, 16, 18, 2);
            this.panelOnly.Name = "panelOnly";
            this.panelOnly.Padding = new System.Windows.Forms.Padding(4);
            this.panelOnly.Size = new System.Drawing.Size(978, 61);
            this.panelOnly.TabIndex = 0;
            // 
            // fpData
            // 
            this.fpData.AccessibleDescription = "";
            this.fpData.AutoSizeColumnWidth = true;
            this.fpData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(238)))), ((int)(((byte)(251)))));
            this.fpData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpData.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpData.EnableSort = false;
            this.fpData.FocusRenderer = enhancedFocusIndicatorRenderer3;
            this.fpData.Font = new System.Drawing.Font("Tahoma", 9F);
            this.fpData.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.fpData.HorizontalScrollBar.Name = "";
            this.fpData.HorizontalScrollBar.Renderer = enhancedScrollBarRenderer7;
            this.fpData.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpData.Location = new System.Drawing.Point(8, 18);
            this.fpData.Name = "fpData";
            this.fpData.Padding = new System.Windows.Forms.Padding(3);
            this.fpData.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpData.Size = new System.Drawing.Size(44, 21);
            this.fpData.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2007;
            this.fpData.TabIndex = 2;
            this.fpData.TabStripRatio = 0.75D;
            this.fpData.TextTipDelay = 1000;
            this.fpData.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.fpData.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.fpData.VerticalScrollBar.Name = "";
            this.fpData.VerticalScrollBar.Renderer = enhancedScrollBarRenderer8;
            this.fpData.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpData.Visible = false;
            this.fpData.VisualStyles = FarPoint.Win.VisualStyles.On;
            // 
            // btn_Excel
            // 
            this.btn_Excel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Excel.BackColor = System.Drawing.Color.White;
            this.btn_Excel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Excel.BackgroundImage")));
            this.btn_Excel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Excel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Excel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Excel.ForeColor = System.Drawing.Color.Black;
            this.btn_Excel.FormPrivilege = BRARERIX.EVLAREL.COMMON.Controls.FormPrivilegeLevel.None;
            this.btn_Excel.Image = ((System.Drawing.Image)(resources.GetObject("btn_Excel.Image")));
            this.btn_Excel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Excel.Location = new System.Drawing.Point(576, 18);
            this.btn_Excel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Excel.Name = "btn_Excel";
            this.btn_Excel.Size = new System.Drawing.Size(100, 27);
            this.btn_Excel.TabIndex = 20;
            this.btn_Excel.Text = "Excel";
            this.btn_Excel.UseVisualStyleBackColor = false;
            this.btn_Excel.Click += new System.EventHandler(this.btn_Excel_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Exit.BackColor = System.Drawing.Color.White;
            this.btn_Exit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Exit.BackgroundImage")));
            this.btn_Exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Exit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.ForeColor = System.Drawing.Color.Black;
            this.btn_Exit.FormPrivilege = BRARERIX.EVLAREL.COMMON.Controls.FormPrivilegeLevel.None;
            this.btn_Exit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Exit.Image")));
            this.btn_Exit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Exit.Location = new System.Drawing.Point(679, 18);
            this.btn_Exit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(100, 27);
            this.btn_Exit.TabIndex = 19;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = false;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_Save.BackColor = System.Drawing.Color.White;
            this.btn_Save.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Save.BackgroundImage")));
            this.btn_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Save.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Save.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.ForeColor = System.Drawing.Color.Black;
            this.btn_Save.FormPrivilege = BRARERIX.EVLAREL.COMMON.Controls.FormPrivilegeLevel.None;
            this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
            this.btn_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Save.Location = new System.Drawing.Point(474, 18);
            this.btn_Save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(100, 27);
            this.btn_Save.TabIndex = 18;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_AddRow
            // 
            this.btn_AddRow.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_AddRow.BackColor = System.Drawing.Color.White;
            this.btn_AddRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_AddRow.BackgroundImage")));
            this.btn_AddRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_AddRow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_AddRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_AddRow.ForeColor = System.Drawing.Color.Black;
            this.btn_AddRow.FormPrivilege = BRARERIX.EVLAREL.COMMON.Controls.FormPrivilegeLevel.None;
            this.btn_AddRow.Image = ((System.Drawing.Image)(resources.GetObject("btn_AddRow.Image")));
            this.btn_AddRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_AddRow.Location = new System.Drawing.Point(206, 18);
            this.btn_AddRow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_AddRow.Name = "btn_AddRow";
            this.btn_AddRow.Size = new System.Drawing.Size(100, 27);
            this.btn_AddRow.TabIndex = 16;
            this.btn_AddRow.Text = "Add Row";
            this.btn_AddRow.UseVisualStyleBackColor = false;
            this.btn_AddRow.Click += new System.EventHandler(this.btn_AddRow_Click);
            // 
            // btn_DelRow
            // 
            this.btn_DelRow.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_DelRow.BackColor = System.Drawing.Color.White;
            this.btn_DelRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_DelRow.BackgroundImage")));
            this.btn_DelRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_DelRow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_DelRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DelRow.ForeColor = System.Drawing.Color.Black;
            this.btn_DelRow.FormPrivilege = BRARERIX.EVLAREL.COMMON.Controls.FormPrivilegeLevel.None;
            this.btn_DelRow.Image = ((System.Drawing.Image)(resources.GetObject("btn_DelRow.Image")));
            this.btn_DelRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_DelRow.Location = new System.Drawing.Point(309, 18);
            this.btn_DelRow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_DelRow.Name = "btn_DelRow";
            this.btn_DelRow.Size = new System.Drawing.Size(100, 27);
            this.btn_DelRow.TabIndex = 17;
            this.btn_DelRow.Text = "Del Row";
            this.btn_DelRow.UseVisualStyleBackColor = false;
            this.btn_DelRow.Click += new System.EventHandler(this.btn_DelRow_Click);
            // 
            // fpList
            // 
            this.fpList.AccessibleDescription = "";
            this.fpList.AutoSizeColumnWidth = true;
            this.fpList.BackColor = System.Drawing.Color.White;
            this.fpList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpList.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpList.EnableSort = false;
            this.fpList.Font = new System.Drawing.Font("Tahoma", 9F);
            this.fpList.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.fpList.HorizontalScrollBar.Name = "";
            flatScrollBarRenderer3.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(121)))), ((int)(((byte)(121)))));
            flatScrollBarRenderer3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            flatScrollBarRenderer3.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(219)))), ((int)(((byte)(219)))));
            this.fpList.HorizontalScrollBar.Renderer = flatScrollBarRenderer3;
            this.fpList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpList.Location = new System.Drawing.Point(0, 0);
            this.fpList.Name = "fpList";
            this.fpList.Padding = new System.Windows.Forms.Padding(3);
            this.fpList.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.fpList.Size = new System.Drawing.Size(984, 595);
            this.fpList.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Office2016Colorful;
            this.fpList.TabIndex = 0;
            this.fpList.TabStripRatio = 0.75D;
            this.fpList.TextTipDelay = 1000;
            this.fpList.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.fpList.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.fpList.VerticalScrollBar.Name = "";
            this.fpList.VerticalScrollBar.Renderer = enhancedScrollBarRenderer9;
            this.fpList.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            // 
            // frmDataFile
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(984, 664);
            this.Controls.Add(this.splitContainer1);
            this.CurrentShop = BRARERIX.EVLAREL.COMMON.Base.CServerInfo.ServerType.SHOP1;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "frmDataFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DataFileEditer";
            this.TopMost = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDataFile_FormClosed);
            this.Load += new System.EventHandler(this.frmDataFile_Load);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.panelBase, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelOnly.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
