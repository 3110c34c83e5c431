// Small stand-in for the commercial FarPoint Spread library, written for this project:
// cell types (they turn a cell Value into its Text and parse typed Text back) and header renderers.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FarPoint.Win.Spread.CellType
{
    public interface IRenderer { }
    public interface ICellType { }

    public enum EditorValue { Item, Index, Value }
    public enum DateTimeFormat { ShortDate, LongDate, ShortTime, LongTime, ShortDateWithTime, TimeDuration, UserDefined }

    public abstract class BaseCellType : ICellType, IRenderer
    {
        internal virtual string Format(object value) => value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        internal virtual object Parse(string text) => text;
        public override string ToString() => GetType().Name;

        internal static bool TryDouble(object v, out double d)
        {
            d = 0;
            if (v == null || v is DBNull) return false;
            if (v is IConvertible && !(v is string) && !(v is bool) && !(v is DateTime) && !(v is char))
            {
                try { d = Convert.ToDouble(v, CultureInfo.CurrentCulture); return true; } catch { return false; }
            }
            string s = v.ToString().Trim();
            return double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                || double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }
    }

    public class GeneralCellType : BaseCellType { }
    public class FilterBarCellType : BaseCellType { public string FormatString { get; set; } }

    public class TextCellType : BaseCellType
    {
        public bool DropDownButton { get; set; }
        public int MaxLength { get; set; } = 255;
        public bool Multiline { get; set; }
    }

    public class NumberCellType : BaseCellType
    {
        public int DecimalPlaces { get; set; } = 2;
        public string DecimalSeparator { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        public string Separator { get; set; } = CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator;
        public bool ShowSeparator { get; set; }
        public double MaximumValue { get; set; } = 99999999999999;
        public double MinimumValue { get; set; } = -99999999999999;
        public bool NegativeRed { get; set; }
        public bool DropDownButton { get; set; }
        public bool ReadOnly { get; set; }
        public string NullDisplay { get; set; }
        public bool EnableSubEditor { get; set; }
        public bool FixedPoint { get; set; } = true;

        private NumberFormatInfo Nfi()
        {
            var nfi = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
            if (!string.IsNullOrEmpty(DecimalSeparator)) nfi.NumberDecimalSeparator = DecimalSeparator;
            nfi.NumberGroupSeparator = Separator ?? "";
            return nfi;
        }

        internal override string Format(object value)
        {
            if (value == null || value is DBNull || (value is string s0 && s0.Trim() == "")) return NullDisplay ?? "";
            if (!TryDouble(value, out double d)) return value.ToString();
            int dp = Math.Max(0, Math.Min(DecimalPlaces < 0 ? 2 : DecimalPlaces, 15));
            string f = (ShowSeparator ? "N" : "F") + dp;
            return FixedPoint || dp == 0 ? d.ToString(f, Nfi()) : d.ToString((ShowSeparator ? "#,##0." : "0.") + new string('#', dp), Nfi());
        }

        internal override object Parse(string text)
        {
            if (text == null || text.Trim() == "") return null;
            string t = text.Trim();
            if (!string.IsNullOrEmpty(Separator) && Separator != DecimalSeparator) t = t.Replace(Separator, "");
            if (!string.IsNullOrEmpty(DecimalSeparator) && DecimalSeparator != ".") t = t.Replace(DecimalSeparator, ".");
            if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return d;
            return text;
        }
    }

    /// <summary>
    /// PercentSign is never used. Values format exactly as in NumberCellType, with no percent sign
    /// added, unlike FarPoint's percent cell, which shows the value as a percentage.
    /// </summary>
    public class PercentCellType : NumberCellType
    {
        public string PercentSign { get; set; } = "%";
    }

    /// <summary>
    /// There is no Format or Parse override, so CurrencySymbol, DecimalPlaces and the separators
    /// are ignored and values show as plain text, unlike FarPoint, which displays them as currency.
    /// </summary>
    public class CurrencyCellType : BaseCellType
    {
        public string CurrencySymbol { get; set; }
        public int DecimalPlaces { get; set; } = 2;
        public string DecimalSeparator { get; set; }
        public string Separator { get; set; }
        public bool ShowSeparator { get; set; }
        public decimal MaximumValue { get; set; } = 99999999999999m;
        public decimal MinimumValue { get; set; } = -99999999999999m;
        public bool NegativeRed { get; set; }
        public bool DropDownButton { get; set; }
    }

    /// <summary>
    /// Caption, TextTrue and TextFalse are only stored and never reach the cell text, which is
    /// always "True" or "False", while FarPoint shows that text beside the check box.
    /// </summary>
    public class CheckBoxCellType : BaseCellType
    {
        public string Caption { get; set; }
        public string TextFalse { get; set; }
        public string TextTrue { get; set; }
        public bool ThreeState { get; set; }

        internal static bool ToBool(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool b) return b;
            string s = v.ToString().Trim();
            if (bool.TryParse(s, out b)) return b;
            if (BaseCellType.TryDouble(v, out double d)) return d != 0;
            return false;
        }

        internal override string Format(object value) => ToBool(value) ? "True" : "False";
        internal override object Parse(string text) => ToBool(text);
    }

    public class ComboBoxCellType : BaseCellType
    {
        public string[] Items { get; set; } = new string[0];
        public string[] ItemData { get; set; }
        public EditorValue EditorValue { get; set; } = EditorValue.Item;
        public bool Editable { get; set; }
        public int MaxDrop { get; set; } = 8;

        internal override string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            var items = Items ?? new string[0];
            if (EditorValue == EditorValue.Value && ItemData != null)
            {
                int i = Array.IndexOf(ItemData, value.ToString());
                if (i >= 0 && i < items.Length) return items[i];
            }
            else if (EditorValue == EditorValue.Index && BaseCellType.TryDouble(value, out double d))
            {
                int i = (int)d;
                if (i >= 0 && i < items.Length) return items[i];
            }
            return value.ToString();
        }

        internal override object Parse(string text)
        {
            var items = Items ?? new string[0];
            int i = text == null ? -1 : Array.IndexOf(items, text);
            if (EditorValue == EditorValue.Index) return i;
            if (EditorValue == EditorValue.Value && ItemData != null && i >= 0 && i < ItemData.Length) return ItemData[i];
            return text;
        }
    }

    public class DateTimeCellType : BaseCellType
    {
        public DateTimeFormat DateTimeFormat { get; set; } = DateTimeFormat.ShortDate;
        public bool DropDownButton { get; set; }
        public DateTime TimeDefault { get; set; }
        public string UserDefinedFormat { get; set; }

        internal override string Format(object value)
        {
            if (!(value is DateTime dt)) return base.Format(value);
            switch (DateTimeFormat)
            {
                case DateTimeFormat.ShortTime: return dt.ToShortTimeString();
                case DateTimeFormat.LongTime: return dt.ToLongTimeString();
                case DateTimeFormat.LongDate: return dt.ToLongDateString();
                case DateTimeFormat.UserDefined: return string.IsNullOrEmpty(UserDefinedFormat) ? dt.ToString() : dt.ToString(UserDefinedFormat);
                // ShortDateWithTime and TimeDuration also land here and show only the short date,
                // whereas FarPoint's ShortDateWithTime shows both date and time.
                default: return dt.ToShortDateString();
            }
        }

        internal override object Parse(string text) => DateTime.TryParse(text, out DateTime dt) ? (object)dt : (text == "" ? null : text);
    }

    public class BarCodeCellType : BaseCellType
    {
        public BarCode.BarCodeType Type { get; set; }
        public bool DisplayCheckDigit { get; set; }
    }
    /// <summary>
    /// This and the following cell types only hold their settings and format values as plain text.
    /// No button, mask, regular-expression check, slider or progress bar is drawn or enforced,
    /// unlike the FarPoint cell types they imitate.
    /// </summary>
    public class ButtonCellType : BaseCellType { public string Text { get; set; } }
    public class ColorPickerCellType : BaseCellType { public string Caption { get; set; } public bool FullOpen { get; set; } }
    public class HyperLinkCellType : BaseCellType { public string Link { get; set; } public string Text { get; set; } }
    public class ImageCellType : BaseCellType { }
    public class ListBoxCellType : BaseCellType { }
    public class MaskCellType : BaseCellType { public string Mask { get; set; } public bool DropDownButton { get; set; } }
    public class MultiOptionCellType : BaseCellType { }
    public class ProgressCellType : BaseCellType { public int Maximum { get; set; } = 100; public int Minimum { get; set; } }
    public class RegularExpressionCellType : BaseCellType { public string RegularExpression { get; set; } public bool DropDownButton { get; set; } }
    public class RichTextCellType : BaseCellType { public int MaxLength { get; set; } public RichTextBoxScrollBars ScrollBars { get; set; } }
    public class SliderCellType : BaseCellType { public int Maximum { get; set; } = 100; public int Minimum { get; set; } public int TickLength { get; set; } }

    /// <summary>Paints a column-header cell; the grid calls PaintCell for every header cell.</summary>
    public class ColumnHeaderRenderer : IRenderer
    {
        public Color BackColor2 { get; set; }
        public Color DarkColor { get; set; }
        public Color LightColor { get; set; }
        public FarPoint.Win.HorizontalAlignment HorizontalAlignment { get; set; } = FarPoint.Win.HorizontalAlignment.Center;
        public FarPoint.Win.VerticalAlignment VerticalAlignment { get; set; } = FarPoint.Win.VerticalAlignment.Center;
        public string Name { get; set; }
        public double TextRotationAngle { get; set; }

        /// <summary>
        /// Only the Appearance colours, font and horizontal alignment are used. This renderer's own
        /// alignment, TextRotationAngle and gradient colours are ignored, whereas FarPoint applies
        /// them when painting headers.
        /// </summary>
        public virtual void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            if (g == null || r.Width <= 0 || r.Height <= 0) return;
            appearance = appearance ?? new Appearance();
            Color back = appearance.BackColor.IsEmpty ? SystemColors.Control : appearance.BackColor;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
            using (var p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            string text = value == null ? "" : value.ToString();
            if (text.Length == 0) return;
            Color fore = appearance.ForeColor.IsEmpty ? SystemColors.ControlText : appearance.ForeColor;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis;
            flags |= appearance.HorizontalAlignment == CellHorizontalAlignment.Left ? TextFormatFlags.Left
                   : appearance.HorizontalAlignment == CellHorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(g, text, appearance.Font ?? Control.DefaultFont, Rectangle.Inflate(r, -2, -1), fore, flags);
        }
    }

    /// <summary>
    /// Holds settings only and has no PaintCell, so it draws nothing, unlike FarPoint's row-header
    /// renderer.
    /// </summary>
    public class RowHeaderRenderer : IRenderer
    {
        public Color BackColor2 { get; set; }
        public Color DarkColor { get; set; }
        public Color LightColor { get; set; }
        public FarPoint.Win.HorizontalAlignment HorizontalAlignment { get; set; }
        public FarPoint.Win.VerticalAlignment VerticalAlignment { get; set; }
        public string Name { get; set; }
        public double TextRotationAngle { get; set; }
    }
}

namespace FarPoint.Win.Spread.CellType.BarCode
{
    public abstract class BarCodeType { }
    public class Code39 : BarCodeType
    {
        public Code39(string name) { Name = name; }
        public string Name { get; }
    }
}
