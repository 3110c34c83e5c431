/*
 * A panel that draws a one-pixel line along its bottom edge and exposes a fixed set of click
 * events, one per command. Each private handler raises its matching event with the panel itself as
 * sender and a fresh EventArgs. Any exception in a handler, including one thrown by a subscriber,
 * is caught and shown in an error message box titled with the control's Name, so it never reaches
 * the code that triggered the click. The Resize handler keeps the line stretched across the full
 * width.
 */
using System;
using System.Windows.Forms;

namespace BRARERIX.EVLAREL.COMMON.Controls
{
    public partial class PanelOnly : Panel
    {
        #region  btn click event declare

        /// <summary>
        /// Thirteen command events. Each is raised only by its own private handler and only when it
        /// has at least one subscriber.
        /// </summary>
        public event EventHandler SearchClick;
        public event EventHandler NewClick;
        public event EventHandler ModifyClick;
        public event EventHandler DeleteClick;
        public event EventHandler ExcelClick;
        public event EventHandler AddClick;
        public event EventHandler RemoveClick;
        public event EventHandler StartClick;
        public event EventHandler StopClick;
        public event EventHandler SaveClick;
        public event EventHandler SettingClick;
        public event EventHandler PrintClick;
        public event EventHandler UserClick;

        #endregion

        #region Field...

        /// <summary>
        /// One visibility flag per event. Search, New, Modify, Delete and Excel start true; the
        /// rest start false.
        /// </summary>
        private bool _SearchVisible = true;

        private bool _NewVisible = true;
        private bool _ModifyVisible = true;
        private bool _DeleteVisible = true;
        private bool _ExcelVisible = true;
        private bool _AddVisible = false;
        private bool _RemoveVisible = false;
        private bool _StartVisible = false;
        private bool _StopVisible = false;
        private bool _SaveVisible = false;
        private bool _SettingVisible = false;
        private bool _PrintVisible = false;
        private bool _UserVisible = false;
        /// <summary>
        /// Starts empty; nothing in this class reads it.
        /// </summary>
        private string _UserButtonText = "";
        #endregion

        #region 생성자

        /// <summary>
        /// The designer code sets the initial size to 1000x109 with 8-pixel padding, places the
        /// line at (336,20) with size 155x1, and then attaches Resize. Because the size is assigned
        /// before that, the line stays at its designer position until the first resize.
        /// </summary>
        public PanelOnly()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// The one-pixel gray line (RGB 99,99,99). Its position and size are set only by the Resize
        /// handler.
        /// </summary>
        private Panel panel1;

        #region Event...

        /// <summary>
        /// Keeps the line flush with the bottom edge at full width, so it stays correct however the
        /// panel is docked or stretched.
        /// </summary>
        private void SearchPanel_Resize(object sender, EventArgs e)
        {
            try
            {
                // For example, at 1000x109 the line moves to (0,108) with size 1000x1. The y value
                // Height - 1 keeps it inside the client area.
                panel1.Location = new System.Drawing.Point(0, this.Height - 1);
                panel1.Size = new System.Drawing.Size(this.Width, 1);
            }
            catch (System.Exception ex)
            {
                // A layout failure is reported instead of thrown, so a resize never breaks the
                // host form.
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// All the click handlers share this pattern: null-check the event, raise it with this
        /// panel as sender, and show any exception in a message box.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (ExcelClick != null)
                    ExcelClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DeleteClick != null)
                    DeleteClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (ModifyClick != null)
                    ModifyClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (NewClick != null)
                    NewClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (SearchClick != null)
                    SearchClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (AddClick != null)
                    AddClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (RemoveClick != null)
                    RemoveClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (StartClick != null)
                    StartClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (StopClick != null)
                    StopClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveClick != null)
                    SaveClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This handler raises UserClick, not an event named after Define, so subscribers to
        /// UserClick receive it.
        /// </summary>
        private void btnDefine_Click(object sender, EventArgs e)
        {
            try
            {
                if (UserClick != null)
                    UserClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (SettingClick != null)
                    SettingClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (PrintClick != null)
                    PrintClick(this, new EventArgs());
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    #endregion

    /// <summary>
    /// Attached in the designer code. It does nothing, so showing or hiding the panel has no extra
    /// effect.
    /// </summary>
    private void SearchPanel_VisibleChanged(object sender, EventArgs e)
        {

        }
    }
}
