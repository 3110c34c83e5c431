// Small stand-in for the commercial FarPoint Spread library, written for this project:
// enums, styles, skins, renderers and event types that the program names.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

namespace FarPoint.Excel
{
    [Flags] public enum ExcelOpenFlags { NoFlagsSet = 0, DataOnly = 1, ColumnHeaders = 2, RowHeaders = 4, TruncateEmptyRowsAndColumns = 8 }
    [Flags] public enum ExcelSaveFlags { NoFlagsSet = 0, SaveAsFiltered = 1, DataOnly = 2, SaveCustomColumnHeaders = 4, SaveCustomRowHeaders = 8 }
}

namespace FarPoint.Win
{
    public enum HorizontalAlignment { Left, Center, Right }
    public enum VerticalAlignment { Top, Center, Bottom }
    public enum VisualStyles { Auto, On, Off }
}

namespace GrapeCity.Spreadsheet { internal static class Placeholder { } }
namespace GrapeCity.Spreadsheet.Win { internal static class Placeholder { } }
namespace GrapeCity.Spreadsheet.Drawing { internal static class Placeholder { } }
namespace GrapeCity.Spreadsheet.Data { internal static class Placeholder { } }
// Imported (never used) by the program next to the spread namespaces.
namespace GrapeCity.Win.Editors { internal static class Placeholder { } }
namespace GrapeCity.Win.Editors.Fields { internal static class Placeholder { } }

namespace FarPoint.Win.Spread.Model
{
    public enum ReferenceStyle { A1, R1C1 }
    public enum SortIndicator { None, Ascending, Descending }

    public class CellRange
    {
        public CellRange(int row, int column, int rowCount, int columnCount) { Row = row; Column = column; RowCount = rowCount; ColumnCount = columnCount; }
        public int Row { get; }
        public int Column { get; }
        public int RowCount { get; }
        public int ColumnCount { get; }
        public override string ToString() => $"{Row},{Column},{RowCount},{ColumnCount}";
    }

    public interface ISheetSelectionModel
    {
        void SetSelection(int row, int column, int rowCount, int columnCount);
    }

    public class SheetViewModels
    {
        internal SheetViewModels(ISheetSelectionModel selection) { Selection = selection; }
        public ISheetSelectionModel Selection { get; }
    }
}

namespace FarPoint.Win.Spread
{
    public enum CellHorizontalAlignment { General, Left, Center, Right, Justify, Distributed }
    public enum CellVerticalAlignment { General, Top, Center, Bottom, Justify, Distributed }
    public enum OperationMode { Normal, ReadOnly, RowMode, SingleSelect, MultiSelect, ExtendedSelect }
    public enum SelectionStyles { None, SelectionColors, SelectionRenderer, Both }
    public enum GridLines { None, Horizontal, Vertical, Both }
    public enum ScrollBarPolicy { AsNeeded, Always, Never }
    public enum SplitBoxPolicy { AsNeeded, Always, Never }
    public enum TabStripPolicy { AsNeeded, Always, Never }
    public enum TextTipPolicy { Off, Fixed, Floating, FixedFocusOnly }
    [Flags] public enum ClipboardOptions { NoHeaders = 0, ColumnHeaders = 1, RowHeaders = 2, AllHeaders = 3 }
    public enum PrintHeader { Show, Hide, Inherit }

    public class StyleInfo
    {
        internal bool? locked;
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public bool Locked { get => locked ?? false; set => locked = value; }
        public string Parent { get; set; }
        public ICellType CellType { get; set; }
        public IRenderer Renderer { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; }
        public CellVerticalAlignment VerticalAlignment { get; set; }
        public FarPoint.Win.VisualStyles VisualStyles { get; set; }
    }

    public class NamedStyle : StyleInfo
    {
        public NamedStyle() { }
        public NamedStyle(string name) { Name = name; }
        public string Name { get; set; }
    }

