// Stand-in for Excel automation (Microsoft.Office.Interop.Excel): a small replacement that offers only
// the members the project calls (ExcelAutoMation.cs, frmCaseManage.ExcelExport.cs). There is no Excel process:
// workbooks are read, edited and saved with NPOI (HSSF for .xls, XSSF for .xlsx). No Excel window is
// shown; Application.Visible only stores the flag.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using NPOI.HSSF.Record.Crypto;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);

    /// <summary>Application events (only the one the project hooks).</summary>
    public interface AppEvents_Event
    {
        event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
    }

    /// <summary>
    /// Stand-in for System.Runtime.InteropServices.ComAwareEventInfo (not implemented under Mono).
    /// The stand-in objects are plain .NET objects, so the event is reached through reflection.
    /// </summary>
    public class ComAwareEventInfo
    {
        private readonly EventInfo _event;

        public ComAwareEventInfo(Type type, string eventName)
        {
            _event = type.GetEvent(eventName);
            if (_event == null) throw new ArgumentException(eventName + " is not an event of " + type.FullName);
        }

        public void AddEventHandler(object target, Delegate handler)
        {
            _event.AddEventHandler(target, handler);
        }

        public void RemoveEventHandler(object target, Delegate handler)
        {
            _event.RemoveEventHandler(target, handler);
        }
    }

    public class Application : AppEvents_Event
    {
        private readonly Workbooks _workbooks;

        public Application()
        {
            _workbooks = new Workbooks(this);
        }

        public event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;

        public Workbooks Workbooks { get { return _workbooks; } }

        /// <summary>The last opened workbook that is still open.</summary>
        public Workbook ActiveWorkbook { get { return _workbooks.Last; } }

        public object ActiveSheet
        {
            get { return ActiveWorkbook == null ? null : ActiveWorkbook.ActiveSheet; }
        }

        /// <summary>Stored only: no window is shown.</summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Only stored; nothing here prompts, so the flag changes nothing, whereas Excel shows or
        /// suppresses its alert dialogs by it.
        /// </summary>
        public bool DisplayAlerts { get; set; }

        /// <summary>Closes open workbooks without saving.</summary>
        public void Quit()
        {
            while (_workbooks.Last != null) _workbooks.Last.Close(false);
        }

        /// <summary>Raises WorkbookBeforeClose; returns true when a handler cancelled.</summary>
        internal bool RaiseBeforeClose(Workbook wb)
        {
            bool cancel = false;
            AppEvents_WorkbookBeforeCloseEventHandler h = WorkbookBeforeClose;
            if (h != null) h(wb, ref cancel);
            return cancel;
        }
    }

    public class Workbooks
    {
        private readonly Application _app;
        private readonly System.Collections.Generic.List<Workbook> _books = new System.Collections.Generic.List<Workbook>();

        internal Workbooks(Application app)
        {
            _app = app;
        }

        public int Count { get { return _books.Count; } }

        internal Workbook Last { get { return _books.Count == 0 ? null : _books[_books.Count - 1]; } }

        internal void Remove(Workbook wb)
        {
            _books.Remove(wb);
        }

        /// <summary>
        /// Opens a workbook file. Only Filename and Password are used; the other arguments are
        /// accepted (Type.Missing) and ignored.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string password = Password as string;
            string fullName = Path.GetFullPath(Filename);
            byte[] data = File.ReadAllBytes(fullName);

            IWorkbook book;
            using (MemoryStream ms = new MemoryStream(data))
            {
                if (IsZip(data))
                {
                    book = new XSSFWorkbook(ms);
                }
                else
                {
                    string old = Biff8EncryptionKey.CurrentUserPassword;
                    try
                    {
                        if (!string.IsNullOrEmpty(password)) Biff8EncryptionKey.CurrentUserPassword = password;
                        book = new HSSFWorkbook(ms);
                    }
                    finally
                    {
                        Biff8EncryptionKey.CurrentUserPassword = old;
                    }
                }
            }

            Workbook wb = new Workbook(_app, this, book, fullName);
            _books.Add(wb);
            return wb;
        }

        private static bool IsZip(byte[] data)
        {
            return data.Length >= 2 && data[0] == (byte)'P' && data[1] == (byte)'K';
        }
    }

    public class Workbook
    {
        private readonly Application _app;
        private readonly Workbooks _owner;
        private readonly IWorkbook _book;
        private bool _closed;

        internal Workbook(Application app, Workbooks owner, IWorkbook book, string fullName)
        {
            _app = app;
            _owner = owner;
            _book = book;
            FullName = fullName;
            Saved = true;
        }

        public string FullName { get; private set; }

        public string Name { get { return Path.GetFileName(FullName); } }

        /// <summary>True when there are no unsaved changes.</summary>
        public bool Saved { get; set; }

        public Application Application { get { return _app; } }

        public object ActiveSheet
        {
            get { return new Worksheet(this, _book.GetSheetAt(_book.ActiveSheetIndex)); }
        }

        public void Save()
        {
            SaveAs(FullName);
        }

        public void SaveAs(object Filename)
        {
            string path = Path.GetFullPath(Convert.ToString(Filename));

            // Cached formula results are refreshed so other readers see current values; Excel
            // recalculates on open anyway.
            try
            {
                if (_book is XSSFWorkbook) XSSFFormulaEvaluator.EvaluateAllFormulaCells(_book);
                else HSSFFormulaEvaluator.EvaluateAllFormulaCells(_book);
            }
            catch (Exception)
            {
                for (int i = 0; i < _book.NumberOfSheets; i++) _book.GetSheetAt(i).ForceFormulaRecalculation = true;
            }

            using (MemoryStream ms = new MemoryStream())
            {
                _book.Write(ms);
                File.WriteAllBytes(path, ms.ToArray());
            }
            FullName = path;
            Saved = true;
        }

        /// <summary>
        /// Closes the workbook. SaveChanges true saves (to Filename when given), false discards.
        /// WorkbookBeforeClose is raised first; a handler can cancel.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (_closed) return;
            if (_app.RaiseBeforeClose(this)) return;

            // When SaveChanges is omitted or is not a bool, the changes are dropped without
            // asking, where Excel would prompt the user. True saves even when Saved is already
            // true.
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                string target = Filename as string;
                if (string.IsNullOrEmpty(target)) Save();
                else SaveAs(target);
            }

            _closed = true;
            _owner.Remove(this);
        }

        internal void MarkChanged()
        {
            Saved = false;
        }
    }

    public class Worksheet
    {
        internal readonly Workbook Book;
        internal readonly ISheet Sheet;

        internal Worksheet(Workbook book, ISheet sheet)
        {
            Book = book;
            Sheet = sheet;
        }

        public string Name { get { return Sheet.SheetName; } }

        /// <summary>All cells of the sheet; index as Cells[row, column] (1-based).</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRows, MaxColumns, RangeKind.Cells); }
        }

        /// <summary>Smallest rectangle holding every stored row and cell (A1 when the sheet is empty).</summary>
        public Range UsedRange
        {
            get
            {
                int firstRow = -1, lastRow = -1, firstCol = int.MaxValue, lastCol = -1;
                for (int r = Sheet.FirstRowNum; r <= Sheet.LastRowNum; r++)
                {
                    IRow row = Sheet.GetRow(r);
                    if (row == null || row.LastCellNum <= 0) continue;
                    if (firstRow < 0) firstRow = r;
                    lastRow = r;
                    if (row.FirstCellNum >= 0) firstCol = Math.Min(firstCol, row.FirstCellNum);
                    lastCol = Math.Max(lastCol, row.LastCellNum - 1);
                }
                if (firstRow < 0) return new Range(this, 1, 1, 1, 1, RangeKind.Cells);
                return new Range(this, firstRow + 1, firstCol + 1, lastRow + 1, lastCol + 1, RangeKind.Cells);
            }
        }

        internal int MaxRows { get { return Sheet is XSSFSheet ? 1048576 : 65536; } }

        internal int MaxColumns { get { return Sheet is XSSFSheet ? 16384 : 256; } }
    }

    internal enum RangeKind { Cells, Rows, Columns }

    /// <summary>
    /// Rectangle of cells (1-based, inclusive). Rows/Columns give the same rectangle counted by
    /// rows/columns.
    /// </summary>
    public class Range
    {
        private readonly Worksheet _sheet;
        private readonly int _row1, _col1, _row2, _col2;
        private readonly RangeKind _kind;

        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2, RangeKind kind)
        {
            _sheet = sheet;
            _row1 = row1;
            _col1 = col1;
            _row2 = row2;
            _col2 = col2;
            _kind = kind;
        }

        public int Row { get { return _row1; } }

        public int Column { get { return _col1; } }

        public Worksheet Worksheet { get { return _sheet; } }

        public Range Rows { get { return new Range(_sheet, _row1, _col1, _row2, _col2, RangeKind.Rows); } }

        public Range Columns { get { return new Range(_sheet, _row1, _col1, _row2, _col2, RangeKind.Columns); } }

        public int Count
        {
            get
            {
                int rows = _row2 - _row1 + 1, cols = _col2 - _col1 + 1;
                if (_kind == RangeKind.Rows) return rows;
                if (_kind == RangeKind.Columns) return cols;
                return rows * cols;
            }
        }

        /// <summary>
        /// One cell, relative to the top-left cell of this range (1-based). Assigning a value writes
        /// it into that cell.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = _row1 + Convert.ToInt32(RowIndex) - 1, c = _col1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(_sheet, r, c, r, c, RangeKind.Cells);
            }
            set
            {
                int r = _row1 + Convert.ToInt32(RowIndex) - 1, c = _col1 + Convert.ToInt32(ColumnIndex) - 1;
                Range src = value as Range;
                WriteCell(r, c, src != null ? src.Value2 : value);
            }
        }

        /// <summary>Value of the top-left cell; assigning writes the value into every cell of the range.</summary>
        public object Value
        {
            // Value only mirrors Value2 here, so a date-formatted cell reads back as its
            // serial-number double. Excel's Value gives a DateTime for such cells.
            get { return Value2; }
            set { Value2 = value; }
        }

        public object Value2
        {
            // Only the top-left cell is read, even for a multi-cell range, for which Excel returns
            // a two-dimensional array of values.
            get { return ReadCell(_row1, _col1); }
            set
            {
                for (int r = _row1; r <= _row2; r++)
                    for (int c = _col1; c <= _col2; c++)
                        WriteCell(r, c, value);
            }
        }

        private object ReadCell(int r, int c)
        {
            IRow row = _sheet.Sheet.GetRow(r - 1);
            ICell cell = row == null ? null : row.GetCell(c - 1);
            if (cell == null) return null;

            NPOI.SS.UserModel.CellType type = cell.CellType;
            if (type == NPOI.SS.UserModel.CellType.Formula) type = cell.CachedFormulaResultType;
            switch (type)
            {
                case NPOI.SS.UserModel.CellType.Numeric: return cell.NumericCellValue;
                case NPOI.SS.UserModel.CellType.String: return cell.StringCellValue;
                case NPOI.SS.UserModel.CellType.Boolean: return cell.BooleanCellValue;
                // Blank and error cells both give null here, while Excel's Value2 returns an Int32
                // error code for an error cell.
                default: return null;
            }
        }

        /// <summary>
        /// Writes like typing into Excel: numeric text becomes a number, empty text clears the cell.
        /// The cell keeps its style.
        /// </summary>
        private void WriteCell(int r, int c, object value)
        {
            ISheet sheet = _sheet.Sheet;
            IRow row = sheet.GetRow(r - 1) ?? sheet.CreateRow(r - 1);
            ICell cell = row.GetCell(c - 1) ?? row.CreateCell(c - 1);

            if (value == null || value is System.Reflection.Missing || value is DBNull)
            {
                cell.SetCellType(NPOI.SS.UserModel.CellType.Blank);
            }
            else if (value is bool)
            {
                cell.SetCellValue((bool)value);
            }
            else if (value is DateTime)
            {
                // Only the date serial is stored. Unless the cell's style already carries a date
                // format, the cell shows a plain number, whereas Excel applies a date format when
                // a date is assigned.
                cell.SetCellValue((DateTime)value);
            }
            else if (value is string)
            {
                string s = (string)value;
                double d;
                if (s.Length == 0)
                    cell.SetCellType(NPOI.SS.UserModel.CellType.Blank);
                else if (s.Length > 1 && s.StartsWith("="))
                    cell.SetCellFormula(s.Substring(1));
                else if (double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d))
                    cell.SetCellValue(d);
                else
                    cell.SetCellValue(s);
            }
            else if (value is IConvertible && IsNumber(value))
            {
                cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            }
            else
            {
                cell.SetCellValue(Convert.ToString(value, CultureInfo.CurrentCulture));
            }
            _sheet.Book.MarkChanged();
        }

        private static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}
