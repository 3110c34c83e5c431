/*
 * A user control that builds a horizontal row of radio buttons from the rows of a DataTable, or
 * from a jagged string array converted into one. Column 1 of each row is the label and column 0 is
 * the value. Each button's Name is its insertion index as text, and its Tag holds the source
 * DataRow. Every selection property works by scanning the child controls and reading those two
 * fields. Resize lays the buttons left to right from the accumulated total width and TextAlign,
 * and a button click updates SelectedIndex before raising this control's Click.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace BRARERIX.EVLAREL.COMMON.Controls
{
    public partial class RadioBox : UserControl
    {
        #region Field...
        /// <summary>
        /// The sum of all button widths. It only grows, because SetItemList appends buttons and
        /// never clears this value.
        /// </summary>
        private int _TotalWidth = 0;
        private HorizontalAlignment _TextAlign = HorizontalAlignment.Left;
        private string _ValueMember = "";
        private string _DisplayMember = "";
        #endregion

        #region 생성자

        public RadioBox()
        {
            InitializeComponent();
        }
        #endregion

        #region Event...

        /// <summary>
        /// Each loop casts every child to RadioButton, so the control must hold nothing else. For
        /// example, with Width 300 and _TotalWidth 200, Center gives startX (300-200-6)/2 = 47 and
        /// Right gives 300-200-3 = 97.
        /// </summary>
        private void RadioBox_Resize(object sender, EventArgs e)
        {
            try
            {
                if (this.Controls.Count == 0)
                    return;

                int startX = 0;

                switch (_TextAlign)
                {
                    case HorizontalAlignment.Left:
                        startX = 3;
                        break;
                    case HorizontalAlignment.Center:
                        startX = (this.Width - _TotalWidth - 6) / 2;
                        break;
                    case HorizontalAlignment.Right:
                        startX = this.Width - _TotalWidth - 3;
                        break;
                }

                foreach (RadioButton rdo in this.Controls)
                {
                    // Centres each button vertically and places them edge to edge.
                    rdo.Location = new Point(startX, (this.Height - rdo.Height) / 2);

                    startX += rdo.Width;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Property...
        [System.ComponentModel.Category("BRARERIX")]
        [System.ComponentModel.DefaultValue(HorizontalAlignment.Left)]
        [System.ComponentModel.Description("텍스트를 정렬하는 방법을 지정하거나 반환합니다.")]
        public System.Windows.Forms.HorizontalAlignment TextAlign
        {
            get { return _TextAlign; }
            // Setting this does not re-run the layout. The new alignment applies on the next
            // resize or SetItemList call.
            set { _TextAlign = value; }
        }
        
        [System.ComponentModel.Category("BRARERIX")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Description("Get or set the property to use as the actual value for the items in the RadioBox")]
        public string ValueMember
        {
            get { return _ValueMember; }
            set { _ValueMember = value; }
        }

        [System.ComponentModel.Category("BRARERIX")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Description("Get or set the to display for RadioBox")]
        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; }
        }

        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DefaultValue(-1)]
        [System.ComponentModel.Description]
        public int SelectedIndex
        {
            // Returns the index of the first checked button, or -1 when none is checked.
            get
            {
                foreach (RadioButton rdo in this.Controls)
                    if (rdo.Checked)
                        return int.Parse(rdo.Name);

                return -1;
            }
            // If no button's index matches, nothing changes. Setting -1 therefore leaves the
            // current selection in place. Checking a button clears its siblings through standard
            // RadioButton grouping.
            set
            {
                foreach (RadioButton rdo in this.Controls)
                {
                    if (int.Parse(rdo.Name) == value)
                    {
                        rdo.Checked = true;
                        break;
                    }
                }
            }
        }
        
        public DataRow SelectedItem
        {
            get
            {
                foreach (RadioButton rdo in this.Controls)
                    if (rdo.Checked)
                        return (DataRow)rdo.Tag;

                return null;
            }
            set
            {
                foreach (RadioButton rdo in this.Controls)
                {
                    // Matches on column 0 with object.Equals, so the value types must agree. A
                    // null value throws at value[0].
                    if (object.Equals(((DataRow)rdo.Tag)[0], value[0]))
                    {
                        rdo.Checked = true;
                        break;
                    }
                }
            }
        }
        
        public object SelectedValue
        {
            get
            {
                foreach (RadioButton rdo in this.Controls)
                    if (rdo.Checked)
                        return ((DataRow)rdo.Tag)[0];

                return null;
            }
            set
            {
                foreach (RadioButton rdo in this.Controls)
                {
                    // Compares as strings, so an int 5 matches a cell holding "5". A null value
                    // throws.
                    if (((DataRow)rdo.Tag)[0].ToString() == value.ToString())
                    {
                        rdo.Checked = true;
                        break;
                    }
                }
            }
        }
        #endregion

        #region Method...

        /// <summary>
        /// Appends one button per row to any buttons already present and re-runs the layout after
        /// each one. Button widths are the measured text width, truncated, plus 20; for example, a
        /// label measuring 37.6 becomes 57.
        /// </summary>
        public void SetItemList(System.Data.DataTable datatable)
        {
            try
            {
                foreach (System.Data.DataRow row in datatable.Rows)
                {
                    RadioButton rdo = new RadioButton();
                    rdo.Text = row[1].ToString();
                    rdo.Tag = row;
                    // The child count before the add gives indexes 0, 1, 2 and so on.
                    // SelectedIndex parses these names back.
                    rdo.Name = this.Controls.Count.ToString();
                    rdo.Width = (int)this.CreateGraphics().MeasureString(rdo.Text, rdo.Font).Width + 20;
                    rdo.Click += new EventHandler(rdo_Click);

                    _TotalWidth += rdo.Width;

                    this.Controls.Add(rdo);

                    RadioBox_Resize(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                // Unlike Resize, this path passes failures on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// The first row fixes the column count. An empty array throws, and a later row longer than
        /// the first is rejected by the DataTable. Row 1 of each inner array becomes the label and
        /// row 0 becomes the value.
        /// </summary>
        public void SetItemList(string[][] items)
        {
            try
            {
                System.Data.DataTable datatable = new System.Data.DataTable();
                for (int i = 0; i < items[0].Length; i++)
                    datatable.Columns.Add("COLUMN" + i.ToString());

                foreach (string[] item in items)
                    datatable.Rows.Add(item);

                SetItemList(datatable);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 추가코딩~!!!

        /// <summary>
        /// This hides the inherited Control.Click. Through a RadioBox reference it fires only after
        /// a child button is clicked.
        /// </summary>
        public event EventHandler Click;

        /// <summary>
        /// Re-applies the clicked button's index through SelectedIndex before notifying
        /// subscribers, so they read the new selection.
        /// </summary>
        private void rdo_Click(object sender, System.EventArgs e)
        {
            SelectedIndex = int.Parse(((RadioButton)sender).Name);

            if (Click != null)
                Click(this, new EventArgs());
        }
        #endregion
    }
}