    public class NamedStyleCollection
    {
        private readonly List<NamedStyle> list = new List<NamedStyle>();
        /// <summary>
        /// Styles added here are only kept in the list and nothing looks them up, unlike FarPoint
        /// Spread, where a cell, row or column can take a named style by its name.
        /// </summary>
        public void AddRange(NamedStyle[] s) => list.AddRange(s);
    }

    public class Appearance
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public Font Font { get; set; }
        public CellHorizontalAlignment HorizontalAlignment { get; set; } = CellHorizontalAlignment.Center;
    }

    public class PrintInfo
    {
        public PrintHeader ShowRowHeader { get; set; } = PrintHeader.Inherit;
        public PrintHeader ShowColumnHeader { get; set; } = PrintHeader.Inherit;
    }

    public class SpreadSkin
    {
        internal SpreadSkin(string name) { Name = name; }
        public string Name { get; }
    }

    public static class DefaultSpreadSkins
    {
        public static readonly SpreadSkin Classic = new SpreadSkin("Classic");
        public static readonly SpreadSkin Office2007 = new SpreadSkin("Office2007");
        public static readonly SpreadSkin Office2016Colorful = new SpreadSkin("Office2016Colorful");
    }

    /// <summary>Colours for one sheet; Apply copies them onto the sheet.</summary>
    public class SheetSkin
    {
        internal Color back, cellBack, cellFore, gridLine, headBack, headFore, selBack, selFore, even, odd;
        internal bool rowHeaderVisible = true;
        internal GridLines gridLines = GridLines.Both;

        internal SheetSkin(string name) { Name = name; }

        public SheetSkin(string name, Color backColor, Color cellBackColor, Color cellForeColor, Color gridLineColor, GridLines gridLines,
            Color headerBackColor, Color headerForeColor, Color selectionBackColor, Color selectionForeColor,
            Color evenRowBackColor, Color oddRowBackColor, bool showRowHeader, bool showColumnHeader, bool flatColumnHeader, bool flatRowHeader, bool rowHeaderVisible)
        {
            Name = name; back = backColor; cellBack = cellBackColor; cellFore = cellForeColor; gridLine = gridLineColor; this.gridLines = gridLines;
            headBack = headerBackColor; headFore = headerForeColor; selBack = selectionBackColor; selFore = selectionForeColor;
            even = evenRowBackColor; odd = oddRowBackColor; this.rowHeaderVisible = rowHeaderVisible;
        }

        public string Name { get; }

        /// <summary>
        /// Only the cell and column-header back and fore colours and the row-header visibility
        /// reach the sheet here. The grid-line, selection, alternating-row and sheet back colours
        /// and the header flags are kept but never applied, unlike FarPoint Spread, whose Apply
        /// puts the whole skin on the sheet.
        /// </summary>
        public void Apply(SheetView sheet)
        {
            if (sheet == null) return;
            sheet.skin = this;
            if (!cellBack.IsEmpty) sheet.DefaultStyle.BackColor = cellBack;
            if (!cellFore.IsEmpty) sheet.DefaultStyle.ForeColor = cellFore;
            if (!headBack.IsEmpty) sheet.ColumnHeader.DefaultStyle.BackColor = headBack;
            if (!headFore.IsEmpty) sheet.ColumnHeader.DefaultStyle.ForeColor = headFore;
            sheet.RowHeader.Visible = rowHeaderVisible;
            sheet.Changed(true);
        }
    }

    public static class DefaultSkins
    {
        public static readonly SheetSkin Default = new SheetSkin("Default");
    }

    /// <summary>
    /// These renderer types carry no drawing code, so picking one changes nothing on screen in this
    /// stub, unlike FarPoint Spread, where each draws the focus indicator its own way.
    /// </summary>
    public interface IFocusIndicatorRenderer { }
    public class DefaultFocusIndicatorRenderer : IFocusIndicatorRenderer { }
    public class EnhancedFocusIndicatorRenderer : IFocusIndicatorRenderer { }

    public interface IScrollBarRenderer { }
    public class DefaultScrollBarRenderer : IScrollBarRenderer { }
    public class EnhancedScrollBarRenderer : IScrollBarRenderer { }
    /// <summary>
    /// The arrow, back and track colours are stored but never drawn with in this stub, unlike
    /// FarPoint Spread, whose flat scroll-bar renderer paints with them.
    /// </summary>
    public class FlatScrollBarRenderer : IScrollBarRenderer
    {
        public Color ArrowColor { get; set; }
        public Color BackColor { get; set; }
        public Color TrackBarBackColor { get; set; }
    }

    public class FpScrollBarButtonCollection
    {
        public FpScrollBarButtonCollection(string buttons) { Buttons = buttons; }
        public string Buttons { get; }
    }

    public class FpScrollBar
    {
        public FpScrollBarButtonCollection Buttons { get; set; }
        public string Name { get; set; }
        public IScrollBarRenderer Renderer { get; set; }
        public int TabIndex { get; set; }
    }

    // Event arguments and delegates.
    public class CellClickEventArgs : EventArgs
    {
        public CellClickEventArgs(SpreadView view, int row, int column, int x, int y, System.Windows.Forms.MouseButtons button, bool columnHeader, bool rowHeader)
        { View = view; Row = row; Column = column; X = x; Y = y; Button = button; ColumnHeader = columnHeader; RowHeader = rowHeader; }
        public SpreadView View { get; }
        public int Row { get; }
        public int Column { get; }
        public int X { get; }
        public int Y { get; }
        public System.Windows.Forms.MouseButtons Button { get; }
        public bool ColumnHeader { get; }
        public bool RowHeader { get; }
        public bool Cancel { get; set; }
    }
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);

    public class ChangeEventArgs : EventArgs
    {
        public ChangeEventArgs(SpreadView view, int row, int column) { View = view; Row = row; Column = column; }
        public SpreadView View { get; }
        public int Row { get; }
        public int Column { get; }
    }
    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);

    public class EditorNotifyEventArgs : EventArgs
    {
        public EditorNotifyEventArgs(SpreadView view, System.Windows.Forms.Control editingControl, int row, int column)
        { View = view; EditingControl = editingControl; Row = row; Column = column; }
        public SpreadView View { get; }
        public System.Windows.Forms.Control EditingControl { get; }
        public int Row { get; }
        public int Column { get; }
    }
    public delegate void EditorNotifyEventHandler(object sender, EditorNotifyEventArgs e);

    public class LeaveCellEventArgs : EventArgs
    {
        public LeaveCellEventArgs(SpreadView view, int row, int column, int newRow, int newColumn)
        { View = view; Row = row; Column = column; NewRow = newRow; NewColumn = newColumn; }
        public SpreadView View { get; }
        public int Row { get; }
        public int Column { get; }
        public int NewRow { get; }
        public int NewColumn { get; }
        public bool Cancel { get; set; }
    }
    public delegate void LeaveCellEventHandler(object sender, LeaveCellEventArgs e);

    public class ClipboardPastingEventArgs : EventArgs
    {
        public ClipboardPastingEventArgs() { }
        public bool Handled { get; set; }
    }
    public delegate void ClipboardPastingEventHandler(object sender, ClipboardPastingEventArgs e);

    public class ClipboardPastedEventArgs : EventArgs
    {
        public ClipboardPastedEventArgs(SheetView sheetView, CellRange cellRange) { SheetView = sheetView; CellRange = cellRange; }
        public SheetView SheetView { get; }
        public CellRange CellRange { get; }
    }
    public delegate void ClipboardPastedEventHandler(object sender, ClipboardPastedEventArgs e);

    /// <summary>The view an event came from (the spread and its sheet).</summary>
    public class SpreadView
    {
        internal SpreadView(FpSpread owner, SheetView sheet) { Owner = owner; Sheet = sheet; }
        public FpSpread Owner { get; }
        public SheetView Sheet { get; }
    }
}
