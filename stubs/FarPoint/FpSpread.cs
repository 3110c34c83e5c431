// Small stand-in for the commercial FarPoint Spread library, written for this project:
// the spread control. It shows the active sheet in a DataGridView (virtual mode, rebuilt from
// the sheet model when the sheet changes) and raises the spread events on user actions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Excel;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public class SheetViewCollection : IEnumerable
    {
        private readonly FpSpread owner;
        private readonly List<SheetView> list = new List<SheetView>();
        internal SheetViewCollection(FpSpread owner) { this.owner = owner; }

        public int Count => list.Count;
        public SheetView this[int index] => list[index];
        public void Add(SheetView sheet) { if (sheet == null) return; list.Add(sheet); owner.OnSheetsChanged(sheet, true); }
        public void AddRange(SheetView[] sheets) { foreach (var s in sheets ?? new SheetView[0]) Add(s); }
        internal int IndexOf(SheetView sheet) => list.IndexOf(sheet);
        public void Clear() { var old = list.ToList(); list.Clear(); foreach (var s in old) owner.OnSheetsChanged(s, false); owner.OnSheetsChanged(null, false); }
        public IEnumerator GetEnumerator() => list.ToList().GetEnumerator();
    }

    [ToolboxItem(true)]
    public class FpSpread : Control, ISupportInitialize
    {
        private readonly SheetViewCollection sheets;
        private readonly DataGridView grid;
        private readonly ToolStrip tabStrip;
        private readonly ColumnHeaderRenderer defaultHeaderRenderer = new ColumnHeaderRenderer();
        private int activeSheetIndex = -1;
        private SheetView shown;
        private bool layoutDirty = true, refreshQueued, syncing;
        private int initCount;
        private object dataSource;
        private Control editingControl;
        // The Change / EditChange of a pushed edit, until they are raised (true: the grid may take the focus back).
        private Action<bool> pendingRaise;
        private string tabSignature;

        public FpSpread()
        {
            sheets = new SheetViewCollection(this);
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = false, AllowUserToResizeRows = false, BorderStyle = System.Windows.Forms.BorderStyle.None,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, SelectionMode = DataGridViewSelectionMode.CellSelect,
                BackgroundColor = SystemColors.AppWorkspace, RowHeadersWidth = 40,
            };
            grid.RowTemplate.Height = (int)SheetView.DefaultRowHeight;
            tabStrip = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, Visible = false, RenderMode = ToolStripRenderMode.System };
            Controls.Add(grid);
            Controls.Add(tabStrip);

            grid.CellValueNeeded += Grid_CellValueNeeded;
            grid.CellValuePushed += Grid_CellValuePushed;
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellPainting += Grid_CellPainting;
            grid.CellBeginEdit += Grid_CellBeginEdit;
            // Header clicks come through ColumnHeaderMouseClick only (Mono raises no CellMouseClick for them; .NET raises both).
            grid.CellMouseClick += (s, e) => { if (e.RowIndex != -1) Grid_CellMouseClick(s, e); };
            grid.ColumnHeaderMouseClick += Grid_CellMouseClick;
            grid.CellLeave += Grid_CellLeave;
            // The grid has ended its edit when the focus leaves it: its events are raised before the new control's code runs.
            grid.Leave += (s, e) => RaisePending(false);
            grid.CurrentCellChanged += Grid_CurrentCellChanged;
            grid.SelectionChanged += Grid_SelectionChanged;
            grid.EditingControlShowing += Grid_EditingControlShowing;
            grid.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
            grid.DataError += (s, e) => { e.ThrowException = false; };
            grid.KeyDown += Grid_KeyDown;
            grid.KeyUp += (s, e) => OnKeyUp(e);
            grid.RowPostPaint += Grid_RowPostPaint;
            grid.Scroll += (s, e) => BeginInvoke((Action)ShowTopRows);
        }

        #region events
        public event CellClickEventHandler CellClick;
        public event ChangeEventHandler Change;
        public event EditorNotifyEventHandler EditChange;
        public event EditorNotifyEventHandler ComboSelChange;
        public event LeaveCellEventHandler LeaveCell;
        public event ClipboardPastingEventHandler ClipboardPasting;
        public event ClipboardPastedEventHandler ClipboardPasted;
        #endregion

        #region properties
        public SheetViewCollection Sheets => sheets;

        public SheetView ActiveSheet
        {
            get => activeSheetIndex >= 0 && activeSheetIndex < sheets.Count ? sheets[activeSheetIndex] : null;
            set { int i = sheets.IndexOf(value); if (i >= 0) ActiveSheetIndex = i; }
        }

        public int ActiveSheetIndex
        {
            get => activeSheetIndex;
            set
            {
                if (value < 0 || value >= sheets.Count) return;
                activeSheetIndex = value;
                layoutDirty = true;
                QueueRefresh();
            }
        }

        /// <summary>A DataSet binds its tables to the sheets by position; anything else binds the active sheet.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (value is System.Data.DataSet ds)
                {
                    for (int i = 0; i < sheets.Count && i < ds.Tables.Count; i++) sheets[i].DataSource = ds.Tables[i];
                }
                else
                {
                    var sv = ActiveSheet ?? (sheets.Count > 0 ? sheets[0] : null);
                    if (sv != null) sv.DataSource = value;
                }
            }
        }

        public bool AutoClipboard { get; set; } = true;
        /// <summary>
        /// ClipboardOptions is only stored: Paste below writes cell text and never consults it,
        /// unlike Spread, where these options choose whether headers go with the clipboard data.
        /// </summary>
        public ClipboardOptions ClipboardOptions { get; set; }
        private System.Windows.Forms.BorderStyle borderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        public System.Windows.Forms.BorderStyle BorderStyle { get => borderStyle; set { borderStyle = value; grid.BorderStyle = value; } }
        /// <summary>
        /// The split box policies, FocusRenderer, Skin, the text tip settings and VisualStyles are
        /// only stored in this stub and change nothing on screen, unlike Spread, which uses them
        /// when it draws the control.
        /// </summary>
        public SplitBoxPolicy ColumnSplitBoxPolicy { get; set; }
        public SplitBoxPolicy RowSplitBoxPolicy { get; set; }
        public IFocusIndicatorRenderer FocusRenderer { get; set; }
        public FpScrollBar HorizontalScrollBar { get; } = new FpScrollBar();
        public FpScrollBar VerticalScrollBar { get; } = new FpScrollBar();
        private ScrollBarPolicy hPolicy, vPolicy;
        public ScrollBarPolicy HorizontalScrollBarPolicy { get => hPolicy; set { hPolicy = value; ApplyScrollBars(); } }
        public ScrollBarPolicy VerticalScrollBarPolicy { get => vPolicy; set { vPolicy = value; ApplyScrollBars(); } }
        public SpreadSkin Skin { get; set; }
        public NamedStyleCollection NamedStyles { get; } = new NamedStyleCollection();
        /// <summary>
        /// TabStripInsertTab and TabStripRatio are stored but never read here, so no insert tab
        /// appears and the tab strip fills the whole bottom edge; in Spread they add that tab and
        /// split the width between the tabs and the horizontal scroll bar.
        /// </summary>
        public bool TabStripInsertTab { get; set; }
        private TabStripPolicy tabStripPolicy = TabStripPolicy.AsNeeded;
        public TabStripPolicy TabStripPolicy { get => tabStripPolicy; set { tabStripPolicy = value; tabSignature = null; QueueRefresh(); } }
        public double TabStripRatio { get; set; } = 0.5;
        public int TextTipDelay { get; set; } = 500;
        public TextTipPolicy TextTipPolicy { get; set; }
        public FarPoint.Win.VisualStyles VisualStyles { get; set; }

        public bool EditMode
        {
            get => grid.IsCurrentCellInEditMode;
            set { try { if (value) grid.BeginEdit(true); else grid.EndEdit(); } catch (Exception) { } }
        }

        /// <summary>
        /// Only Never hides a bar in this stub: AsNeeded and Always both leave it to the
        /// DataGridView, which shows a bar only when the content overflows, whereas Spread keeps a
        /// bar set to Always on screen.
        /// </summary>
        private void ApplyScrollBars()
        {
            bool h = hPolicy != ScrollBarPolicy.Never, v = vPolicy != ScrollBarPolicy.Never;
            grid.ScrollBars = h && v ? ScrollBars.Both : h ? ScrollBars.Horizontal : v ? ScrollBars.Vertical : ScrollBars.None;
        }
        #endregion

        #region methods
        /// <summary>
        /// The viewport argument is ignored here and in SetViewportTopRow, as the stub has a single
        /// view; Spread scrolls the viewport it is given.
        /// </summary>
        public void SetViewportLeftColumn(int viewport, int column)
        {
            try { if (column >= 0 && column < grid.ColumnCount && grid.Columns[column].Visible) grid.FirstDisplayedScrollingColumnIndex = column; } catch (Exception) { }
        }

        public void SetViewportTopRow(int viewport, int row)
        {
            try { if (row >= 0 && row < grid.RowCount) grid.FirstDisplayedScrollingRowIndex = row; } catch (Exception) { }
        }

        /// <summary>
        /// ExcelOpenFlags are not read in this stub, and the method returns true whenever
        /// ExcelIO.Open does not throw; Spread applies the flags to the import.
        /// </summary>
        public bool OpenExcel(string fileName, ExcelOpenFlags flags, string password)
        {
            var list = ExcelIO.Open(fileName, password);
            sheets.Clear();
            foreach (var sv in list) sheets.Add(sv);
            if (sheets.Count > 0) ActiveSheetIndex = 0;
            return true;
        }

        public bool SaveExcel(string fileName) => SaveExcel(fileName, ExcelSaveFlags.NoFlagsSet, null);
        public bool SaveExcel(string fileName, ExcelSaveFlags flags) => SaveExcel(fileName, flags, null);
        /// <summary>
        /// The flags and password are ignored in this stub, so the file is written without them,
        /// unlike Spread, which applies both when it saves.
        /// </summary>
        public bool SaveExcel(string fileName, ExcelSaveFlags flags, string password)
        {
            ExcelIO.Save(fileName, sheets.Cast<SheetView>().ToList());
            return true;
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; layoutDirty = true; QueueRefresh(); }

        public override void Refresh()
        {
            layoutDirty = true;
            RefreshGrid();
            base.Refresh();
        }
        #endregion

        #region model → grid
        internal void OnSheetsChanged(SheetView sheet, bool added)
        {
            if (sheet != null)
            {
                sheet.ModelChanged -= OnSheetModelChanged;
                if (added) { sheet.ModelChanged += OnSheetModelChanged; sheet.OwnerFont = Font; }
            }
            if (sheets.Count == 0) activeSheetIndex = -1;
            else if (activeSheetIndex < 0) activeSheetIndex = 0;
            else if (activeSheetIndex >= sheets.Count) activeSheetIndex = sheets.Count - 1;
            layoutDirty = true;
            tabSignature = null;
            QueueRefresh();
        }

        private void OnSheetModelChanged(SheetView sheet, bool structural)
        {
            if (structural) tabSignature = null;
            if (sheet != ActiveSheet) { if (structural) QueueRefresh(); return; }
            if (structural) layoutDirty = true;
            QueueRefresh();
        }

        private void QueueRefresh()
        {
            if (initCount > 0 || refreshQueued || !IsHandleCreated || IsDisposed) return;
            refreshQueued = true;
            try { BeginInvoke((Action)RefreshGrid); } catch (Exception) { refreshQueued = false; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            layoutDirty = true;
            RefreshGrid();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            foreach (SheetView sv in sheets) sv.OwnerFont = Font;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            grid.BackgroundColor = BackColor;
        }

        private void RefreshGrid()
        {
            refreshQueued = false;
            if (IsDisposed || initCount > 0) return;
            SheetView sv = ActiveSheet;
            syncing = true;
            try
            {
                UpdateTabs();
                if (sv != shown) { shown = sv; layoutDirty = true; }
                if (layoutDirty && grid.IsCurrentCellInEditMode) grid.EndEdit();
                if (sv == null) { grid.RowCount = 0; grid.Columns.Clear(); return; }
                if (layoutDirty) { layoutDirty = false; BuildLayout(sv); }
                else
                {
                    int n = sv.columns.Count > 0 ? sv.RowCount : 0;
                    if (grid.RowCount != n) grid.RowCount = n;
                    ApplyRowLayout(sv);
                }
                SyncCurrentCell(sv);
                ShowTopRows();
                grid.Invalidate();
            }
            catch (Exception ex) { System.Diagnostics.Debug.WriteLine("FpSpread refresh: " + ex); }
            finally { syncing = false; }
        }

        private void BuildLayout(SheetView sv)
        {
            // Mono keeps the current cell across the rebuild and later leaves it on a row without its cells.
            try { grid.CurrentCell = null; } catch (Exception) { }
            grid.RowCount = 0;
            grid.Columns.Clear();
            var cols = sv.columns;
            for (int i = 0; i < cols.Count; i++)
            {
                Column c = cols[i];
                DataGridViewColumn gc;
                if (c.cellType is CheckBoxCellType) gc = new DataGridViewCheckBoxColumn { ThreeState = false };
                else if (c.cellType is ComboBoxCellType cb)
                {
                    var cc = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton, FlatStyle = FlatStyle.Flat };
                    FillItems(cc, cb);
                    gc = cc;
                }
                else gc = new DataGridViewTextBoxColumn();
                gc.SortMode = DataGridViewColumnSortMode.NotSortable;
                gc.HeaderText = HeaderText(sv, i);
                gc.MinimumWidth = 2;
                gc.Width = Math.Max(2, (int)c.width);
                gc.Visible = c.visible && c.width > 0;
                gc.Resizable = c.resizable ? DataGridViewTriState.True : DataGridViewTriState.False;
                grid.Columns.Add(gc);
            }
            for (int i = 0; i < sv.FrozenColumnCount && i < grid.ColumnCount; i++) grid.Columns[i].Frozen = true;
            int hh = HeaderBands(sv).Sum();
            grid.ColumnHeadersVisible = sv.ColumnHeader.Visible && sv.headerRows.Count > 0 && cols.Count > 0;
            if (grid.ColumnHeadersVisible) grid.ColumnHeadersHeight = Math.Max(4, hh);
            grid.RowHeadersVisible = sv.RowHeader.Visible;
            if (sv.RowHeader.columns.Count > 0) grid.RowHeadersWidth = Math.Max(20, (int)sv.RowHeader.columns[0].width);
            grid.ReadOnly = sv.OperationMode != OperationMode.Normal;
            grid.SelectionMode = sv.OperationMode == OperationMode.RowMode || sv.OperationMode == OperationMode.SingleSelect
                ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            if (sv.skin != null && !sv.skin.gridLine.IsEmpty) grid.GridColor = sv.skin.gridLine;
            grid.DefaultCellStyle.BackColor = sv.DefaultStyle.BackColor.IsEmpty ? SystemColors.Window : sv.DefaultStyle.BackColor;
            grid.DefaultCellStyle.ForeColor = sv.DefaultStyle.ForeColor.IsEmpty ? SystemColors.WindowText : sv.DefaultStyle.ForeColor;
            grid.RowCount = cols.Count > 0 ? sv.RowCount : 0;
            ApplyRowLayout(sv);
        }

        private void ApplyRowLayout(SheetView sv)
        {
            var rows = sv.RowList(Area.Data);
            for (int i = 0; i < rows.Count && i < grid.RowCount; i++)
            {
                Row r = rows[i];
                bool hide = r.height == 0 || !r.visible;
                bool hidden = (grid.Rows.GetRowState(i) & DataGridViewElementStates.Visible) == 0;
                if (!hide && !hidden && r.height < 0) continue;
                try
                {
                    var gr = grid.Rows[i];
                    // A hidden row keeps only its least height, as Mono counts hidden rows' heights when it scrolls a row into view.
                    int h = hide ? gr.MinimumHeight : r.height > 0 ? Math.Max(2, (int)r.height) : grid.RowTemplate.Height;
                    if (hide != hidden) gr.Visible = !hide;
                    if (gr.Height != h) gr.Height = h;
                }
                catch (Exception) { }
            }
        }

        private static void FillItems(DataGridViewComboBoxColumn cc, ComboBoxCellType cb)
        {
            cc.Items.Clear();
            cc.Items.Add("");
            foreach (var s in cb.Items ?? new string[0]) if (s != null && !cc.Items.Contains(s)) cc.Items.Add(s);
        }

        internal static string HeaderText(SheetView sv, int col)
        {
            var parts = new List<string>();
            var hr = sv.headerRows;
            for (int rr = 0; rr < hr.Count; rr++)
            {
                bool covered = false;
                for (int r0 = 0; r0 < rr && !covered; r0++) covered = (sv.Data(hr[r0], sv.columns[col], false)?.RowSpan ?? 1) > rr - r0;
                if (covered) continue;
                object v = null;
                bool fromLeft = false;
                for (int c0 = col - 1; c0 >= 0 && c0 >= col - 64; c0--)
                {
                    var d = sv.Data(hr[rr], sv.columns[c0], false);
                    if (d != null && d.ColumnSpan > col - c0) { v = sv.GetValue(Area.ColumnHeader, hr[rr], sv.columns[c0]); fromLeft = true; break; }
                }
                if (!fromLeft) v = sv.GetValue(Area.ColumnHeader, hr[rr], sv.columns[col]);
                string t = v?.ToString();
                if (!string.IsNullOrEmpty(t) && (parts.Count == 0 || parts[parts.Count - 1] != t)) parts.Add(t);
            }
            return string.Join("\n", parts);
        }

        private void UpdateTabs()
        {
            string sig = activeSheetIndex + "|" + tabStripPolicy + "|" + string.Join("|", sheets.Cast<SheetView>().Select(s => s.SheetName));
            if (sig == tabSignature) return;
            tabSignature = sig;
            tabStrip.Items.Clear();
            for (int i = 0; i < sheets.Count; i++)
            {
                int idx = i;
                var b = new ToolStripButton(sheets[i].SheetName ?? ("Sheet" + (i + 1))) { Checked = i == activeSheetIndex, CheckOnClick = false };
                b.Click += (s, e) => ActiveSheetIndex = idx;
                tabStrip.Items.Add(b);
            }
            tabStrip.Visible = tabStripPolicy != TabStripPolicy.Never && (sheets.Count > 1 || (tabStripPolicy == TabStripPolicy.Always && sheets.Count > 0));
        }

        private void SyncCurrentCell(SheetView sv)
        {
            int r = sv.ActiveRowIndex, c = sv.ActiveColumnIndex;
            if (r < 0 || c < 0 || r >= grid.RowCount || c >= grid.ColumnCount) return;
            var cur = grid.CurrentCell;
            if (cur != null && cur.RowIndex == r && cur.ColumnIndex == c) return;
            try { if (grid.Columns[c].Visible && grid.Rows[r].Visible) grid.CurrentCell = grid[c, r]; } catch (Exception) { }
        }

        /// <summary>
        /// Rows that all fit are shown from the top. Mono counts hidden rows when it scrolls a row into view, so it may
        /// leave such a grid scrolled with no scroll bar; it takes the scroll position from its bar when the grid is resized.
        /// </summary>
        private void ShowTopRows()
        {
            int first = grid.Rows.GetFirstRow(DataGridViewElementStates.Visible);
            if (first < 0 || grid.GetRowDisplayRectangle(first, false).Height > 0) return;
            int room = grid.ClientSize.Height - (grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0)
                - (grid.Controls.OfType<HScrollBar>().Any(b => b.Visible) ? SystemInformation.HorizontalScrollBarHeight : 0);
            if (grid.Rows.GetRowsHeight(DataGridViewElementStates.Visible) > room) return;
            foreach (var bar in grid.Controls.OfType<VScrollBar>()) bar.Value = bar.Minimum;
            grid.Height--;
            grid.Height++;
        }
        #endregion

        #region grid → model
        private bool TryCell(int row, int col, out SheetView sv, out Row r, out Column c)
        {
            sv = shown; r = null; c = null;
            if (sv == null || row < 0 || col < 0 || col >= sv.columns.Count) return false;
            var rows = sv.RowList(Area.Data);
            if (row >= rows.Count) return false;
            r = rows[row]; c = sv.columns[col];
            return true;
        }

        private SpreadView View => new SpreadView(this, ActiveSheet);

        private void Grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!TryCell(e.RowIndex, e.ColumnIndex, out var sv, out var r, out var c)) return;
            var gc = grid.Columns[e.ColumnIndex];
            if (gc is DataGridViewCheckBoxColumn) e.Value = CheckBoxCellType.ToBool(sv.GetValue(Area.Data, r, c));
            else
            {
                string t = sv.GetText(Area.Data, r, c);
                if (gc is DataGridViewComboBoxColumn cc && !cc.Items.Contains(t)) cc.Items.Add(t);
                e.Value = t;
            }
        }

        private void Grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (syncing || !TryCell(e.RowIndex, e.ColumnIndex, out var sv, out var r, out var c)) return;
            RaisePending(true);
            string before = sv.GetText(Area.Data, r, c);
            if (grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                bool v = e.Value is CheckState cs ? cs == CheckState.Checked : CheckBoxCellType.ToBool(e.Value);
                sv.Cells[e.RowIndex, e.ColumnIndex].Value = v;
            }
            else sv.Edit(r, c, e.Value?.ToString() ?? "");
            if (sv.GetText(Area.Data, r, c) == before) return;
            int row = e.RowIndex, col = e.ColumnIndex;
            bool check = grid.Columns[col] is DataGridViewCheckBoxColumn, focused = grid.ContainsFocus;
            SpreadView view = View;
            Control editor = editingControl;
            // The handlers read the edited cell's Text and a bound table's value from before the edit, so the edit is
            // reported once it is in the cell and goes into the table after them; and as they may show a box and reset
            // the cell, only once the grid has ended its commit and move (Enter, Tab), or as the focus leaves the grid.
            pendingRaise = refocus =>
            {
                Change?.Invoke(this, new ChangeEventArgs(view, row, col));
                if (!check) EditChange?.Invoke(this, new EditorNotifyEventArgs(view, editor, row, col));
                sv.EndEdit();
                // Mono leaves no control focused once a box has closed; the keys go back to the grid, or to the
                // control that was taking the focus from it. That control was pressed by the click the box ended, whose
                // release and leave went to the box: they are handed to it once its press is handled, so it lets the
                // mouse go and the next click reaches the control under the mouse.
                if (!focused || FindForm()?.ContainsFocus != false) return;
                if (refocus) { grid.Focus(); return; }
                Control taking = FindForm();
                while (taking is ContainerControl box && box.ActiveControl != null) taking = box.ActiveControl;
                taking.Focus();
                Action<string, EventArgs> hand = (name, args) => typeof(Control).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(taking, new object[] { args });
                BeginInvoke((Action)(() => { hand("OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, -1, -1, 0)); hand("OnMouseLeave", EventArgs.Empty); }));
            };
            if (IsHandleCreated) BeginInvoke((Action)(() => RaisePending(true))); else RaisePending(true);
        }

        private void RaisePending(bool refocus)
        {
            Action<bool> raise = pendingRaise;
            pendingRaise = null;
            raise?.Invoke(refocus);
        }

        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!TryCell(e.RowIndex, e.ColumnIndex, out var sv, out var r, out var c)) { e.Cancel = true; return; }
            if (sv.OperationMode != OperationMode.Normal || (sv.Protect && sv.IsLocked(Area.Data, r, c))) { e.Cancel = true; return; }
            if (grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn cc && c.cellType is ComboBoxCellType cb)
            {
                var want = new List<string> { "" };
                want.AddRange(cb.Items ?? new string[0]);
                if (!want.All(cc.Items.Contains)) foreach (var s in want) if (s != null && !cc.Items.Contains(s)) cc.Items.Add(s);
            }
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!TryCell(e.RowIndex, e.ColumnIndex, out var sv, out var r, out var c)) return;
            CellData d = sv.Data(r, c, false);
            bool lockedLook = sv.Protect && sv.IsLocked(Area.Data, r, c);
            Color back = d != null && !d.BackColor.IsEmpty ? d.BackColor
                : lockedLook && !r.lockBackColor.IsEmpty ? r.lockBackColor
                : lockedLook && !c.lockBackColor.IsEmpty ? c.lockBackColor
                : !r.backColor.IsEmpty ? r.backColor : !c.backColor.IsEmpty ? c.backColor : Color.Empty;
            if (back.IsEmpty && sv.skin != null) back = (e.RowIndex % 2 == 0 ? sv.skin.odd : sv.skin.even);
            if (!back.IsEmpty && back.A > 0) e.CellStyle.BackColor = back;
            Color fore = d != null && !d.ForeColor.IsEmpty ? d.ForeColor : c.foreColor;
            if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
            Font f = d?.Font ?? c.font;
            if (f != null) e.CellStyle.Font = f;
            var h = d?.HAlign ?? c.hAlign ?? CellHorizontalAlignment.General;
            var v = d?.VAlign ?? c.vAlign ?? CellVerticalAlignment.Center;
            if (h == CellHorizontalAlignment.General)
                h = BaseCellType.TryDouble(sv.GetValue(Area.Data, r, c), out double _) && !(sv.CellTypeOf(Area.Data, r, c) is TextCellType) ? CellHorizontalAlignment.Right : CellHorizontalAlignment.Left;
            e.CellStyle.Alignment = Align(h, v);
        }

        private static DataGridViewContentAlignment Align(CellHorizontalAlignment h, CellVerticalAlignment v)
        {
            int col = h == CellHorizontalAlignment.Center ? 1 : h == CellHorizontalAlignment.Right ? 2 : 0;
            int row = v == CellVerticalAlignment.Top ? 0 : v == CellVerticalAlignment.Bottom ? 2 : 1;
            var all = new[]
            {
                DataGridViewContentAlignment.TopLeft, DataGridViewContentAlignment.TopCenter, DataGridViewContentAlignment.TopRight,
                DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleRight,
                DataGridViewContentAlignment.BottomLeft, DataGridViewContentAlignment.BottomCenter, DataGridViewContentAlignment.BottomRight,
            };
            return all[row * 3 + col];
        }

        /// <summary>Height of each column-header row as drawn (hidden rows are 0).</summary>
        private static int[] HeaderBands(SheetView sv)
        {
            var hr = sv.headerRows;
            var h = new int[hr.Count];
            for (int i = 0; i < hr.Count; i++) h[i] = !hr[i].visible ? 0 : (int)(hr[i].height < 0 ? SheetView.DefaultRowHeight : hr[i].height);
            return h;
        }

        /// <summary>The header cell drawn at (row, col): the cell itself or the one whose RowSpan/ColumnSpan covers it.</summary>
        private static void HeaderAnchor(SheetView sv, int row, int col, out int r0, out int c0)
        {
            var hr = sv.headerRows;
            for (r0 = 0; r0 <= row; r0++)
                for (c0 = Math.Max(0, col - 64); c0 <= col; c0++)
                {
                    if (r0 == row && c0 == col) continue;
                    var d = sv.Data(hr[r0], sv.columns[c0], false);
                    if (d != null && d.RowSpan > row - r0 && d.ColumnSpan > col - c0) return;
                }
            r0 = row; c0 = col;
        }

        /// <summary>Width the grid gives columns [from, to), counting only the shown ones.</summary>
        private int ShownWidth(int from, int to)
        {
            int w = 0;
            for (int i = Math.Max(0, from); i < to && i < grid.ColumnCount; i++) if (grid.Columns[i].Visible) w += grid.Columns[i].Width;
            return w;
        }

        /// <summary>
        /// Paints every column-header row in its band of the (one) grid header. A spanned header cell is
        /// painted as one rectangle across the columns/rows it covers; each column draws its own slice
        /// of it (clipped), so partial repaints stay whole.
        /// </summary>
        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            SheetView sv = shown;
            if (sv == null || e.RowIndex != -1 || e.ColumnIndex < 0 || e.ColumnIndex >= sv.columns.Count || sv.headerRows.Count == 0) return;
            var state = e.Graphics.Save();
            try
            {
                int col = e.ColumnIndex;
                var hr = sv.headerRows;
                int[] bands = HeaderBands(sv);
                var style = sv.ColumnHeader.DefaultStyle;
                var renderer = style.Renderer as ColumnHeaderRenderer ?? defaultHeaderRenderer;
                int last = bands.Length - 1;
                while (last > 0 && bands[last] == 0) last--;
                int y = e.CellBounds.Y;
                for (int rr = 0; rr < hr.Count; y += bands[rr], rr++)
                {
                    if (bands[rr] == 0) continue;
                    HeaderAnchor(sv, rr, col, out int r0, out int c0);
                    if (r0 != rr && bands.Skip(r0).Take(rr - r0).Any(b => b > 0)) continue;    // painted with the band above
                    CellData d = sv.Data(hr[r0], sv.columns[c0], false);
                    int rs = Math.Max(1, d?.RowSpan ?? 1), cs = Math.Max(1, d?.ColumnSpan ?? 1);
                    int height = bands.Skip(rr).Take(r0 + rs - rr).Sum();
                    int x = e.CellBounds.X - ShownWidth(c0, col);
                    var rect = new Rectangle(x, y, ShownWidth(c0, c0 + cs), height);
                    var slice = Rectangle.Intersect(rect, e.CellBounds);
                    if (slice.Width <= 0 || slice.Height <= 0) continue;
                    e.Graphics.SetClip(slice);

                    Column c = sv.columns[c0];
                    var ap = new Appearance
                    {
                        BackColor = d != null && !d.BackColor.IsEmpty ? d.BackColor : style.BackColor,
                        ForeColor = d != null && !d.ForeColor.IsEmpty ? d.ForeColor : style.ForeColor,
                        Font = d?.Font ?? style.Font ?? grid.ColumnHeadersDefaultCellStyle.Font ?? Font,
                        HorizontalAlignment = d?.HAlign ?? CellHorizontalAlignment.Center,
                    };
                    if (d?.CellType is CheckBoxCellType)
                    {
                        renderer.PaintCell(e.Graphics, rect, ap, "", false, false, 1f);
                        var box = new Rectangle(rect.X + (rect.Width - 13) / 2, rect.Y + (rect.Height - 13) / 2, 13, 13);
                        ControlPaint.DrawCheckBox(e.Graphics, box, CheckBoxCellType.ToBool(d.Value) ? ButtonState.Checked : ButtonState.Normal);
                        continue;
                    }
                    string text = sv.GetValue(Area.ColumnHeader, hr[r0], c)?.ToString() ?? "";
                    if (c0 == col && r0 + rs - 1 >= last)
                    {
                        if (c.sortIndicator == SortIndicator.Ascending) text += " \u25B2";
                        else if (c.sortIndicator == SortIndicator.Descending) text += " \u25BC";
                    }
                    renderer.PaintCell(e.Graphics, rect, ap, text, false, sv.IsLocked(Area.ColumnHeader, hr[r0], c), 1f);
                }
                e.Handled = true;
            }
            catch (Exception) { }
            finally { e.Graphics.Restore(state); }
        }

        private void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!grid.RowHeadersVisible || e.RowIndex < 0) return;
            var r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.RowHeadersDefaultCellStyle.Font ?? Font, r, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (shown == null) return;
            bool colHeader = e.RowIndex == -1 && e.ColumnIndex >= 0;
            bool rowHeader = e.ColumnIndex == -1 && e.RowIndex >= 0;
            if (e.RowIndex < 0 && e.ColumnIndex < 0) return;
            int row = colHeader ? HeaderRowAt(shown, e.ColumnIndex, e.Y) : e.RowIndex;
            CellClick?.Invoke(this, new CellClickEventArgs(View, row, rowHeader ? 0 : e.ColumnIndex, e.X, e.Y, e.Button, colHeader, rowHeader));
            if (colHeader || rowHeader) grid.Invalidate();
        }

        /// <summary>The header row (the covering cell's top row for spans) at y pixels below the header's top.</summary>
        private static int HeaderRowAt(SheetView sv, int col, int y)
        {
            try
            {
                int[] bands = HeaderBands(sv);
                int rr = -1;
                for (int i = 0, top = 0; i < bands.Length; top += bands[i], i++)
                    if (bands[i] > 0) { rr = i; if (y < top + bands[i]) break; }
                if (rr < 0 || col >= sv.columns.Count) return 0;
                HeaderAnchor(sv, rr, col, out int r0, out int _);
                return r0;
            }
            catch (Exception) { return 0; }
        }

        private void Grid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (syncing || shown == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            LeaveCell?.Invoke(this, new LeaveCellEventArgs(View, e.RowIndex, e.ColumnIndex, -1, -1));
        }

        private void Grid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || shown == null || grid.CurrentCell == null) return;
            shown.SetActiveQuiet(grid.CurrentCell.RowIndex, grid.CurrentCell.ColumnIndex);
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing || shown == null) return;
            var cells = grid.SelectedCells;
            if (cells.Count == 0) return;
            int r0 = int.MaxValue, c0 = int.MaxValue, r1 = -1, c1 = -1;
            foreach (DataGridViewCell cell in cells)
            {
                r0 = Math.Min(r0, cell.RowIndex); c0 = Math.Min(c0, cell.ColumnIndex);
                r1 = Math.Max(r1, cell.RowIndex); c1 = Math.Max(c1, cell.ColumnIndex);
            }
            shown.SetSelectionQuiet(new CellRange(r0, c0, r1 - r0 + 1, c1 - c0 + 1));
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (editingControl != null)
            {
                if (editingControl is ComboBox old) old.SelectionChangeCommitted -= Editor_ComboSel;
            }
            editingControl = e.Control;
            if (editingControl == null) return;
            if (editingControl is ComboBox cb) cb.SelectionChangeCommitted += Editor_ComboSel;
        }

        private void Editor_ComboSel(object sender, EventArgs e)
        {
            var cc = grid.CurrentCell;
            if (syncing || cc == null) return;
            grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            ComboSelChange?.Invoke(this, new EditorNotifyEventArgs(View, editingControl, cc.RowIndex, cc.ColumnIndex));
        }

        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
                grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Only Ctrl+V is handled in this stub; with AutoClipboard set, Spread also copies and cuts
        /// on Ctrl+C and Ctrl+X, which this stub does not do.
        /// </summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled) return;
            if (e.Control && e.KeyCode == Keys.V && !grid.IsCurrentCellInEditMode)
            {
                Paste();
                e.Handled = true;
            }
        }

        /// <summary>Ctrl+V: ClipboardPasting first (a handler may set Handled), then the built-in paste, then ClipboardPasted.</summary>
        private void Paste()
        {
            SheetView sv = ActiveSheet;
            if (sv == null || !AutoClipboard) return;
            var args = new ClipboardPastingEventArgs();
            ClipboardPasting?.Invoke(this, args);
            if (args.Handled || sv.OperationMode != OperationMode.Normal) return;
            string text;
            try { text = Clipboard.GetText(); } catch (Exception) { return; }
            if (string.IsNullOrEmpty(text)) return;
            if (text.EndsWith("\r\n")) text = text.Substring(0, text.Length - 2);
            string[] lines = text.Replace("\r\n", "\n").Split('\n');
            int r0 = Math.Max(0, sv.ActiveRowIndex), c0 = Math.Max(0, sv.ActiveColumnIndex), width = 0;
            for (int i = 0; i < lines.Length; i++)
            {
                string[] parts = lines[i].Split('\t');
                width = Math.Max(width, parts.Length);
                for (int j = 0; j < parts.Length; j++)
                {
                    int r = r0 + i, c = c0 + j;
                    if (r >= sv.RowCount || c >= sv.ColumnCount) continue;
                    var cell = sv.Cells[r, c];
                    if (sv.Protect && cell.Locked) continue;
                    cell.Text = parts[j];
                }
            }
            ClipboardPasted?.Invoke(this, new ClipboardPastedEventArgs(sv, new CellRange(r0, c0, lines.Length, width)));
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (SheetView sv in sheets) sv.ModelChanged -= OnSheetModelChanged;
            base.Dispose(disposing);
        }
    }
}
