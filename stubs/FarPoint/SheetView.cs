// Small stand-in for the commercial FarPoint Spread library, written for this project:
// the sheet model (cells, headers, active cell, selection, sorting) and its two-way binding to a DataTable.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    public class SheetView : Component, ISupportInitialize
    {
        internal const float DefaultRowHeight = 20;
        private static Font defaultFont;
        internal static Font DefaultFont => defaultFont ?? (defaultFont = new Font(FontFamily.GenericSansSerif, 9f));
        private static readonly GeneralCellType General = new GeneralCellType();

        internal readonly List<Column> columns = new List<Column>();
        internal readonly List<Row> rows = new List<Row>();
        internal readonly List<Row> headerRows = new List<Row>();
        internal readonly List<Row> footerRows = new List<Row>();
        private readonly List<CellRange> selections = new List<CellRange>();
        private readonly HashSet<DataRow> pending = new HashSet<DataRow>();
        private List<Row> unsortedOrder;
        private int sortColumn = -1;
        private bool sortAscending = true;
        private DataTable table;
        private object dataSource;
        private bool dirty;
        private int activeRow, activeColumn;
        private int updating;
        // A value typed into a bound cell: the cell shows it while the bound row keeps the value from before the edit, until EndEdit.
        private Row editRow;
        private Column editColumn;
        private object editValue;
        internal SheetSkin skin;

        /// <summary>Raised on any model change; the argument tells whether the layout (not only values) changed.</summary>
        internal event Action<SheetView, bool> ModelChanged;

        public SheetView()
        {
            Cells = new Cells(this, Area.Data);
            Rows = new Rows(this, Area.Data);
            Columns = new Columns(this, columns, false);
            ColumnHeader = new ColumnHeader(this);
            RowHeader = new RowHeader(this);
            ColumnFooter = new ColumnFooter(this);
            Models = new SheetViewModels(new SelectionModel(this));
            Reset();
        }

        public void Reset()
        {
            updating++;
            Unbind(false);
            columns.Clear(); rows.Clear(); headerRows.Clear(); footerRows.Clear(); selections.Clear();
            headerRows.Add(new Row(this, headerRows));
            footerRows.Add(new Row(this, footerRows));
            RowHeader.columns.Clear(); RowHeader.columns.Add(new Column(this) { width = 40 });
            ColumnHeader.DefaultStyle = new StyleInfo(); RowHeader.DefaultStyle = new StyleInfo(); ColumnFooter.DefaultStyle = new StyleInfo();
            ColumnHeader.Visible = true; RowHeader.Visible = true; ColumnFooter.Visible = false;
            DefaultStyle = new StyleInfo(); SheetCornerStyle = new StyleInfo(); ColumnFooterSheetCornerStyle = new StyleInfo();
            FilterBarHeaderStyle = new StyleInfo(); FilterBar = new FilterBar(); PrintInfo = new PrintInfo();
            AutoGenerateColumns = true; DataAutoCellTypes = true; DataAutoSizeColumns = true;
            Protect = true; OperationMode = OperationMode.Normal; FrozenColumnCount = 0;
            activeRow = 0; activeColumn = 0; sortColumn = -1; unsortedOrder = null; skin = null;
            updating--;
            Changed(true);
        }

        #region plain settings
        private string sheetName;
        public string SheetName { get => sheetName; set { sheetName = value; Changed(true); } }
        /// <summary>
        /// In this stub, ReferenceStyle is only stored, and nothing in this class reads it. In
        /// Spread, it chooses between A1 and R1C1 notation for cell references.
        /// </summary>
        public ReferenceStyle ReferenceStyle { get; set; }
        public SheetSkin ActiveSkin { get => skin; set => value?.Apply(this); }
        public StyleInfo DefaultStyle { get; private set; }
        public StyleInfo SheetCornerStyle { get; private set; }
        public StyleInfo ColumnFooterSheetCornerStyle { get; private set; }
        public StyleInfo FilterBarHeaderStyle { get; private set; }
        public FilterBar FilterBar { get; private set; }
        public PrintInfo PrintInfo { get; private set; }
        public Color GrayAreaBackColor { get; set; }
        public bool Protect { get; set; }
        private OperationMode operationMode;
        public OperationMode OperationMode { get => operationMode; set { operationMode = value; Changed(true); } }
        public SelectionStyles SelectionStyle { get; set; }
        private int frozenColumnCount;
        public int FrozenColumnCount { get => frozenColumnCount; set { frozenColumnCount = Math.Max(0, value); Changed(true); } }
        public bool AutoGenerateColumns { get; set; }
        public bool DataAutoCellTypes { get; set; }
        public bool DataAutoSizeColumns { get; set; }
        public SheetViewModels Models { get; }
        public Cells Cells { get; }
        public Rows Rows { get; }
        public Columns Columns { get; }
        public ColumnHeader ColumnHeader { get; }
        public RowHeader RowHeader { get; }
        public ColumnFooter ColumnFooter { get; }
        public override string ToString() => SheetName ?? base.ToString();

        public void BeginInit() { updating++; }
        public void EndInit() { if (updating > 0) updating--; Changed(true); }
        #endregion

        #region change notification
        internal void Changed(bool structural)
        {
            if (updating > 0) return;
            ModelChanged?.Invoke(this, structural);
        }
        #endregion

        #region rows and columns
        internal List<Row> RowList(Area area)
        {
            if (area == Area.ColumnHeader) return headerRows;
            if (area == Area.ColumnFooter) return footerRows;
            Sync();
            return rows;
        }

        public int RowCount
        {
            get { Sync(); return rows.Count; }
            set
            {
                if (value < 0) throw new ArgumentOutOfRangeException(nameof(value));
                Sync();
                if (value == rows.Count) return;
                if (table != null) Unbind(true);
                ResizeRows(rows, value);
            }
        }

        public int ColumnCount { get => columns.Count; set => Columns.Count = value; }

        internal void ResizeRows(List<Row> list, int count)
        {
            if (count < 0) throw new ArgumentOutOfRangeException(nameof(count));
            while (list.Count < count) list.Add(new Row(this, list));
            if (list.Count > count) list.RemoveRange(count, list.Count - count);
            Changed(list != rows);
        }

        /// <summary>Inserts rows at index; rows from index on move down. A bound sheet inserts new table rows.</summary>
        public void AddRows(int index, int count)
        {
            Sync();
            if (index < 0 || index > rows.Count) index = rows.Count;
            for (int k = 0; k < count; k++)
            {
                var row = new Row(this, rows);
                if (table != null)
                {
                    DataRow dr = table.NewRow();
                    row.dataRow = dr;
                    int tIndex = index < rows.Count && rows[index].dataRow != null && rows[index].dataRow.RowState != DataRowState.Detached
                        ? table.Rows.IndexOf(rows[index].dataRow) : table.Rows.Count;
                    rows.Insert(index, row);
                    try { table.Rows.InsertAt(dr, tIndex < 0 ? table.Rows.Count : tIndex); }
                    catch (Exception) { pending.Add(dr); }   // e.g. a key column must be filled first
                    dirty = false;
                }
                else rows.Insert(index, row);
            }
            Changed(false);
        }

        public void RemoveRows(int index, int count)
        {
            Sync();
            if (index < 0 || index >= rows.Count) return;
            count = Math.Min(count, rows.Count - index);
            for (int i = index + count - 1; i >= index; i--)
            {
                DataRow dr = rows[i].dataRow;
                rows.RemoveAt(i);
                if (table != null && dr != null)
                {
                    if (pending.Remove(dr)) continue;
                    if (dr.RowState != DataRowState.Detached && dr.RowState != DataRowState.Deleted) table.Rows.Remove(dr);
                    dirty = false;
                }
            }
            selections.Clear();
            Changed(false);
        }

        internal void ClearRows()
        {
            if (table != null) Unbind(false);
            rows.Clear();
            Changed(true);
        }
        #endregion

        #region cell access
        internal CellData Data(Row r, Column c, bool create)
        {
            if (r.cells.TryGetValue(c, out CellData d) || !create) return d;
            return r.cells[c] = new CellData();
        }

        private DataColumn Bound(Column c)
        {
            if (table == null || string.IsNullOrEmpty(c.dataField)) return null;
            int i = table.Columns.IndexOf(c.dataField);
            return i >= 0 ? table.Columns[i] : null;
        }

        internal object GetValue(Area area, Row r, Column c)
        {
            if (area == Area.Data && r == editRow && c == editColumn) return editValue;
            if (area == Area.Data && r.dataRow != null)
            {
                DataColumn dc = Bound(c);
                if (dc != null)
                {
                    DataRow dr = r.dataRow;
                    if (dr.RowState == DataRowState.Deleted || (dr.RowState == DataRowState.Detached && !pending.Contains(dr))) return null;
                    object v = dr[dc];
                    return v is DBNull ? null : v;
                }
            }
            return r.cells.TryGetValue(c, out CellData d) ? d.Value : null;
        }

        internal void SetValue(Area area, Row r, Column c, object value)
        {
            if (value is DBNull) value = null;
            if (r == editRow && c == editColumn) editRow = null;
            if (area == Area.Data && r.dataRow != null)
            {
                DataColumn dc = Bound(c);
                if (dc != null) { WriteField(r, dc, value); return; }
            }
            Data(r, c, true).Value = value;
        }

        /// <summary>Puts typed text into a cell; a bound row takes it only at EndEdit, unless the cell or field is set before.</summary>
        internal void Edit(Row r, Column c, string text)
        {
            object v = EffectiveCellType(Area.Data, r, c).Parse(text);
            if (r.dataRow == null || Bound(c) == null) SetValue(Area.Data, r, c, v);
            else if (EffectiveCellType(Area.Data, r, c).Format(v) != GetText(Area.Data, r, c))
            {
                if (r != editRow || c != editColumn) EndEdit();
                editRow = r; editColumn = c; editValue = v;
            }
            Changed(false);
        }

        internal void EndEdit()
        {
            if (editRow == null) return;
            SetValue(Area.Data, editRow, editColumn, editValue);
            Changed(false);
        }

        private void WriteField(Row r, DataColumn dc, object value)
        {
            DataRow dr = r.dataRow;
            if (dr.RowState == DataRowState.Deleted) return;
            object v;
            if (value == null || (value is string s && s.Length == 0 && dc.DataType != typeof(string))) v = DBNull.Value;
            else if (dc.DataType.IsInstanceOfType(value)) v = value;
            else if (dc.DataType == typeof(string)) v = Convert.ToString(value, CultureInfo.CurrentCulture);
            else
            {
                try
                {
                    if (dc.DataType == typeof(bool)) v = CheckBoxCellType.ToBool(value);
                    else v = Convert.ChangeType(value, dc.DataType, CultureInfo.CurrentCulture);
                }
                catch (Exception) { return; }
            }
            if (Equals(dr[dc], v)) return;
            dr[dc] = v;
            if (pending.Contains(dr))
            {
                try { table.Rows.InsertAt(dr, Math.Min(rows.IndexOf(r), table.Rows.Count)); pending.Remove(dr); dirty = false; }
                catch (Exception) { }
            }
        }

        internal ICellType CellTypeOf(Area area, Row r, Column c)
        {
            CellData d = Data(r, c, false);
            if (d?.CellType != null) return d.CellType;
            if (area == Area.Data && c.cellType != null) return c.cellType;
            if (area == Area.Data) return DefaultStyle.CellType;
            return area == Area.ColumnHeader ? ColumnHeader.DefaultStyle.CellType : ColumnFooter.DefaultStyle.CellType;
        }

        internal BaseCellType EffectiveCellType(Area area, Row r, Column c) => CellTypeOf(area, r, c) as BaseCellType ?? General;

        internal string GetText(Area area, Row r, Column c) => EffectiveCellType(area, r, c).Format(GetValue(area, r, c));

        internal bool IsLocked(Area area, Row r, Column c)
        {
            CellData d = Data(r, c, false);
            if (d?.Locked != null) return d.Locked.Value;
            if (area != Area.Data) return false;
            if (r.locked != null) return r.locked.Value;
            if (c.locked != null) return c.locked.Value;
            return DefaultStyle.locked ?? false;
        }

        internal Font EffectiveFont(Area area, Row r, Column c)
        {
            Font f = Data(r, c, false)?.Font;
            if (f == null && area == Area.Data) f = c.font;
            if (f == null) f = area == Area.Data ? DefaultStyle.Font : ColumnHeader.DefaultStyle.Font;
            return f ?? OwnerFont ?? DefaultFont;
        }

        internal Font OwnerFont;

        public void SetValue(int row, int column, object value) => Cells[row, column].Value = value;
        public object GetValue(int row, int column) => Cells[row, column].Value;
        public void SetText(int row, int column, string value) => Cells[row, column].Text = value;
        #endregion

        #region active cell and selection
        public int ActiveRowIndex
        {
            get { int n = RowCount; return activeRow >= 0 && activeRow < n ? activeRow : -1; }
            set { activeRow = value; Changed(false); }
        }
        public int ActiveColumnIndex
        {
            get => activeColumn >= 0 && activeColumn < columns.Count ? activeColumn : -1;
            set { activeColumn = value; Changed(false); }
        }
        public void SetActiveCell(int row, int column) { activeRow = row; activeColumn = column; Changed(false); }
        public Cell ActiveCell => Cells.Get(ActiveRowIndex < 0 ? int.MaxValue : ActiveRowIndex, ActiveColumnIndex < 0 ? int.MaxValue : ActiveColumnIndex);
        internal void SetActiveQuiet(int row, int column) { activeRow = row; activeColumn = column; }
        public Row ActiveRow => ActiveRowIndex >= 0 ? Rows.Get(ActiveRowIndex) : Rows.Get(int.MaxValue);

        public CellRange GetSelection(int index)
        {
            if (index >= 0 && index < selections.Count) return selections[index];
            if (index == 0 && ActiveRowIndex >= 0 && ActiveColumnIndex >= 0) return new CellRange(ActiveRowIndex, ActiveColumnIndex, 1, 1);
            return null;
        }
        internal void SetSelectionQuiet(CellRange r) { selections.Clear(); if (r != null) selections.Add(r); }

        private sealed class SelectionModel : ISheetSelectionModel
        {
            private readonly SheetView sheet;
            public SelectionModel(SheetView sheet) { this.sheet = sheet; }
            public void SetSelection(int row, int column, int rowCount, int columnCount)
            {
                sheet.selections.Clear();
                sheet.selections.Add(new CellRange(row, column, rowCount, columnCount));
                sheet.Changed(false);
            }
        }
        #endregion

        #region sorting and sizing
        /// <summary>Sorts the rows by one column's values; column -1 restores the original order.</summary>
        public void SortRows(int column, bool ascending, bool showIndicator)
        {
            Sync();
            if (column < 0 || column >= columns.Count)
            {
                sortColumn = -1;
                if (table != null) { dirty = true; Sync(); }
                else if (unsortedOrder != null)
                {
                    var keep = unsortedOrder.Where(rows.Contains).ToList();
                    keep.AddRange(rows.Where(r => !keep.Contains(r)));
                    rows.Clear(); rows.AddRange(keep);
                }
                unsortedOrder = null;
                Changed(true);
                return;
            }
            if (unsortedOrder == null) unsortedOrder = new List<Row>(rows);
            sortColumn = column; sortAscending = ascending;
            ApplySort();
            if (showIndicator)
            {
                foreach (var c in columns) c.sortIndicator = SortIndicator.None;
                columns[column].sortIndicator = ascending ? SortIndicator.Ascending : SortIndicator.Descending;
            }
            Changed(true);
        }

        private void ApplySort()
        {
            if (sortColumn < 0 || sortColumn >= columns.Count) return;
            Column c = columns[sortColumn];
            var keyed = rows.Select(r => new { r, v = GetValue(Area.Data, r, c) }).ToList();
            Comparison<object> cmp = (a, b) =>
            {
                if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
                if (BaseCellType.TryDouble(a, out double x) && BaseCellType.TryDouble(b, out double y)) return x.CompareTo(y);
                return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
            };
            var sorted = sortAscending
                ? keyed.OrderBy(k => k.v, Comparer<object>.Create(cmp)).Select(k => k.r).ToList()
                : keyed.OrderByDescending(k => k.v, Comparer<object>.Create(cmp)).Select(k => k.r).ToList();
            rows.Clear(); rows.AddRange(sorted);
        }

        public float GetPreferredColumnWidth(int column)
        {
            if (column < 0 || column >= columns.Count) return 0;
            Column c = columns[column];
            float w = 0;
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
            {
                foreach (var r in RowList(Area.Data))
                {
                    string t = GetText(Area.Data, r, c);
                    if (t.Length > 0) w = Math.Max(w, g.MeasureString(t, EffectiveFont(Area.Data, r, c)).Width);
                }
            }
            return (float)Math.Ceiling(w);
        }
        #endregion

        #region data binding
        public object DataSource
        {
            get => dataSource;
            set
            {
                updating++;
                try
                {
                    Unbind(false);
                    DataTable t = value as DataTable ?? (value as DataView)?.Table ?? ((value as DataSet)?.Tables.Count > 0 ? ((DataSet)value).Tables[0] : null);
                    dataSource = value;
                    if (t != null)
                    {
                        table = t;
                        table.RowChanged += OnRowChanged;
                        table.RowDeleted += OnRowChanged;
                        table.TableCleared += OnTableCleared;
                        table.ColumnChanged += OnColumnChanged;
                        if (AutoGenerateColumns) GenerateColumns();
                        foreach (var r in rows) r.dataRow = null;
                        dirty = true;
                        selections.Clear();
                    }
                    else rows.Clear();
                }
                finally { updating--; }
                Changed(true);
            }
        }

        private void GenerateColumns()
        {
            for (int i = 0; i < table.Columns.Count; i++)
            {
                DataColumn dc = table.Columns[i];
                if (i >= columns.Count) columns.Add(new Column(this));
                Column c = columns[i];
                c.dataField = dc.ColumnName;
                if (headerRows.Count > 0 && GetValue(Area.ColumnHeader, headerRows[0], c) == null) Data(headerRows[0], c, true).Value = dc.ColumnName;
                if (DataAutoCellTypes && c.cellType == null && dc.DataType == typeof(bool)) c.cellType = new CheckBoxCellType();
            }
        }

        private void Unbind(bool keepValues)
        {
            if (table == null) { dataSource = null; return; }
            Sync();
            table.RowChanged -= OnRowChanged;
            table.RowDeleted -= OnRowChanged;
            table.TableCleared -= OnTableCleared;
            table.ColumnChanged -= OnColumnChanged;
            foreach (var r in rows)
            {
                if (keepValues && r.dataRow != null)
                    foreach (var c in columns) { object v = GetValue(Area.Data, r, c); if (Bound(c) != null) Data(r, c, true).Value = v; }
                r.dataRow = null;
            }
            table = null; dataSource = null; pending.Clear(); dirty = false; editRow = null;
        }

        private void OnRowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Change || e.Action == DataRowAction.ChangeCurrentAndOriginal || e.Action == DataRowAction.ChangeOriginal)
                Changed(false);
            else { dirty = true; Changed(false); }
        }
        private void OnColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (editRow != null && e.Row == editRow.dataRow && e.Column == Bound(editColumn)) editRow = null;
            Changed(false);
        }
        private void OnTableCleared(object sender, DataTableClearEventArgs e) { dirty = true; Changed(false); }

        /// <summary>Brings the row list in line with the bound table: one row per live table row, in table order.</summary>
        private void Sync()
        {
            if (!dirty || table == null) return;
            dirty = false;
            var live = new List<DataRow>();
            foreach (DataRow dr in table.Rows)
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached) live.Add(dr);
            var waiting = new List<KeyValuePair<int, DataRow>>();
            for (int i = 0; i < rows.Count; i++)
            {
                DataRow dr = rows[i].dataRow;
                if (dr != null && pending.Contains(dr) && dr.RowState == DataRowState.Detached) waiting.Add(new KeyValuePair<int, DataRow>(i, dr));
            }
            pending.Clear();
            foreach (var w in waiting) { live.Insert(Math.Min(w.Key, live.Count), w.Value); pending.Add(w.Value); }
            while (rows.Count < live.Count) rows.Add(new Row(this, rows));
            if (rows.Count > live.Count) rows.RemoveRange(live.Count, rows.Count - live.Count);
            for (int i = 0; i < live.Count; i++) rows[i].dataRow = live[i];
            if (sortColumn >= 0) ApplySort();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing) Unbind(false);
            base.Dispose(disposing);
        }
    }
}
