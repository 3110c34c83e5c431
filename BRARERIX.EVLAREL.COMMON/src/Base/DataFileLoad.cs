/*
 * Defines the column layouts of seven editable reference-data grids and loads an Excel workbook
 * into a DataSet whose tables take their column names from those grids. Each SetSheetView method
 * clears a sheet, adds its columns by DataField and sets merged header captions. Some of them also
 * freeze leading columns, and each gives every column a white background. ExcelFileLoad opens the
 * workbook from the startup folder into a hidden spread and passes it, together with a spread of
 * grid definitions, to SpreadToDs. SpreadToDs pairs worksheet i with definition sheet i and table
 * i, and copies cells as strings with locale-dependent decimal rewriting. It then keys the
 * water-type table and stores the first data-version value in Config.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using FarPoint.Excel;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using BRARERIX.EVLAREL.COMMON.Controls;
using SheetView = BRARERIX.EVLAREL.COMMON.Controls.SheetView;
using FpSpread = BRARERIX.EVLAREL.COMMON.Controls.FpSpread;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Builds the editable grids for each reference-data sheet and reads the reference workbook
    /// into a DataSet. Each grid's column DataField names become the DataTable column names in
    /// SpreadToDs, so renaming a field changes the loaded table schema.
    /// </summary>
    public static class DataFileLoad
    {
        #region 수질분석데이터 로드
        /// <summary>
        /// Rebuilds the water-type grid from scratch. Clearing first means repeated calls do not
        /// append a second set of columns.
        /// </summary>
        public static void SetSheetView_WaterType(SheetView svWaterType)
        {
            // The catch only rethrows, so an exception from any grid call reaches the caller and
            // leaves the sheet holding only the columns added before the failure.
            try
            {
                // Clearing both collections lets this method run on a sheet that already holds
                // data. Any existing rows are discarded along with the columns, so callers must
                // reload data after rebuilding the layout.
                svWaterType.Columns.Clear();
                svWaterType.Rows.Clear();

                // The row header gets exactly one column here. It is made visible only at the end,
                // once the data columns exist.
                svWaterType.RowHeader.Columns.Count = 1;
                // Two header rows are used: single columns span both rows, and the language
                // columns share a group caption in row 0. SpreadToDs skips the same two rows on
                // sheet 0.
                svWaterType.ColumnHeader.Rows.Count = 2;
                // The custom renderer is set on the default header style before any column is
                // added, so every header cell created below draws with it unless a cell is given
                // its own style.
                svWaterType.ColumnHeader.DefaultStyle.Renderer = new myColumnHeaderRenderer();

                // The DataField "column00" is the check column. Field names here become DataTable
                // columns, and "column01" is later made the primary key.
                svWaterType.AddColumnCheckBox("", "column00", 30, CellHorizontalAlignment.Center, false, true, "", "", "", false);
                // Setting RowSpan on header row 0 merges it with row 1, so this column shows one
                // caption across both rows. Every ungrouped column up to column10 repeats this
                // pattern.
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column00")].RowSpan = 2;

                // Water Type is grid column 1, which is also worksheet column 1 on sheet 0. That
                // is the column whose empty cell ends reading of the sheet in SpreadToDs, so every
                // water type row must have a name.
                svWaterType.AddColumnText("Water Type", "column01", 200, CellHorizontalAlignment.Left, false, true, 200);
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column01")].RowSpan = 2;

                // Code sits at grid index 2. The decimal rules and the key handling in SpreadToDs
                // depend on column positions, not DataFields, so inserting a column before Code
                // would shift which values those rules touch.
                svWaterType.AddColumnText("Code", "column02", 150, CellHorizontalAlignment.Left, false, true, 200);
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column02")].RowSpan = 2;

                // Sort is grid index 3, and its index is also the frozen column count computed
                // further down. Moving it earlier or later changes how many columns stay pinned
                // while scrolling.
                svWaterType.AddColumnText("Sort", "column03", 80, CellHorizontalAlignment.Center, false, true, 200);
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column03")].RowSpan = 2;

                // Min Flux Guide and Max Flux Guide sit at indexes 4 and 5. They are two of the
                // four sheet-0 positions whose dots become decimal commas in SpreadToDs when the
                // configured separator is a comma.
                svWaterType.AddColumnText("Min Flux Guide", "column04", 150, CellHorizontalAlignment.Right, false, true, 200);
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column04")].RowSpan = 2;

                svWaterType.AddColumnText("Max Flux Guide", "column05", 150, CellHorizontalAlignment.Right, false, true, 200);
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column05")].RowSpan = 2;

                // The default model columns at indexes 6, 9 and 10 are text and are not in the
                // sheet-0 decimal list. A model name therefore keeps its dots on comma-decimal
                // systems, although any commas in it are still stripped.
                svWaterType.AddColumnText("Defaule Model(8inch)", "column06", 180, CellHorizontalAlignment.Left, false, true, 200);
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column06")].RowSpan = 2;

                // FD and SPI are indexes 7 and 8, the other two sheet-0 decimal positions. For
                // example, "3.5" read from worksheet column 7 becomes "3,5" when the configured
                // separator is a comma, and stays "3.5" otherwise.
                svWaterType.AddColumnText("FD", "column07", 90, CellHorizontalAlignment.Right, false, true, 200);
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column07")].RowSpan = 2;

                svWaterType.AddColumnText("SPI", "column08", 90, CellHorizontalAlignment.Right, false, true, 200);
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column08")].RowSpan = 2;

                svWaterType.AddColumnText("Defaule Model(4inch)", "column09", 180, CellHorizontalAlignment.Left, false, true, 200);
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column09")].RowSpan = 2;

                svWaterType.AddColumnText("Defaule Model(16inch)", "column10", 180, CellHorizontalAlignment.Left, false, true, 200);
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column10")].RowSpan = 2;

                // The five language columns occupy indexes 11 to 15. They get no RowSpan because
                // header row 0 above them is merged sideways into one group caption instead.
                svWaterType.AddColumnText("English", "column11", 150, CellHorizontalAlignment.Left, false, true, 200);
                svWaterType.AddColumnText("Spanish", "column12", 150, CellHorizontalAlignment.Left, false, true, 200);
                svWaterType.AddColumnText("Chinese(Simplified)", "column13", 150, CellHorizontalAlignment.Left, false, true, 200);
                svWaterType.AddColumnText("Korean", "column14", 150, CellHorizontalAlignment.Left, false, true, 200);
                svWaterType.AddColumnText("Japanese", "column15", 150, CellHorizontalAlignment.Left, false, true, 200);

                // The group caption spans the five language columns. The second row holds the
                // individual language names.
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column11")].ColumnSpan = 5;
                svWaterType.ColumnHeader.Cells[0, svWaterType.GetColumnIndex("column11")].Value = "Language";
                // Row 1 carries the per-language labels under the shared caption. The strings
                // match the captions passed to AddColumnText above, so renaming a language means
                // changing it in both places.
                svWaterType.ColumnHeader.Cells[1, svWaterType.GetColumnIndex("column11")].Value = "English";
                svWaterType.ColumnHeader.Cells[1, svWaterType.GetColumnIndex("column12")].Value = "Spanish";
                svWaterType.ColumnHeader.Cells[1, svWaterType.GetColumnIndex("column13")].Value = "Chinese(Simplified)";
                svWaterType.ColumnHeader.Cells[1, svWaterType.GetColumnIndex("column14")].Value = "Korean";
                svWaterType.ColumnHeader.Cells[1, svWaterType.GetColumnIndex("column15")].Value = "Japanese";

                // This freezes the columns before Sort: check, Water Type and Code. It resolves to
                // 3 as long as the column order above stays the same.
                svWaterType.FrozenColumnCount = svWaterType.GetColumnIndex("column03");

                // Showing the row header after the columns are built uses the single row-header
                // column configured at the top.
                svWaterType.RowHeader.Visible = true;
                // Selection is drawn through the sheet's selection renderer. Every grid built here
                // uses the same setting except the data-version grid, which sets no selection
                // style.
                svWaterType.SelectionStyle = SelectionStyles.SelectionRenderer;

                // Applied after all columns exist, so a column added below this loop would not get
                // the white background.
                for (int i=0; i < svWaterType.Columns.Count; i++)
                {
                    // Each of the 16 columns gets its own white back color. Because the loop reads
                    // Columns.Count, it covers whatever columns exist at this point and no later
                    // ones.
                    svWaterType.Columns[i].BackColor = Color.White;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Builds the RO element grid. Column groups share captions such as WEW3, so every lookup
        /// uses the unique DataField prefix (MR_, MF_, MCR_, MFF_) rather than the caption.
        /// </summary>
        public static void SetSheetView_ElementProperty(SheetView svElementProperty)
        {
            // As in the other builders, the catch only rethrows, so a failure in any Add or header
            // call reaches the caller with the sheet partly built.
            try
            {
                // Clearing first is what makes the header indexes below predictable: every span
                // and caption assumes the check column is at index 0 and the groups follow in the
                // order they are added.
                svElementProperty.Columns.Clear();
                svElementProperty.Rows.Clear();

                // One row-header column is configured. It is shown only after all data columns and
                // header spans are in place.
                svElementProperty.RowHeader.Columns.Count = 1;
                // Row 0 holds group captions and row 1 the per-column labels. Ungrouped columns
                // span both rows. SpreadToDs expects data on sheet 1 to start after these two
                // rows.
                svElementProperty.ColumnHeader.Rows.Count = 2;
                svElementProperty.ColumnHeader.DefaultStyle.Renderer = new myColumnHeaderRenderer();

                // The check column's DataField is "CHECK", the exact name SpreadToDs drops when
                // bCheck is false. This is why the element table loses its first column in that
                // mode while the water-type table, whose check column is "column00", does not.
                svElementProperty.AddColumnCheckBox("", "CHECK", 30, CellHorizontalAlignment.Center, false, true, "", "", "", false);
                // CHECK, NAME and USE are the three ungrouped columns before the first group. Each
                // spans both header rows so no empty cell appears under its caption.
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CHECK")].RowSpan = 2;

                // Name is index 1, the worksheet column whose blank cell ends reading of sheets 1
                // and 5. Every element row therefore needs a name to be loaded, and a blank name
                // stops the load of all rows below it.
                svElementProperty.AddColumnText("Name", "NAME", 150, CellHorizontalAlignment.Left, false, true, 200);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("NAME")].RowSpan = 2;

                // Use is index 2, the last column kept as plain text by the decimal conversion.
                // Every worksheet column from index 3 onward has its dots turned into commas when
                // the configured separator is a comma.
                svElementProperty.AddColumnText("Use", "USE", 50, CellHorizontalAlignment.Center, false, true, 200);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("USE")].RowSpan = 2;

                // The six element-property columns occupy indexes 3 to 8. Under the merged group
                // caption in row 0, only their row-1 captions are shown separately.
                svElementProperty.AddColumnText("Se(ft2)", "EP_SE", 80, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Test P(psi)", "EP_TEST_PRESS", 80, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Flow(GPM)", "EP_NOMINAL_FLOW", 80, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("NaCl R(%)", "EP_NACI_REJECTION", 80, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("MgSO4 R(%)", "EP_MGSO4_REJECTION", 80, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Max.Feed", "EP_MAX_FEED_FLOW_RATE", 80, CellHorizontalAlignment.Right, false, true, 200);

                // Each ColumnSpan must equal the number of columns added in its group: 6 here, 17
                // for element constants, 21 for ions and 8 for each recovery/flux group. Adding a
                // column to a group without updating its span misaligns the captions.
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("EP_SE")].ColumnSpan = 6;
                // The group caption is written to the first cell of the span in row 0. The row-1
                // captions below are set individually because row 1 is not merged.
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("EP_SE")].Value = "Element Property";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_SE")].Value = "Se(ft2)";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_TEST_PRESS")].Value = "Test P(psi)";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_NOMINAL_FLOW")].Value = " Flow(GPM)";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_NACI_REJECTION")].Value = "NaCl R(%)";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_MGSO4_REJECTION")].Value = "MgSO4 R(%)";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_MAX_FEED_FLOW_RATE")].Value = "Max.Feed";

                // The constant columns occupy indexes 9 to 25, directly after the property group.
                // The 17-column span therefore starts at index 9 and ends exactly before the ion
                // group.
                svElementProperty.AddColumnText("A0", "CDOE_A0", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("y", "CDOE_Y", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("a", "CDOE_A", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("b", "CDOE_B", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("B0", "CDOE_B0", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("y1", "CDOE_Y1", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("a1", "CDOE_A1", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("y2", "CDOE_Y2", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("a2", "CDOE_A2", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("b2", "CDOE_B2", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("dp coeff.", "CDOE_DP_COEFF", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("dp Alpha", "CDOE_DP_ALPHA", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("U1", "CDOE_U1", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("U2", "CDOE_U2", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("C", "CDOE_C", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Theta", "CDOE_THETA", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Ref_P", "CDOE_REF_P", 90, CellHorizontalAlignment.Right, false, true, 200);

                // The 17 constant columns run from A0 to Ref_P.
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CDOE_A0")].ColumnSpan = 17;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CDOE_A0")].Value = "Constants dependent on Element";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_A0")].Value = "A0";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_Y")].Value = "y";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_A")].Value = "a";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_B")].Value = "b";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_B0")].Value = "B0";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_Y1")].Value = "y1";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_A1")].Value = "a1";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_Y2")].Value = "y2";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_A2")].Value = "a2";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_B2")].Value = "b2";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_DP_COEFF")].Value = "dp coeff.";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_DP_ALPHA")].Value = "dp Alpha";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_U1")].Value = "U1";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_U2")].Value = "U2";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_C")].Value = "C";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_THETA")].Value = "Theta";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_REF_P")].Value = "Ref_P";

                // The 21 ion-constant columns occupy indexes 26 to 46. Their CBDOE_ prefix keeps
                // names such as CBDOE_B distinct from the CDOE_B constant above, so GetColumnIndex
                // returns the right group.
                svElementProperty.AddColumnText("Na", "CBDOE_NA", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("K", "CBDOE_K", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("NH4", "CBDOE_NH4", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Ca", "CBDOE_CA", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Mg", "CBDOE_MG", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Fe", "CBDOE_FE", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Ba", "CBDOE_BA", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Sr", "CBDOE_SR", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Cl", "CBDOE_CL", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("NO3", "CBDOE_NO3", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SO4", "CBDOE_SO4", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("F", "CBDOE_F", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Br", "CBDOE_BR", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("PO4", "CBDOE_PO4", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SiO2", "CBDOE_SIO2", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("B", "CBDOE_B", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("B(OH)4", "CBDOE_B4", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("B(OH)3", "CBDOE_B3", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("HCO3", "CBDOE_HCO3", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("CO3", "CBDOE_CO3", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("CO2", "CBDOE_CO2", 90, CellHorizontalAlignment.Right, false, true, 200);

                // The 21 ion columns run from Na to CO2.
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CBDOE_NA")].ColumnSpan = 21;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CBDOE_NA")].Value = "Const B dependent on Element";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_NA")].Value = "Na";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_K")].Value = "K";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_NH4")].Value = "NH4";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_CA")].Value = "Ca";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_MG")].Value = "Mg";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_FE")].Value = "Fe";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_BA")].Value = "Ba";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_SR")].Value = "Sr";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_CL")].Value = "Cl";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_NO3")].Value = "NO3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_SO4")].Value = "SO4";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_F")].Value = "F";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_BR")].Value = "Br";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_PO4")].Value = "PO4";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_SIO2")].Value = "SiO2";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_B")].Value = "B";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_B4")].Value = "B(OH)4";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_B3")].Value = "B(OH)3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_HCO3")].Value = "HCO3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_CO3")].Value = "CO3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_CO2")].Value = "CO2";

                // Max. Recovery occupies indexes 47 to 54. The same eight captions are reused by
                // the three groups that follow, at 55 to 62, 63 to 70 and 71 to 78.
                svElementProperty.AddColumnText("WEW3", "MR_WEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW3", "MR_SUW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW5", "MR_SUW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE3", "MR_TEE3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE5", "MR_TEE5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW3", "MR_SEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW5", "MR_SEW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("RUP1", "MR_RUP1", 60, CellHorizontalAlignment.Right, false, true, 200);

                // The four groups of 8 columns share the same sub-captions. Only the DataField
                // prefix tells them apart.
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MR_WEW3")].ColumnSpan = 8;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MR_WEW3")].Value = "Max. Recovery";
                // Captions are assigned by DataField lookup rather than by caption text. The
                // duplicated labels across the four groups therefore never resolve to the wrong
                // column.
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_WEW3")].Value = "WEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_SUW3")].Value = "SUW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_SUW5")].Value = "SUW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_TEE3")].Value = "TEE3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_TEE5")].Value = "TEE5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_SEW3")].Value = "SEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_SEW5")].Value = "SEW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_RUP1")].Value = "RUP1";

                // Max. Flux columns carry the MF_ prefix, and GetColumnIndex("MF_WEW3") returns
                // 55, where this group's span begins.
                svElementProperty.AddColumnText("WEW3", "MF_WEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW3", "MF_SUW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW5", "MF_SUW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE3", "MF_TEE3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE5", "MF_TEE5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW3", "MF_SEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW5", "MF_SEW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("RUP1", "MF_RUP1", 60, CellHorizontalAlignment.Right, false, true, 200);

                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MF_WEW3")].ColumnSpan = 8;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MF_WEW3")].Value = "Max. Flux";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_WEW3")].Value = "WEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_SUW3")].Value = "SUW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_SUW5")].Value = "SUW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_TEE3")].Value = "TEE3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_SEW3")].Value = "SEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_SEW5")].Value = "SEW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_RUP1")].Value = "RUP1";

                // Min. Conc. Rate columns carry the MCR_ prefix and start at index 63, directly
                // after the eight Max. Flux columns.
                svElementProperty.AddColumnText("WEW3", "MCR_WEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW3", "MCR_SUW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW5", "MCR_SUW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE3", "MCR_TEE3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE5", "MCR_TEE5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW3", "MCR_SEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW5", "MCR_SEW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("RUP1", "MCR_RUP1", 60, CellHorizontalAlignment.Right, false, true, 200);

                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MCR_WEW3")].ColumnSpan = 8;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MCR_WEW3")].Value = "Min. Conc. Rate";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_WEW3")].Value = "WEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_SUW3")].Value = "SUW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_SUW5")].Value = "SUW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_TEE3")].Value = "TEE3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_SEW3")].Value = "SEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_SEW5")].Value = "SEW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_RUP1")].Value = "RUP1";

                // Max. Feed. Flow columns carry the MFF_ prefix and start at index 71. This is the
                // last of the spanned groups, ending at index 78.
                svElementProperty.AddColumnText("WEW3", "MFF_WEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW3", "MFF_SUW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW5", "MFF_SUW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE3", "MFF_TEE3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE5", "MFF_TEE5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW3", "MFF_SEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW5", "MFF_SEW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("RUP1", "MFF_RUP1", 60, CellHorizontalAlignment.Right, false, true, 200);

                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MFF_WEW3")].ColumnSpan = 8;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MFF_WEW3")].Value = "Max. Feed. Flow";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_WEW3")].Value = "WEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_SUW3")].Value = "SUW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_SUW5")].Value = "SUW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_TEE3")].Value = "TEE3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_SEW3")].Value = "SEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_SEW5")].Value = "SEW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_RUP1")].Value = "RUP1";


                // These trailing single columns span both header rows because they belong to no
                // group.
                svElementProperty.AddColumnText("Max.Press", "MAX_FEED_PRESS", 80, CellHorizontalAlignment.Left, false, true, 200);
                // Max.Press is index 79 and merges both header rows. Like every trailing column it
                // lies past index 2, so SpreadToDs treats its worksheet values as numeric for
                // decimal conversion.
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MAX_FEED_PRESS")].RowSpan = 2;

                svElementProperty.AddColumnText("NF R(%)", "NF_REJECTION", 80, CellHorizontalAlignment.Left, false, true, 200);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("NF_REJECTION")].RowSpan = 2;

                svElementProperty.AddColumnText("Size", "MODEL_SIZE", 60, CellHorizontalAlignment.Left, false, true, 200);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MODEL_SIZE")].RowSpan = 2;

                // NF Type at index 82 is a second check-box column, but its DataField is not
                // "CHECK", so it stays in the table in both modes and is read like any other cell.
                // The grid ends with 83 columns, or 82 table columns without CHECK.
                svElementProperty.AddColumnCheckBox("NF Type", "NF_TYPE", 60, CellHorizontalAlignment.Center, false, true, "", "", "", false);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("NF_TYPE")].RowSpan = 2;

                // This freezes the check column and Name so the element name stays visible while
                // scrolling the wide constant groups.
                svElementProperty.FrozenColumnCount = 2;

                svElementProperty.RowHeader.Visible = true;
                svElementProperty.SelectionStyle = SelectionStyles.SelectionRenderer;

                // The comparison is written with the operands swapped but visits the same indexes,
                // 0 to 82, as the loops in the other builders.
                for (int i = 0; svElementProperty.Columns.Count > i; i++)
                {
                    svElementProperty.Columns[i].BackColor = Color.White;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Builds the pressure-value grid with a single header row. SpreadToDs starts reading sheet
        /// 2 at row 1, and the numeric Value column is worksheet column 3.
        /// </summary>
        public static void SetSheetView_PressValue(SheetView svPressValue)
        {
            try
            {
                // After clearing, four columns are added, so the table SpreadToDs builds from this
                // grid has three string columns without CHECK or four with it.
                svPressValue.Columns.Clear();
                svPressValue.Rows.Clear();

                svPressValue.RowHeader.Columns.Count = 1;
                // The header renderer is set before the columns are added, as in the other
                // builders, so the new header cells pick it up from the default style.
                svPressValue.ColumnHeader.DefaultStyle.Renderer = new myColumnHeaderRenderer();

                svPressValue.AddColumnCheckBox("", "CHECK", 30, CellHorizontalAlignment.Center, false, true, "", "", "", false);
                svPressValue.ColumnHeader.Cells[0, svPressValue.GetColumnIndex("CHECK")].RowSpan = 2;

                // The Name column's DataField is WATER_TYPE, so the table column is called
                // WATER_TYPE even though the caption reads Name. Code reading dtPressureValue must
                // use the DataField.
                svPressValue.AddColumnText("Name", "WATER_TYPE", 180, CellHorizontalAlignment.Left, false, true, 200);

                // Code is index 2. On comma-decimal systems it is only stripped of commas, because
                // sheet 2 converts dots at index 3 alone.
                svPressValue.AddColumnText("Code", "CODE", 150, CellHorizontalAlignment.Left, false, true, 200);

                // Value is grid and worksheet index 3, the only position on sheet 2 whose dots
                // become commas. For example, "1.25" becomes "1,25" when the configured separator
                // is a comma.
                svPressValue.AddColumnText("Value", "VALUE", 150, CellHorizontalAlignment.Right, false, true, 200);

                svPressValue.RowHeader.Visible = true;
                svPressValue.SelectionStyle = SelectionStyles.SelectionRenderer;

                // The loop colors the four columns white. No columns are frozen on this grid, so
                // the first column scrolls with the rest.
                for (int i = 0; i < svPressValue.Columns.Count; i++)
                {
                    svPressValue.Columns[i].BackColor = Color.White;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Builds the language list grid: a check column plus one name column. Sheet 3 values are
        /// never converted for decimal separators.
        /// </summary>
        public static void SetSheetView_Language(SheetView svLanguage)
        {
            try
            {
                // Clearing first means the language grid always ends with exactly two columns,
                // whatever the sheet held before.
                svLanguage.Columns.Clear();
                svLanguage.Rows.Clear();

                svLanguage.RowHeader.Columns.Count = 1;
                svLanguage.ColumnHeader.DefaultStyle.Renderer = new myColumnHeaderRenderer();

                // With the check column excluded, the language table keeps only the LANGUAGE
                // column, read from worksheet column 1. A blank cell there ends the list.
                svLanguage.AddColumnCheckBox("", "CHECK", 30, CellHorizontalAlignment.Center, false, true, "", "", "", false);
                // LANGUAGE is the only field that reaches the table in the default mode. Because
                // sheet 3 is outside the decimal list, dots in language names survive while commas
                // are still stripped.
                svLanguage.AddColumnText("Language", "LANGUAGE", 200, CellHorizontalAlignment.Left, false, true, 200);

                svLanguage.RowHeader.Visible = true;
                svLanguage.SelectionStyle = SelectionStyles.SelectionRenderer;
                for (int i=0; i < svLanguage.Columns.Count; i++)
                {
                    svLanguage.Columns[i].BackColor = Color.White;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Builds the ion grid. Worksheet columns from dCharge onward are treated as numeric when
        /// decimal separators are adapted.
        /// </summary>
        public static void SetSheetView_IonInfo(SheetView svIonInfo)
        {
            try
            {
                // Clearing before adding means the ion table always has five data columns after
                // CHECK, in the order given below.
                svIonInfo.Columns.Clear();
                svIonInfo.Rows.Clear();

                svIonInfo.RowHeader.Columns.Count = 1;
                svIonInfo.ColumnHeader.DefaultStyle.Renderer = new myColumnHeaderRenderer();

                // The check column is named "CHECK", so SpreadToDs drops it in the default mode,
                // and Ion becomes table column 0.
                svIonInfo.AddColumnCheckBox("", "CHECK", 30, CellHorizontalAlignment.Center, false, true, "", "", "", false);

                // Ion is worksheet column 1, so a blank ion name ends reading of sheet 4 and
                // nothing below it is loaded.
                svIonInfo.AddColumnText("Ion", "ION", 150, CellHorizontalAlignment.Left, false, true, 200);

                // dCharge starts at index 2. It and the next three columns, dMw, PPM and meq / l
                // at 3 to 5, have dots replaced by commas when the configured separator is a
                // comma.
                svIonInfo.AddColumnText("dCharge", "DCHARGE", 150, CellHorizontalAlignment.Right, false, true, 200);

                svIonInfo.AddColumnText("dMw", "DMW", 150, CellHorizontalAlignment.Right, false, true, 200);

                svIonInfo.AddColumnText("PPM", "PPM", 150, CellHorizontalAlignment.Right, false, true, 200);

                // The caption has spaces around the slash, but the DataField is MEQ_I, and that is
                // the name the table column gets.
                svIonInfo.AddColumnText("meq / l", "MEQ_I", 150, CellHorizontalAlignment.Right, false, true, 200);

                svIonInfo.RowHeader.Visible = true;
                svIonInfo.SelectionStyle = SelectionStyles.SelectionRenderer;

                for(int i=0; i < svIonInfo.Columns.Count; i++)
                {
                    svIonInfo.Columns[i].BackColor = Color.White;
                }

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Builds the NF element grid. It has the same layout as SetSheetView_ElementProperty with
        /// Case and Case Define appended at the end, so the two must be kept in step for sheets 1
        /// and 5 to load alike.
        /// </summary>
        public static void SetSheetView_ElementProperty_NF(SheetView svElementProperty)
        {
            try
            {
                // Clearing first keeps the index layout identical to the RO builder: CHECK 0, NAME
                // 1, USE 2, and the groups from 3 to 78.
                svElementProperty.Columns.Clear();
                svElementProperty.Rows.Clear();

                svElementProperty.RowHeader.Columns.Count = 1;
                // Two header rows, as in the RO grid, match the first-data-row offset of 2 that
                // SpreadToDs uses for sheet 5.
                svElementProperty.ColumnHeader.Rows.Count = 2;
                svElementProperty.ColumnHeader.DefaultStyle.Renderer = new myColumnHeaderRenderer();

                // The check column is named "CHECK" here too, so both element tables drop it under
                // the same rule and their remaining columns line up.
                svElementProperty.AddColumnCheckBox("", "CHECK", 30, CellHorizontalAlignment.Center, false, true, "", "", "", false);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CHECK")].RowSpan = 2;

                svElementProperty.AddColumnText("Name", "NAME", 150, CellHorizontalAlignment.Left, false, true, 200);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("NAME")].RowSpan = 2;

                svElementProperty.AddColumnText("Use", "USE", 50, CellHorizontalAlignment.Center, false, true, 200);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("USE")].RowSpan = 2;

                // The property group again occupies indexes 3 to 8. Its span of 6 must match the
                // RO grid so that both tables share the same column positions.
                svElementProperty.AddColumnText("Se(ft2)", "EP_SE", 80, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Test P(psi)", "EP_TEST_PRESS", 80, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Flow(GPM)", "EP_NOMINAL_FLOW", 80, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("NaCl R(%)", "EP_NACI_REJECTION", 80, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("MgSO4 R(%)", "EP_MGSO4_REJECTION", 80, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Max.Feed", "EP_MAX_FEED_FLOW_RATE", 80, CellHorizontalAlignment.Right, false, true, 200);

                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("EP_SE")].ColumnSpan = 6;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("EP_SE")].Value = "Element Property";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_SE")].Value = "Se(ft2)";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_TEST_PRESS")].Value = "Test P(psi)";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_NOMINAL_FLOW")].Value = "Flow(GPM)";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_NACI_REJECTION")].Value = "NaCl R(%)";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_MGSO4_REJECTION")].Value = "MgSO4 R(%)";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("EP_MAX_FEED_FLOW_RATE")].Value = "Max.Feed";

                // The constants occupy indexes 9 to 25, as in the RO grid. The spans that follow
                // are identical, so any change to one grid's groups has to be repeated here.
                svElementProperty.AddColumnText("A0", "CDOE_A0", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("y", "CDOE_Y", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("a", "CDOE_A", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("b", "CDOE_B", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("B0", "CDOE_B0", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("y1", "CDOE_Y1", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("a1", "CDOE_A1", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("y2", "CDOE_Y2", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("a2", "CDOE_A2", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("b2", "CDOE_B2", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("dp coeff.", "CDOE_DP_COEFF", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("dp Alpha", "CDOE_DP_ALPHA", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("U1", "CDOE_U1", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("U2", "CDOE_U2", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("C", "CDOE_C", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Theta", "CDOE_THETA", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Ref_P", "CDOE_REF_P", 90, CellHorizontalAlignment.Right, false, true, 200);

                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CDOE_A0")].ColumnSpan = 17;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CDOE_A0")].Value = "Constants dependent on Element";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_A0")].Value = "A0";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_Y")].Value = "y";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_A")].Value = "a";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_B")].Value = "b";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_B0")].Value = "B0";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_Y1")].Value = "y1";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_A1")].Value = "a1";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_Y2")].Value = "y2";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_A2")].Value = "a2";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_B2")].Value = "b2";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_DP_COEFF")].Value = "dp coeff.";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_DP_ALPHA")].Value = "dp Alpha";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_U1")].Value = "U1";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_U2")].Value = "U2";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_C")].Value = "C";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_THETA")].Value = "Theta";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CDOE_REF_P")].Value = "Ref_P";

                // The ion constants occupy indexes 26 to 46 with the same CBDOE_ DataFields as the
                // RO grid, so code written against either element table finds the same names.
                svElementProperty.AddColumnText("Na", "CBDOE_NA", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("K", "CBDOE_K", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("NH4", "CBDOE_NH4", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Ca", "CBDOE_CA", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Mg", "CBDOE_MG", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Fe", "CBDOE_FE", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Ba", "CBDOE_BA", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Sr", "CBDOE_SR", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Cl", "CBDOE_CL", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("NO3", "CBDOE_NO3", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SO4", "CBDOE_SO4", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("F", "CBDOE_F", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("Br", "CBDOE_BR", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("PO4", "CBDOE_PO4", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SiO2", "CBDOE_SIO2", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("B", "CBDOE_B", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("B(OH)4", "CBDOE_B4", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("B(OH)3", "CBDOE_B3", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("HCO3", "CBDOE_HCO3", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("CO3", "CBDOE_CO3", 90, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("CO2", "CBDOE_CO2", 90, CellHorizontalAlignment.Right, false, true, 200);

                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CBDOE_NA")].ColumnSpan = 21;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CBDOE_NA")].Value = "Const B dependent on Element";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_NA")].Value = "Na";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_K")].Value = "K";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_NH4")].Value = "NH4";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_CA")].Value = "Ca";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_MG")].Value = "Mg";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_FE")].Value = "Fe";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_BA")].Value = "Ba";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_SR")].Value = "Sr";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_CL")].Value = "Cl";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_NO3")].Value = "NO3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_SO4")].Value = "SO4";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_F")].Value = "F";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_BR")].Value = "Br";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_PO4")].Value = "PO4";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_SIO2")].Value = "SiO2";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_B")].Value = "B";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_B4")].Value = "B(OH)4";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_B3")].Value = "B(OH)3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_HCO3")].Value = "HCO3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_CO3")].Value = "CO3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("CBDOE_CO2")].Value = "CO2";

                // The four recovery and flux groups start at 47, 55, 63 and 71, eight columns
                // each, exactly as in the RO grid.
                svElementProperty.AddColumnText("WEW3", "MR_WEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW3", "MR_SUW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW5", "MR_SUW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE3", "MR_TEE3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE5", "MR_TEE5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW3", "MR_SEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW5", "MR_SEW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("RUP1", "MR_RUP1", 60, CellHorizontalAlignment.Right, false, true, 200);

                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MR_WEW3")].ColumnSpan = 8;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MR_WEW3")].Value = "Max. Recovery";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_WEW3")].Value = "WEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_SUW3")].Value = "SUW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_SUW5")].Value = "SUW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_TEE3")].Value = "TEE3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_TEE5")].Value = "TEE5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_SEW3")].Value = "SEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_SEW5")].Value = "SEW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MR_RUP1")].Value = "RUP1";

                svElementProperty.AddColumnText("WEW3", "MF_WEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW3", "MF_SUW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW5", "MF_SUW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE3", "MF_TEE3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE5", "MF_TEE5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW3", "MF_SEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW5", "MF_SEW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("RUP1", "MF_RUP1", 60, CellHorizontalAlignment.Right, false, true, 200);

                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MF_WEW3")].ColumnSpan = 8;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MF_WEW3")].Value = "Max. Flux";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_WEW3")].Value = "WEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_SUW3")].Value = "SUW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_SUW5")].Value = "SUW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_TEE3")].Value = "TEE3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_SEW3")].Value = "SEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_SEW5")].Value = "SEW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MF_RUP1")].Value = "RUP1";

                svElementProperty.AddColumnText("WEW3", "MCR_WEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW3", "MCR_SUW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW5", "MCR_SUW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE3", "MCR_TEE3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE5", "MCR_TEE5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW3", "MCR_SEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW5", "MCR_SEW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("RUP1", "MCR_RUP1", 60, CellHorizontalAlignment.Right, false, true, 200);

                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MCR_WEW3")].ColumnSpan = 8;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MCR_WEW3")].Value = "Min. Conc. Rate";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_WEW3")].Value = "WEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_SUW3")].Value = "SUW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_SUW5")].Value = "SUW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_TEE3")].Value = "TEE3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_SEW3")].Value = "SEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_SEW5")].Value = "SEW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MCR_RUP1")].Value = "RUP1";

                svElementProperty.AddColumnText("WEW3", "MFF_WEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW3", "MFF_SUW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SUW5", "MFF_SUW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE3", "MFF_TEE3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("TEE5", "MFF_TEE5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW3", "MFF_SEW3", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("SEW5", "MFF_SEW5", 60, CellHorizontalAlignment.Right, false, true, 200);
                svElementProperty.AddColumnText("RUP1", "MFF_RUP1", 60, CellHorizontalAlignment.Right, false, true, 200);

                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MFF_WEW3")].ColumnSpan = 8;
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MFF_WEW3")].Value = "Max. Feed. Flow";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_WEW3")].Value = "WEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_SUW3")].Value = "SUW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_SUW5")].Value = "SUW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_TEE3")].Value = "TEE3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_SEW3")].Value = "SEW3";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_SEW5")].Value = "SEW5";
                svElementProperty.ColumnHeader.Cells[1, svElementProperty.GetColumnIndex("MFF_RUP1")].Value = "RUP1";

                // This column is narrower than in the RO grid, but it keeps the same DataField, so
                // both tables share column names up to NF_TYPE.
                svElementProperty.AddColumnText("Max.P", "MAX_FEED_PRESS", 60, CellHorizontalAlignment.Left, false, true, 200);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MAX_FEED_PRESS")].RowSpan = 2;

                // NF R(%) at index 80 and Size at 81 keep their RO DataFields. Because they lie
                // past index 2 on sheet 5, their dots turn into commas on comma-decimal systems.
                svElementProperty.AddColumnText("NF R(%)", "NF_REJECTION", 60, CellHorizontalAlignment.Left, false, true, 200);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("NF_REJECTION")].RowSpan = 2;

                svElementProperty.AddColumnText("Size", "MODEL_SIZE", 40, CellHorizontalAlignment.Left, false, true, 200);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("MODEL_SIZE")].RowSpan = 2;

                // NF Type is index 82 here as well. Its DataField differs from "CHECK", so it is
                // kept in the table in both modes.
                svElementProperty.AddColumnCheckBox("NF Type", "NF_TYPE", 60, CellHorizontalAlignment.Center, false, true, "", "", "", false);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("NF_TYPE")].RowSpan = 2;

                // Case and Case Define exist only in the NF table.
                svElementProperty.AddColumnText("Case", "CASE", 60, CellHorizontalAlignment.Left, false, true, 200);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CASE")].RowSpan = 2;

                // Case Define sits at index 84, the last column, giving the NF grid 85 columns.
                // Because it is past index 2 on sheet 5, dots in its text also become commas when
                // the configured separator is a comma.
                svElementProperty.AddColumnText("Case Define", "CASE_DEFINE", 150, CellHorizontalAlignment.Left, false, true, 200);
                svElementProperty.ColumnHeader.Cells[0, svElementProperty.GetColumnIndex("CASE_DEFINE")].RowSpan = 2;

                // Freezing two columns keeps CHECK and Name in view while scrolling, as in the RO
                // grid.
                svElementProperty.FrozenColumnCount = 2;

                svElementProperty.RowHeader.Visible = true;
                svElementProperty.SelectionStyle = SelectionStyles.SelectionRenderer;
                // The loop covers all 85 columns, including the two NF-only ones added last.
                for (int i = 0; i < svElementProperty.Columns.Count; i++)
                {
                    svElementProperty.Columns[i].BackColor = Color.White;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        #region DB Version
        /// <summary>
        /// Builds the data-version history grid with five header rows. Rows 0 to 3 are explanatory
        /// captions spanning the four data columns, and row 4 holds the real column names.
        /// SpreadToDs starts sheet 6 at row 5 to match.
        /// </summary>
        public static void SetSheetView_DataVersion(SheetView svDataVersion)
        {
            try
            {
                // Clearing first keeps the version grid at five columns, with the check column at
                // index 0.
                svDataVersion.Columns.Clear();
                svDataVersion.Rows.Clear();

                svDataVersion.RowHeader.Columns.Count = 1;
                // The header depth of 5 must stay equal to the row offset used for sheet 6 in
                // SpreadToDs.
                svDataVersion.ColumnHeader.Rows.Count = 5;
                svDataVersion.ColumnHeader.DefaultStyle.Renderer = new myColumnHeaderRenderer();

                // Unlike the other builders, the check column here is left-aligned, and the method
                // later sets no selection style and no visible row header.
                svDataVersion.AddColumnCheckBox("", "CHECK", 30, CellHorizontalAlignment.Left, false, true, "", "", "", false);
                // The check column spans all five header rows, so the captions below start at the
                // DB Version column.
                svDataVersion.ColumnHeader.Cells[0, svDataVersion.GetColumnIndex("CHECK")].RowSpan = 5;

                // DB Version is index 1. Its first data cell is what SpreadToDs copies into
                // Config.EVLAREL_DB_VERSION, and a blank cell in this column ends reading of the
                // version list.
                svDataVersion.AddColumnText("DB Version", "DB_VERSION", 120, CellHorizontalAlignment.Left, false, true, 200);

                // Date is plain text. Sheet 6 is outside the decimal list, so on comma-decimal
                // systems only its commas are stripped and its dots are kept.
                svDataVersion.AddColumnText("Date", "DB_DATE", 80, CellHorizontalAlignment.Left, false, true, 200);

                svDataVersion.AddColumnText("AUTHOR", "DB_AUTHOR", 80, CellHorizontalAlignment.Left, false, true, 200);

                // Change Log is the last column, at index 4. The comma-stripping step ignores
                // column type, so commas inside log text are removed when the configured separator
                // is a comma.
                svDataVersion.AddColumnText("Change Log", "DB_CHANGE_LOG", 700, CellHorizontalAlignment.Left, false, true, 200);

                // Each caption row spans the four data columns from DB Version to Change Log.
                svDataVersion.ColumnHeader.Cells[0, svDataVersion.GetColumnIndex("DB_VERSION")].ColumnSpan = 4;
                // Caption rows 0 to 3 each describe one part of the dotted version format. Each
                // spans four columns starting at index 1, so it ends at Change Log, index 4.
                svDataVersion.ColumnHeader.Cells[0, svDataVersion.GetColumnIndex("DB_VERSION")].Value = "AA.BB.cc.dd.ee : AA.BB 프로그램 버전과 동일";
                svDataVersion.ColumnHeader.Cells[1, svDataVersion.GetColumnIndex("DB_VERSION")].ColumnSpan = 4;
                svDataVersion.ColumnHeader.Cells[1, svDataVersion.GetColumnIndex("DB_VERSION")].Value = "aa.bb.CC.dd.ee : CC 품종의 추가 및 삭제시 누적 증가";
                svDataVersion.ColumnHeader.Cells[2, svDataVersion.GetColumnIndex("DB_VERSION")].ColumnSpan = 4;
                svDataVersion.ColumnHeader.Cells[2, svDataVersion.GetColumnIndex("DB_VERSION")].Value = "aa.bb.cc.DD.ee : DD 데이터베이스 수정시 누적 증가";
                svDataVersion.ColumnHeader.Cells[3, svDataVersion.GetColumnIndex("DB_VERSION")].ColumnSpan = 4;
                svDataVersion.ColumnHeader.Cells[3, svDataVersion.GetColumnIndex("DB_VERSION")].Value = "aa.bb.cc.dd.EE : EE 0번은 배포버전, 1~99는 내부 테스트 버전";

                // Row 4 is the only header row with one caption per column.
                svDataVersion.ColumnHeader.Cells[4, svDataVersion.GetColumnIndex("DB_VERSION")].Value = "DB Version";
                // Date, AUTHOR and Change Log have captions only in row 4. Rows 0 to 3 above them
                // are covered by the spans that start at DB Version.
                svDataVersion.ColumnHeader.Cells[4, svDataVersion.GetColumnIndex("DB_DATE")].Value = "Date";
                svDataVersion.ColumnHeader.Cells[4, svDataVersion.GetColumnIndex("DB_AUTHOR")].Value = "AUTHOR";
                svDataVersion.ColumnHeader.Cells[4, svDataVersion.GetColumnIndex("DB_CHANGE_LOG")].Value = "Change Log";

                // The loop gives the five columns a white background and is the last step, since
                // this grid has no frozen columns.
                for (int i = 0; i < svDataVersion.Columns.Count; i++)
                {
                    svDataVersion.Columns[i].BackColor = Color.White;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        #endregion
        #endregion

        /// <summary>
        /// Opens the reference workbook beside the executable and converts it with SpreadToDs. The
        /// result is null when the file is absent or when the conversion fails, so callers must
        /// check for null. pbCheck decides whether the check-box column is kept in each table.
        /// </summary>
        public static DataSet ExcelFileLoad(FpSpread fpColumnInfo, bool pbCheck)
        {
            // bCheck is only a copy of pbCheck and is passed unchanged to SpreadToDs.
            bool bCheck = false;
            bCheck = pbCheck;
            // Exceptions raised while opening the workbook are rethrown to the caller. Any
            // exception inside SpreadToDs is caught there and becomes a null result instead.
            try
            {
                // A detached spread is used only as a container for the workbook sheets. It is
                // never shown.
                FpSpread fpSpread = new FpSpread();

                // The workbook path is always the application startup folder, not the working
                // directory.
                string szPath = Application.StartupPath + @"\DataFileEditer.xls";
                // FileInfo.Exists is false both for a missing path and for a path that names a
                // directory. In either case the method returns null without opening anything.
                FileInfo fileExist = new FileInfo(szPath);
                if (fileExist.Exists == false)
                {
                    return null;
                }


                // DataOnly loads cell values without formatting, because only Value is read
                // afterwards.
                fpSpread.OpenExcel(szPath, ExcelOpenFlags.DataOnly, "<EXCEL_FILE_PASSWORD>");

                // The new spread's sheets become fpData in SpreadToDs. The caller's fpColumnInfo
                // supplies the column names, so its sheet order must match the workbook's sheet
                // order.
                return SpreadToDs(fpSpread, fpColumnInfo, bCheck);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Converts each worksheet into the DataTable at the same index, with every value stored as
        /// a string. Worksheet i, column-info sheet i and ds.Tables[i] must describe the same data,
        /// so the order of the Add calls below fixes the expected sheet order in the workbook. Any
        /// exception, including a duplicate key or an empty version sheet, makes this return null,
        /// just like a missing file does in ExcelFileLoad.
        /// </summary>
        internal static DataSet SpreadToDs(FpSpread fpData, FpSpread fpColumnInfo, bool bCheck)
        {
            // The tables are created empty. Their columns are added only when the matching
            // worksheet is processed, so a table whose sheet is missing stays without columns.
            DataSet ds = new DataSet();

            DataTable dtWaterType = new DataTable("dtWaterType");
            DataTable dtElementProperty = new DataTable("dtElementProperty");
            DataTable dtPressureValue = new DataTable("dtPressureValue");
            DataTable dtLanguage = new DataTable("dtLanguage");
            DataTable dtIonInfo = new DataTable("dtIonInfo");
            DataTable dtElementPropertyNF = new DataTable("dtElementPropertyNF");
            DataTable dtDBVERSION = new DataTable("dtDBVERSION");

            // The add order is the index contract used by ds.Tables[i] in the loop. Reordering
            // these lines would pour one sheet's data into another table's columns.
            ds.Tables.Add(dtWaterType);
            ds.Tables.Add(dtElementProperty);
            ds.Tables.Add(dtPressureValue);
            ds.Tables.Add(dtLanguage);
            ds.Tables.Add(dtIonInfo);
            ds.Tables.Add(dtElementPropertyNF);
            ds.Tables.Add(dtDBVERSION);
            try
            {
                // The loop runs over the workbook's sheet count, not over the seven tables. A
                // workbook with more sheets than fpColumnInfo or the DataSet would raise an index
                // error and end in a null result.
                for (int i = 0; i < fpData.Sheets.Count; i++) //Worksheet
                {
                    #region DataTable Column Set
                    // Columns come from the grid definitions, not from the workbook. When bCheck
                    // is false the "CHECK" column is left out, so table column 0 is the first real
                    // field.
                    foreach (FarPoint.Win.Spread.Column col in fpColumnInfo.Sheets[i].Columns)
                    {
                        // bCheck is tested per column. In check mode every DataField, including
                        // "CHECK", becomes a column, giving 83 columns on sheet 1 instead of 82.
                        if (bCheck)
                            ds.Tables[i].Columns.Add(col.DataField, typeof(string));
                        else
                        {
                            // The comparison uses the exact DataField, so only columns literally
                            // named "CHECK" are dropped, while sheet 0's "column00" and the
                            // "NF_TYPE" check boxes are kept. A DataField repeated within one grid
                            // would make Columns.Add throw, and the whole load would return null.
                            if (col.DataField != "CHECK")
                                ds.Tables[i].Columns.Add(col.DataField, typeof(string));
                        }
                    }
                    #endregion

                    #region DataTable Row Set

                    // iCount is the first data row of the worksheet, which is the number of header
                    // rows above it. For sheets 0, 1, 5 and 6 it matches the
                    // ColumnHeader.Rows.Count set in the matching SetSheetView method (2, 2, 2,
                    // 5). If a sheet's header depth changes, this table must change with it, or
                    // header captions get read as data.
                    int iCount = 0;
                    // bBreak and szValue are declared inside the sheet loop, so each sheet starts
                    // with the stop flag cleared.
                    bool bBreak = false;
                    string szValue = "";
                    if (i == 0) { iCount = 2; }
                    else if (i == 1) { iCount = 2; }
                    else if (i == 2) { iCount = 1; }
                    else if (i == 3) { iCount = 1; }
                    else if (i == 4) { iCount = 1; }
                    else if (i == 5) { iCount = 2; }
                    else if (i == 6) { iCount = 5; }

                    // j only bounds the loop. The row actually read is iCount, which starts at the
                    // header offset and advances once per accepted row.
                    for (int j = 0; j < fpData.Sheets[i].Rows.Count; j++)  //Worksheet Row
                    {
                        // jValue is the first worksheet column read. Column 0 is skipped when the
                        // check-box column is not part of the table, which keeps xValue in step
                        // with the table columns.
                        int jValue = 0;
                        // xValue counts the table columns filled for the current row and restarts
                        // at 0 for each row.
                        int xValue = 0;
                        if (bCheck)
                        {
                            jValue = 0;
                        }
                        else
                        {
                            jValue = 1;
                        }

                        // NewRow gives a detached row with the table's schema. It is added only
                        // after the whole row has been read, so a row cut short by the break is
                        // discarded rather than half-filled.
                        DataRow dr = ds.Tables[i].NewRow();

                        // Columns are read while the table has room for them, so a spare last
                        // worksheet column beyond the table is skipped, and a workbook saved by the
                        // editor (no spare column) keeps its last column.
                        // y is the worksheet column index, while xValue is the table column index.
                        // The two differ by jValue, so the decimal rules below use worksheet
                        // positions.
                        for (int y = jValue; y < fpData.Sheets[i].Columns.Count && xValue < ds.Tables[i].Columns.Count; y++) //Worksheet Column
                        {
                            // An empty cell in any column other than 1 leaves that table cell as
                            // DBNull, and xValue still advances so later values keep their
                            // positions.
                            if (fpData.Sheets[i].Cells[iCount, y].Value != null)
                            {
                                // Every value is stored as the text returned by its ToString,
                                // matching the string columns created above.
                                szValue = fpData.Sheets[i].Cells[iCount, y].Value.ToString();


                                // For comma-decimal locales, all commas are first stripped as
                                // thousands separators, in every column including text ones. After
                                // that, dots in the listed numeric columns become the decimal
                                // comma. For example, "1,234.5" becomes "1234.5" and then
                                // "1234,5". Sheets 3 and 6 and all columns not listed keep their
                                // dots.
                                if (Config.DecimalSeperator == ",")
                                {
                                    szValue = szValue.Replace(",", "");
                                    // On sheet 0, worksheet columns 4, 5, 7 and 8 are the Min Flux
                                    // Guide, Max Flux Guide, FD and SPI positions in the
                                    // water-type grid, counting the check column as 0.
                                    if (i == 0 && (y == 4 || y == 5 || y == 7 || y == 8))
                                    {
                                        szValue = szValue.Replace(".", ",");
                                    }
                                    else if (i == 1 && y > 2)
                                    {
                                        // On sheet 1, worksheet columns after Use (3 to 82) are
                                        // converted. This covers all numeric groups and also
                                        // Max.Press, NF R(%), Size and NF Type.
                                        szValue = szValue.Replace(".", ",");
                                    }
                                    else if (i == 2 && y == 3)
                                    {
                                        // Sheet 2 converts only worksheet column 3, the Value
                                        // column. Name and Code keep their dots.
                                        szValue = szValue.Replace(".", ",");
                                    }
                                    else if (i == 4 && y > 1)
                                    {
                                        // Sheet 4 converts worksheet columns 2 to 5, from dCharge
                                        // to meq / l, leaving the ion name untouched.
                                        szValue = szValue.Replace(".", ",");
                                    }
                                    else if (i == 5 && y > 2)
                                    {
                                        // Sheet 5 uses the same rule as sheet 1 but reaches column
                                        // 84, so Case and Case Define are included.
                                        szValue = szValue.Replace(".", ",");
                                    }

                                }

                                // With bCheck false and y starting at 1, xValue stays equal to y
                                // minus 1, so worksheet column 3 lands in table column 2. With
                                // bCheck true the two indexes are equal.
                                dr[xValue] = szValue;
                            }
                            else if (y == 1) //값이없으면 행종료
                            {
                                // Only column 1 is tested. A row with a blank name therefore ends
                                // the sheet even if later rows hold data, while a row with a name
                                // but other blank cells is still loaded. With bCheck true, a blank
                                // check cell in column 0 does not stop the row.
                                bBreak = true;
                                break;
                            }

                            xValue++;
                        }
                        // This leaves only the row loop. The outer loop goes on to the next sheet.
                        if (bBreak) break;

                        // iCount advances only for rows that were read in full, so it always
                        // points at the next worksheet row to examine.
                        iCount++;

                        // Rows.Add appends the row. No key exists yet, so duplicate codes are
                        // accepted here and are detected only when the key is set after all sheets
                        // have been read.
                        ds.Tables[i].Rows.Add(dr);

                    }

                    #endregion
                }

                // "column01" becomes the key of the water-type table. The check column of that
                // sheet is "column00", not "CHECK", so it is kept: without bCheck the table's
                // column00 holds the Water Type and column01 the Code; with bCheck, column01 holds
                // the Water Type. Duplicate or empty keys make this assignment throw, so the load
                // returns null instead of a table with ambiguous rows.
                DataColumn[] PrimaryKey = new DataColumn[1];
                // Columns["column01"] looks the column up by name. If sheet 0 was never processed,
                // the table has no such column and the lookup yields null.
                PrimaryKey[0] = ds.Tables["dtWaterType"].Columns["column01"];
                // Setting PrimaryKey also makes the column unique and non-null. Rows that callers
                // add to this table later are held to the same rule.
                ds.Tables["dtWaterType"].PrimaryKey = PrimaryKey;

                // The first version row supplies the program's data version. Column 0 is
                // DB_VERSION when the check column is excluded. When it is included, column 0 is
                // CHECK and is usually empty, so the value is taken from column 1. An empty
                // version sheet has no Rows[0] and ends the load with null.
                if (ds.Tables["dtDBVERSION"].Rows[0][0].ToString() != "") Config.EVLAREL_DB_VERSION = ds.Tables["dtDBVERSION"].Rows[0][0].ToString();
                else Config.EVLAREL_DB_VERSION = ds.Tables["dtDBVERSION"].Rows[0][1].ToString();

                // The returned set has the seven tables in the fixed order, and
                // Config.EVLAREL_DB_VERSION has already been updated by this point.
                return ds;
            }
            catch (Exception)
            {
                // The caught exception is discarded. Callers get only null and cannot tell a
                // missing sheet from a duplicate key or an empty version list.
                return null;
            }
        }
    }
}
