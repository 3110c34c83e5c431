// Small stand-in for the commercial FarPoint Spread library, written for this project:
// cells, columns and rows of a sheet. A Cell/Column/Row returned for a range applies every
// setter to each member of the range and reads from the first one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Win.Spread
{
    internal enum Area { Data, ColumnHeader, ColumnFooter }

    internal sealed class CellData
    {
        public object Value;
        public ICellType CellType;
        public bool? Locked;
        public Font Font;
        public Color BackColor = Color.Empty, ForeColor = Color.Empty;
        public CellHorizontalAlignment? HAlign;
        public CellVerticalAlignment? VAlign;
        public int RowSpan = 1, ColumnSpan = 1;
        public object Tag;
    }

    internal static class Idx
    {
        // -1 selects everything; other negatives fail; indexes past the end select nothing.
        public static List<T> Range<T>(List<T> list, int a, int b)
        {
            if (a < -1 || b < -1) throw new ArgumentOutOfRangeException("index", "Index must not be negative.");
            if (a == -1) { a = 0; b = list.Count - 1; }
            if (b == -1) b = list.Count - 1;
            if (b < a) { int t = a; a = b; b = t; }
            var r = new List<T>();
            for (int i = a; i <= b && i < list.Count; i++) r.Add(list[i]);
            return r;
        }
    }

    public class Cell
    {
        private readonly SheetView sheet;
        private readonly Area area;
        private readonly List<Row> rows;
        private readonly List<Column> cols;

        internal Cell(SheetView sheet, Area area, List<Row> rows, List<Column> cols) { this.sheet = sheet; this.area = area; this.rows = rows; this.cols = cols; }

        private bool Any => rows.Count > 0 && cols.Count > 0;
        private CellData D => Any ? sheet.Data(rows[0], cols[0], false) : null;
        private void Set(Action<CellData> a, bool structural = false)
        {
            foreach (var r in rows) foreach (var c in cols) a(sheet.Data(r, c, true));
            sheet.Changed(structural);
        }

        public object Value
        {
            get => Any ? sheet.GetValue(area, rows[0], cols[0]) : null;
            set { foreach (var r in rows) foreach (var c in cols) sheet.SetValue(area, r, c, value); sheet.Changed(false); }
        }

        public string Text
        {
            get => Any ? sheet.GetText(area, rows[0], cols[0]) : "";
            set { foreach (var r in rows) foreach (var c in cols) sheet.SetValue(area, r, c, sheet.EffectiveCellType(area, r, c).Parse(value)); sheet.Changed(false); }
        }

        public bool Locked
        {
            get => Any && sheet.IsLocked(area, rows[0], cols[0]);
            set => Set(d => d.Locked = value);
        }

        public ICellType CellType { get => D?.CellType; set => Set(d => d.CellType = value, true); }
        public Font Font { get => Any ? sheet.EffectiveFont(area, rows[0], cols[0]) : SheetView.DefaultFont; set => Set(d => d.Font = value); }
        public Color BackColor { get => D?.BackColor ?? Color.Empty; set => Set(d => d.BackColor = value); }
        public Color ForeColor { get => D?.ForeColor ?? Color.Empty; set => Set(d => d.ForeColor = value); }
        public CellHorizontalAlignment HorizontalAlignment { get => D?.HAlign ?? CellHorizontalAlignment.General; set => Set(d => d.HAlign = value); }
        public CellVerticalAlignment VerticalAlignment { get => D?.VAlign ?? CellVerticalAlignment.General; set => Set(d => d.VAlign = value); }
        public int RowSpan { get => D?.RowSpan ?? 1; set => Set(d => d.RowSpan = Math.Max(1, value), true); }
        public int ColumnSpan { get => D?.ColumnSpan ?? 1; set => Set(d => d.ColumnSpan = Math.Max(1, value), true); }
        public object Tag { get => D?.Tag; set => Set(d => d.Tag = value); }
    }

    public class Cells
    {
        private readonly SheetView sheet;
        private readonly Area area;
        internal Cells(SheetView sheet, Area area) { this.sheet = sheet; this.area = area; }

        public Cell this[int row, int column] => Get(row, column);
        public Cell this[int row, int column, int row2, int column2] => Get(row, column, row2, column2);
        public Cell Get(int row, int column) => Get(row, column, row == -1 ? -1 : row, column == -1 ? -1 : column);
        public Cell Get(int row, int column, int row2, int column2)
            => new Cell(sheet, area, Idx.Range(sheet.RowList(area), row, row2), Idx.Range(sheet.columns, column, column2));
    }

    public class Column
    {
        internal readonly SheetView sheet;
        private readonly List<Column> group;       // null: this column itself; else the range it stands for
        private readonly bool header;              // a ColumnHeader.Columns handle: styles go to the header cells
        internal float width = 60;
        internal bool visible = true, resizable = true, showSortIndicator = true;
        internal bool? locked;
        internal ICellType cellType;
        internal string dataField, label;
        internal object tag;
        internal Font font;
        internal Color backColor = Color.Empty, foreColor = Color.Empty, lockBackColor = Color.Empty;
        internal CellHorizontalAlignment? hAlign;
        internal CellVerticalAlignment? vAlign;
        internal SortIndicator sortIndicator;
        internal FarPoint.Win.VisualStyles visualStyles;

        internal Column(SheetView sheet) { this.sheet = sheet; }
        internal Column(SheetView sheet, List<Column> group, bool header) { this.sheet = sheet; this.group = group; this.header = header; }

        private static readonly Column None = new Column(null);
        internal Column First => group == null ? this : (group.Count > 0 ? group[0] : None);
        private void Set(Action<Column> a, bool structural = true)
        {
            if (group == null) a(this); else foreach (var c in group) a(c);
            sheet?.Changed(structural);
        }
        private void SetHeader(Action<CellData> a)
        {
            foreach (var c in group ?? new List<Column> { this })
                foreach (var r in sheet.headerRows) a(sheet.Data(r, c, true));
            sheet.Changed(true);
        }
        private CellData HeaderData => sheet != null && sheet.headerRows.Count > 0 && First.sheet != null ? sheet.Data(sheet.headerRows[0], First, false) : null;

        public float Width { get => First.width; set => Set(c => c.width = Math.Max(0, value)); }
        public bool Visible { get => First.visible; set => Set(c => c.visible = value); }
        public bool Resizable { get => First.resizable; set => Set(c => c.resizable = value, false); }
        public bool Locked { get => First.locked ?? false; set => Set(c => c.locked = value, false); }
        public ICellType CellType { get => First.cellType; set => Set(c => c.cellType = value); }
        public string DataField { get => First.dataField; set => Set(c => c.dataField = value); }
        public object Tag { get => First.tag; set => Set(c => c.tag = value, false); }
        public Color LockBackColor { get => First.lockBackColor; set => Set(c => c.lockBackColor = value, false); }
        public SortIndicator SortIndicator { get => First.sortIndicator; set => Set(c => c.sortIndicator = value); }
        public bool ShowSortIndicator { get => First.showSortIndicator; set => Set(c => c.showSortIndicator = value); }
        public FarPoint.Win.VisualStyles VisualStyles { get => First.visualStyles; set => Set(c => c.visualStyles = value, false); }
        public int Index => First.sheet == null ? -1 : First.sheet.columns.IndexOf(First);

        public Font Font
        {
            get => header ? HeaderData?.Font : First.font;
            set { if (header) SetHeader(d => d.Font = value); else Set(c => c.font = value); }
        }
        public Color BackColor
        {
            get => header ? (HeaderData?.BackColor ?? Color.Empty) : First.backColor;
            set { if (header) SetHeader(d => d.BackColor = value); else Set(c => c.backColor = value); }
        }
        public Color ForeColor
        {
            get => header ? (HeaderData?.ForeColor ?? Color.Empty) : First.foreColor;
            set { if (header) SetHeader(d => d.ForeColor = value); else Set(c => c.foreColor = value); }
        }
        public CellHorizontalAlignment HorizontalAlignment
        {
            get => (header ? HeaderData?.HAlign : First.hAlign) ?? CellHorizontalAlignment.General;
            set { if (header) SetHeader(d => d.HAlign = value); else Set(c => c.hAlign = value); }
        }
        public CellVerticalAlignment VerticalAlignment
        {
            get => (header ? HeaderData?.VAlign : First.vAlign) ?? CellVerticalAlignment.General;
            set { if (header) SetHeader(d => d.VAlign = value); else Set(c => c.vAlign = value); }
        }

        /// <summary>The caption; the same storage as ColumnHeader.Cells[0, column].</summary>
        public string Label
        {
            get
            {
                var c = First;
                if (c.sheet == null) return c.label ?? "";
                if (c.sheet.headerRows.Count == 0) return c.label ?? "";
                var v = c.sheet.GetValue(Area.ColumnHeader, c.sheet.headerRows[0], c);
                return v == null ? "" : v.ToString();
            }
            set
            {
                Set(c =>
                {
                    c.label = value;
                    if (c.sheet != null && c.sheet.headerRows.Count > 0) c.sheet.Data(c.sheet.headerRows[0], c, true).Value = value;
                });
            }
        }
    }

    public class Columns : IEnumerable
    {
        private readonly SheetView sheet;
        internal readonly List<Column> list;
        private readonly bool header;
        private readonly Column def;

        internal Columns(SheetView sheet, List<Column> list, bool header)
        { this.sheet = sheet; this.list = list; this.header = header; def = new Column(null); }

        public Column Default => def;
        public int Count
        {
            get => list.Count;
            set
            {
                if (value < 0) throw new ArgumentOutOfRangeException(nameof(value));
                if (value > list.Count) Add(list.Count, value - list.Count);
                else if (value < list.Count) Remove(value, list.Count - value);
            }
        }
        public Column this[int index] => Get(index);
        public Column this[int index, int index2] => Get(index, index2);
        public Column Get(int index)
        {
            if (index >= 0 && index < list.Count && !header) return list[index];
            return new Column(sheet, Idx.Range(list, index, index), header);
        }
        public Column Get(int index, int index2) => new Column(sheet, Idx.Range(list, index, index2), header);

        public void Add(int index, int count)
        {
            if (index < 0 || index > list.Count) index = list.Count;
            for (int i = 0; i < count; i++)
            {
                var c = new Column(sheet) { width = def.width };
                list.Insert(index + i, c);
            }
            sheet?.Changed(true);
        }
        internal void Remove(int index, int count)
        {
            if (index < 0 || index >= list.Count) return;
            list.RemoveRange(index, Math.Min(count, list.Count - index));
            sheet?.Changed(true);
        }
        public void Clear() { list.Clear(); sheet?.Changed(true); }
        public IEnumerator GetEnumerator() => new List<Column>(list).GetEnumerator();
    }

    public class Row
    {
        internal readonly SheetView sheet;
        internal readonly List<Row> owner;
        private readonly List<Row> group;
        internal readonly Dictionary<Column, CellData> cells = new Dictionary<Column, CellData>();
        internal System.Data.DataRow dataRow;
        internal float height = -1;
        internal bool? locked;
        internal bool visible = true;
        internal Color backColor = Color.Empty, lockBackColor = Color.Empty;
        internal FarPoint.Win.VisualStyles visualStyles;

        internal Row(SheetView sheet, List<Row> owner) { this.sheet = sheet; this.owner = owner; }
        internal Row(SheetView sheet, List<Row> owner, List<Row> group) { this.sheet = sheet; this.owner = owner; this.group = group; }

        private static readonly Row None = new Row(null, null);
        private Row First => group == null ? this : (group.Count > 0 ? group[0] : None);
        private void Set(Action<Row> a, bool structural = true)
        {
            if (group == null) a(this); else foreach (var r in group) a(r);
            sheet?.Changed(structural);
        }

        public float Height { get => First.height < 0 ? SheetView.DefaultRowHeight : First.height; set => Set(r => r.height = Math.Max(0, value), owner != sheet?.rows); }
        public bool Locked { get => First.locked ?? false; set => Set(r => r.locked = value, false); }
        public bool Visible { get => First.visible; set => Set(r => r.visible = value, owner != sheet?.rows); }
        public Color BackColor { get => First.backColor; set => Set(r => r.backColor = value, false); }
        public Color LockBackColor { get => First.lockBackColor; set => Set(r => r.lockBackColor = value, false); }
        public FarPoint.Win.VisualStyles VisualStyles { get => First.visualStyles; set => Set(r => r.visualStyles = value, false); }
        public int Index => First.owner == null ? -1 : First.owner.IndexOf(First);
        public override string ToString() => Index.ToString();
    }

    public class Rows
    {
        private readonly SheetView sheet;
        private readonly Area area;
        private readonly Row def;

        internal Rows(SheetView sheet, Area area) { this.sheet = sheet; this.area = area; def = new Row(null, null); }

        private List<Row> List => sheet.RowList(area);
        public Row Default => def;
        public int Count
        {
            get => List.Count;
            set { if (area == Area.Data) sheet.RowCount = value; else sheet.ResizeRows(List, value); }
        }
        public Row this[int index] => Get(index);
        public Row Get(int index)
        {
            var l = List;
            if (index >= 0 && index < l.Count) return l[index];
            return new Row(sheet, l, Idx.Range(l, index, index));
        }
        public Row Get(int index, int index2) => new Row(sheet, List, Idx.Range(List, index, index2));
        public void Add(int index, int count)
        {
            if (area == Area.Data) { sheet.AddRows(index, count); return; }
            var l = List;
            if (index < 0 || index > l.Count) index = l.Count;
            for (int i = 0; i < count; i++) l.Insert(index, new Row(sheet, l));
            sheet.Changed(true);
        }
        public void Clear()
        {
            if (area == Area.Data) sheet.ClearRows(); else { List.Clear(); sheet.Changed(true); }
        }
    }

    public class ColumnHeader
    {
        private readonly SheetView sheet;
        internal ColumnHeader(SheetView sheet)
        {
            this.sheet = sheet;
            Cells = new Cells(sheet, Area.ColumnHeader);
            Rows = new Rows(sheet, Area.ColumnHeader);
            Columns = new Columns(sheet, sheet.columns, true);
        }
        public Cells Cells { get; }
        public Rows Rows { get; }
        public Columns Columns { get; }
        public StyleInfo DefaultStyle { get; internal set; } = new StyleInfo();
        private bool visible = true;
        public bool Visible { get => visible; set { visible = value; sheet.Changed(true); } }
    }

    public class RowHeader
    {
        private readonly SheetView sheet;
        internal readonly List<Column> columns = new List<Column>();
        internal RowHeader(SheetView sheet)
        {
            this.sheet = sheet;
            Columns = new Columns(sheet, columns, false);
            columns.Add(new Column(sheet) { width = 40 });
            Rows = new Rows(sheet, Area.Data);
        }
        public Columns Columns { get; }
        public Rows Rows { get; }
        public StyleInfo DefaultStyle { get; internal set; } = new StyleInfo();
        private bool visible = true;
        public bool Visible { get => visible; set { visible = value; sheet.Changed(true); } }
    }

    public class ColumnFooter
    {
        internal ColumnFooter(SheetView sheet)
        {
            Cells = new Cells(sheet, Area.ColumnFooter);
            Rows = new Rows(sheet, Area.ColumnFooter);
            Columns = new Columns(sheet, sheet.columns, true);
        }
        public Cells Cells { get; }
        public Rows Rows { get; }
        public Columns Columns { get; }
        public StyleInfo DefaultStyle { get; internal set; } = new StyleInfo();
        public int RowCount { get => Rows.Count; set => Rows.Count = value; }
        public bool Visible { get; set; }
    }

    public class FilterBar
    {
        public StyleInfo DefaultStyle { get; internal set; } = new StyleInfo();
    }
}
