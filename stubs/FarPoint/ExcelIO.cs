// Small stand-in for the commercial FarPoint Spread library, written for this project:
// reading and writing legacy .xls workbooks through NPOI (HSSF) for FpSpread.OpenExcel/SaveExcel.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace FarPoint.Win.Spread
{
    internal static class ExcelIO
    {
        // Windows-style paths ("dir\\file.xls") also work where the separator is '/'.
        private static string LocalPath(string path, bool forWrite)
        {
            if (path == null || Path.DirectorySeparatorChar == '\\' || path.IndexOf('\\') < 0) return path;
            if (!forWrite && File.Exists(path)) return path;
            return path.Replace('\\', '/');
        }

        /// <summary>One sheet per worksheet; the used range becomes RowCount/ColumnCount, every worksheet row is a data row.</summary>
        public static List<SheetView> Open(string fileName, string password)
        {
            HSSFWorkbook wb;
            using (var fs = new FileStream(LocalPath(fileName, false), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // An unprotected workbook ignores the password.
                NPOI.HSSF.Record.Crypto.Biff8EncryptionKey.CurrentUserPassword = string.IsNullOrEmpty(password) ? null : password;
                try { wb = new HSSFWorkbook(fs); }
                finally { NPOI.HSSF.Record.Crypto.Biff8EncryptionKey.CurrentUserPassword = null; }
            }
            var result = new List<SheetView>();
            for (int s = 0; s < wb.NumberOfSheets; s++)
            {
                ISheet ws = wb.GetSheetAt(s);
                var sv = new SheetView { SheetName = ws.SheetName };
                sv.BeginInit();
                int rowCount = ws.PhysicalNumberOfRows == 0 ? 0 : ws.LastRowNum + 1, colCount = 0;
                for (int r = 0; r < rowCount; r++)
                {
                    IRow row = ws.GetRow(r);
                    if (row != null && row.LastCellNum > colCount) colCount = row.LastCellNum;
                }
                sv.ColumnCount = colCount;
                sv.RowCount = rowCount;
                for (int r = 0; r < rowCount; r++)
                {
                    IRow row = ws.GetRow(r);
                    if (row == null) continue;
                    // Only values are read: fonts, colours, alignment and merges are dropped, and
                    // a formula cell gives only its cached result. FarPoint Spread's OpenExcel
                    // also imports cell styles and keeps formulas.
                    foreach (ICell cell in row.Cells)
                    {
                        object v = ReadCell(cell, cell.CellType);
                        if (v != null && cell.ColumnIndex < colCount) sv.Cells[r, cell.ColumnIndex].Value = v;
                    }
                }
                for (int c = 0; c < colCount; c++) sv.Columns[c].Width = Math.Max(20, ws.GetColumnWidth(c) * 7f / 256f);
                sv.EndInit();
                result.Add(sv);
            }
            return result;
        }

        private static object ReadCell(ICell cell, NPOI.SS.UserModel.CellType type)
        {
            switch (type)
            {
                case NPOI.SS.UserModel.CellType.String: string s = cell.StringCellValue; return string.IsNullOrEmpty(s) ? null : s;
                case NPOI.SS.UserModel.CellType.Numeric: return cell.NumericCellValue;
                case NPOI.SS.UserModel.CellType.Boolean: return cell.BooleanCellValue;
                case NPOI.SS.UserModel.CellType.Formula: return ReadCell(cell, cell.CachedFormulaResultType);
                default: return null;
            }
        }

        /// <summary>Each sheet becomes a worksheet: its non-empty column-header rows first, then the data rows. The row header is not written.</summary>
        public static void Save(string fileName, List<SheetView> sheets)
        {
            NPOI.HSSF.Record.Crypto.Biff8EncryptionKey.CurrentUserPassword = null;
            var wb = new HSSFWorkbook();
            var names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (var sv in sheets)
            {
                ISheet ws = wb.CreateSheet(SheetName(sv.SheetName, names));
                var cols = sv.columns;
                int outRow = 0;
                foreach (var hr in sv.headerRows)
                {
                    bool any = false;
                    for (int c = 0; c < cols.Count && !any; c++) any = !IsEmpty(sv.GetValue(Area.ColumnHeader, hr, cols[c]));
                    if (!any) continue;
                    IRow row = ws.CreateRow(outRow);
                    for (int c = 0; c < cols.Count; c++)
                    {
                        WriteCell(row, c, sv.GetValue(Area.ColumnHeader, hr, cols[c]));
                        var d = sv.Data(hr, cols[c], false);
                        if (d != null && (d.RowSpan > 1 || d.ColumnSpan > 1))
                        {
                            int r2 = outRow + d.RowSpan - 1, c2 = Math.Min(cols.Count - 1, c + d.ColumnSpan - 1);
                            if (r2 > outRow || c2 > c) { try { ws.AddMergedRegion(new CellRangeAddress(outRow, r2, c, c2)); } catch (Exception) { } }
                        }
                    }
                    outRow++;
                }
                var rows = sv.RowList(Area.Data);
                foreach (var r in rows)
                {
                    IRow row = ws.CreateRow(outRow++);
                    // Only values, column-header text and header merges are written here; cell
                    // colours, fonts and alignment are not, unlike FarPoint Spread's SaveExcel,
                    // which writes cell styles as well.
                    for (int c = 0; c < cols.Count; c++) WriteCell(row, c, sv.GetValue(Area.Data, r, cols[c]));
                }
                for (int c = 0; c < cols.Count && c < 255; c++)
                    ws.SetColumnWidth(c, (int)Math.Min(255 * 256, Math.Max(0, cols[c].width) * 256 / 7f));
            }
            if (wb.NumberOfSheets == 0) wb.CreateSheet("Sheet1");
            using (var fs = new FileStream(LocalPath(fileName, true), FileMode.Create, FileAccess.Write))
                wb.Write(fs);
        }

        private static bool IsEmpty(object v) => v == null || v is DBNull || (v is string s && s.Length == 0);

        private static void WriteCell(IRow row, int c, object v)
        {
            if (IsEmpty(v)) return;
            ICell cell = row.CreateCell(c);
            switch (v)
            {
                case bool b: cell.SetCellValue(b); break;
                case double d: cell.SetCellValue(d); break;
                case float f: cell.SetCellValue(f); break;
                case decimal m: cell.SetCellValue((double)m); break;
                case int i: cell.SetCellValue(i); break;
                case long l: cell.SetCellValue(l); break;
                case short sh: cell.SetCellValue(sh); break;
                case DateTime dt: cell.SetCellValue(dt.ToString()); break;
                default: cell.SetCellValue(v.ToString()); break;
            }
        }

        private static string SheetName(string name, HashSet<string> used)
        {
            string n = string.IsNullOrWhiteSpace(name) ? "Sheet" + (used.Count + 1) : name;
            foreach (char ch in new[] { '\\', '/', '?', '*', '[', ']', ':' }) n = n.Replace(ch, '_');
            if (n.Length > 31) n = n.Substring(0, 31);
            string b = n; int k = 2;
            while (used.Contains(n)) { string suf = "(" + k++ + ")"; n = (b.Length + suf.Length > 31 ? b.Substring(0, 31 - suf.Length) : b) + suf; }
            used.Add(n);
            return n;
        }
    }
}
