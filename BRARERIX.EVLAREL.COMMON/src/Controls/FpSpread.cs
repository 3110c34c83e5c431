/*
 * Extends the FarPoint spread grid with a fixed look, header-click sorting, a custom clipboard
 * paste and Excel export. The constructor runs InitializeComponent, which wires the CellClick and
 * ClipboardPasting handlers, then applies its own colours and policies and removes every sheet, so
 * callers must add sheets before binding. Setting DataSource clears existing rows and binds the
 * new source, then sizes columns and resets focus on each sheet when allowed. Sorting works only
 * when EnableSort is true. The paste handler lets PreClipboardPasting subscribers stop it before
 * it writes clipboard lines into the active column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Excel;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using BRARERIX.EVLAREL.COMMON.Base;

namespace BRARERIX.EVLAREL.COMMON.Controls
{
    public class FpSpread : FarPoint.Win.Spread.FpSpread
    {
        #region Constructor
        public FpSpread()
        {
            // InitializeComponent runs first, so the values set below override it; for example,
            // its grey of 208 becomes 204.
            InitializeComponent();

            try
            {
                this.BackColor = Color.FromArgb(204, 204, 204);
                this.ColumnSplitBoxPolicy = SplitBoxPolicy.Never;
                this.Font = new Font("Tahoma", 9, FontStyle.Regular);
                // Removes every sheet, including any default one, so the control starts with no
                // sheets.
                this.Sheets.Clear();
                this.RowSplitBoxPolicy = SplitBoxPolicy.Never;
                this.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
                this.TextTipDelay = 1000;
                this.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
                this.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
                this.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Classic;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Field
        public static Color SpreadBackColor = Color.FromArgb(255, 255,255);
        public static Color CellBackColor = Color.FromArgb(255, 255, 255);
        public static Color CellForeColor = Color.FromArgb(55, 55, 55);
        public static Color GridLineColor = Color.FromArgb(198, 205, 239);
        public static Color HeadBackColor = Color.FromArgb(245, 245, 245);
        public static Color HeadForeColor = Color.FromArgb(33, 33, 33);
        public static Color SelectionBackColor = Color.FromArgb(196, 225, 255);
        public static Color SelectionForeColor = Color.FromArgb(55, 55, 55);
        public static Color EvenRowColor = Color.FromArgb(235, 235, 235);
        public static Color OddRowColor = Color.FromArgb(255, 255, 255);
        private bool _EnableSort = false;
        private bool _AutoSizeColumnWidth = true;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Preperty
        /// <summary>
        /// Hides the base property with new and returns the same sheet cast to SheetView; code
        /// holding a base-typed reference still reaches the base member.
        /// </summary>
        public new SheetView ActiveSheet
        {
            get { return (SheetView)base.ActiveSheet; }
        }

        /// <summary>
        /// Off by default; while false, header clicks never sort.
        /// </summary>
        public bool EnableSort
        {
            get { return _EnableSort; }
            set { _EnableSort = value; }
        }

        /// <summary>
        /// On by default; only the DataSource setter reads it.
        /// </summary>
        public bool AutoSizeColumnWidth
        {
            get { return _AutoSizeColumnWidth; }
            set { _AutoSizeColumnWidth = value; }
        }

        public new object DataSource
        {
            get
            {
                return base.DataSource;
            }
            set
            {
                // Rows of every sheet are cleared before rebinding, so old rows never remain
                // beside the new data.
                foreach (FarPoint.Win.Spread.SheetView sv in this.Sheets) sv.Rows.Clear();

                base.DataSource = value;
                base.Refresh();

                // In the designer, or after binding null, the setter stops here and skips both
                // column sizing and the focus reset.
                if (this.DesignMode) return;
                if (base.DataSource == null) return;

                if (_AutoSizeColumnWidth) SetAutoSizeColumnWidth();

                // Moves each sheet's focus to its top-left cell after binding.
                foreach (SheetView sv in this.Sheets) sv.SetFocusCell(0, 0);
            }
        }
        #endregion

        #region Event
        /// <summary>
        /// Raised at the start of each paste; a subscriber that sets Handled on the args it
        /// receives makes the handler return before e is marked handled, skipping the custom paste.
        /// </summary>
        public event FarPoint.Win.Spread.ClipboardPastingEventHandler PreClipboardPasting;

        /// <summary>
        /// Each header click on a sortable column steps that column through None, Ascending,
        /// Descending and back to None; other clicks are ignored. Exceptions are shown in a message
        /// box titled with the control's name instead of being thrown.
        /// </summary>
        private void FpSpread_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                if (e.ColumnHeader && _EnableSort)
                {
                    FarPoint.Win.Spread.Column column = this.ActiveSheet.Columns[e.Column];

                    SortIndicator sortIndicator = column.SortIndicator;
                    CheckBoxCellType checkBoxCellType = new CheckBoxCellType();
                    // Checkbox columns are recognised by the cell type's ToString text; such a
                    // click returns before any indicator is cleared, so the current sort stays as
                    // it was.
                    if (this.ActiveSheet.Columns[e.Column].CellType.ToString() == "CheckBoxCellType") return;

                    // Clearing every column first leaves at most one column showing an indicator;
                    // the clicked column's old value was read above, before this reset.
                    foreach (FarPoint.Win.Spread.Column c in this.ActiveSheet.Columns)
                    {
                        c.SortIndicator = FarPoint.Win.Spread.Model.SortIndicator.None;
                    }

                    switch (sortIndicator)
                    {
                        case FarPoint.Win.Spread.Model.SortIndicator.None:
                            column.SortIndicator = FarPoint.Win.Spread.Model.SortIndicator.Ascending;
                            break;

                        case FarPoint.Win.Spread.Model.SortIndicator.Ascending:
                            column.SortIndicator = FarPoint.Win.Spread.Model.SortIndicator.Descending;
                            break;

                        case FarPoint.Win.Spread.Model.SortIndicator.Descending:
                            column.SortIndicator = FarPoint.Win.Spread.Model.SortIndicator.None;
                            break;
                    }

                    if (column.SortIndicator == SortIndicator.None)
                    {
                        // When the cycle returns to None, SortRows is called with column -1
                        // instead of a column index.
                        this.ActiveSheet.SortRows(-1, true, false);
                    }
                    else
                    {
                        this.ActiveSheet.SortRows(e.Column, column.SortIndicator == FarPoint.Win.Spread.Model.SortIndicator.Ascending, false);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void FpSpread_ClipboardPasting(object sender, FarPoint.Win.Spread.ClipboardPastingEventArgs e)
        {
            // Subscribers get this fresh args object, not e, so only its Handled flag is checked
            // below.
            FarPoint.Win.Spread.ClipboardPastingEventArgs args = new FarPoint.Win.Spread.ClipboardPastingEventArgs();
            if (this.PreClipboardPasting != null)
            {
                this.PreClipboardPasting(this, args);
            }

            if (args.Handled) return;

           
            OperationMode om = this.ActiveSheet.OperationMode;
            // Marking e handled stops the grid's built-in paste, and the loop below does the
            // writing instead.
            e.Handled = true;

            try
            {
                int x = this.ActiveSheet.ActiveColumnIndex;
                int y = this.ActiveSheet.ActiveRowIndex;

                // With no active cell, the -1 indices fall back to 0, so pasting starts at the
                // top-left cell.
                if (x == -1)
                    x = 0;
                if (y == -1)
                    y = 0;

                string text = Clipboard.GetText();
                // A trailing line break is dropped so that Split yields no empty last row:
                // "a\r\nb\r\n" becomes "a\r\nb" and then ["a", "b"].
                if (text.EndsWith("\r\n"))
                    text = text.Substring(0, text.Length - 2);

                string[] rows = text.Replace("\r\n", "\n").Split('\n');

                for (int row = 0; row < rows.Length && row < this.ActiveSheet.RowCount; row++)
                {
                    string[] cells = rows[row].Split('\t');

                    // Only the first tab-separated field of each line is written, into the active
                    // column x; locked columns are skipped.
                    for (int col = 0; col < 1; col++)
                    {
                        if (!this.ActiveSheet.Columns[x + col].Locked)
                        {
                            if (!(x + col < this.ActiveSheet.Columns.Count))
                            {
                                break;
                            }
                            if(!(this.ActiveSheet.Rows.Count > row + y))  this.ActiveSheet.Rows.Add(this.ActiveSheet.Rows.Count, 1);
                            this.ActiveSheet.SetText(row + y, col + x, cells[col]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The operation mode captured before the paste is put back, even after an error has
            // been shown.
            this.ActiveSheet.OperationMode = om;
        }

        #endregion

        #region Method
        /// <summary>
        /// Each column's width is the larger of the header label's measured width in the control's
        /// font and the sheet's preferred width, plus 6. A label of 40 and a preferred width of 55
        /// give 61.
        /// </summary>
        public void SetAutoSizeColumnWidth()
        {
            try
            {
                foreach (FarPoint.Win.Spread.SheetView sv in this.Sheets)
                {
                    foreach (FarPoint.Win.Spread.Column c in sv.Columns)
                    {
                        Graphics gr = this.CreateGraphics();
                        SizeF size = gr.MeasureString(c.Label, this.Font);

                        float prefWidth = size.Width;
                        float colWidth = sv.GetPreferredColumnWidth(c.Index);
                        c.Width = (prefWidth > colWidth ? prefWidth : colWidth) + 6;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Writes the export to a Temp folder under the current directory, creating the folder if
        /// absent, and then hands the path to ExcelAutoMation.ExecExcel. The file name is a
        /// timestamp to the second, so two exports in the same second use the same name.
        /// </summary>
        public void OpenExcel()
        {
            try
            {
                string path = System.Environment.CurrentDirectory + "\\Temp";
                if (!System.IO.Directory.Exists(path)) System.IO.Directory.CreateDirectory(path);

                string filename = System.Environment.CurrentDirectory + "\\Temp\\" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
                // Uses the same SaveAsFiltered flag as the dialog-based SaveExcel below.
                this.SaveExcel(filename, ExcelSaveFlags.SaveAsFiltered);

                ExcelAutoMation.ExecExcel(filename);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Asks for a path with a save dialog that prompts before overwriting; cancelling returns
        /// without saving, and a successful save shows a message naming the file.
        /// </summary>
        public void SaveExcel()
        {
            try
            {
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.FileName = "";
                    saveFileDialog.Filter = "엑셀 파일(*.xls)|*.xls";
                    saveFileDialog.OverwritePrompt = true;

                    saveFileDialog.RestoreDirectory = true;

                    if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

                    this.SaveExcel(saveFileDialog.FileName, FarPoint.Excel.ExcelSaveFlags.SaveAsFiltered);

                    MessageBox.Show(saveFileDialog.FileName + "가 정상적으로 생성되었습니다.", this.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region INITIALIZE
        /// <summary>
        /// components stays null in the code shown, so only the base control is disposed here
        /// unless something assigns it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides setting the renderers and scroll bar buttons, this binds CellClick and
        /// ClipboardPasting to the handlers above, with all settings wrapped in BeginInit and
        /// EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.DefaultFocusIndicatorRenderer defaultFocusIndicatorRenderer1 = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer1 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer2 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));

            this.FocusRenderer = defaultFocusIndicatorRenderer1;

            this.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.HorizontalScrollBar.Name = "";
            this.HorizontalScrollBar.Renderer = defaultScrollBarRenderer1;
            this.HorizontalScrollBar.TabIndex = 0;

            this.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Classic;

            this.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.VerticalScrollBar.Name = "";
            this.VerticalScrollBar.Renderer = defaultScrollBarRenderer2;
            this.VerticalScrollBar.TabIndex = 0;

            this.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.FpSpread_CellClick);
            this.ClipboardPasting += new FarPoint.Win.Spread.ClipboardPastingEventHandler(this.FpSpread_ClipboardPasting);

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
