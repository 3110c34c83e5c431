using System;
using System.Data;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Config DataTables and the builders SetDataTable() calls. Every cell is text; numeric cells start
    /// as "0" so they parse, labels sit in column 0. Layouts follow the readers (GDraw, GPrint, GCost,
    /// frmMain, frmResult).
    /// </summary>
    public static partial class Config
    {
        public static DataTable dtArrRec = new DataTable();
        public static DataTable dtArrRes_11 = new DataTable();
        public static DataTable dtArrRes_11_0 = new DataTable();
        public static DataTable dtArrRes_12 = new DataTable();
        public static DataTable dtArrRes_13 = new DataTable();
        public static DataTable dtArrRes_14 = new DataTable();
        public static DataTable dtArrRes_15 = new DataTable();
        public static DataTable dtArrRes_16 = new DataTable();
        public static DataTable dtArrRes_17 = new DataTable();
        public static DataTable dtArrRes_18 = new DataTable();
        public static DataTable dtArrRes_21 = new DataTable();
        public static DataTable dtArrRes_22 = new DataTable();
        public static DataTable dtArrRes_23 = new DataTable();
        public static DataTable dtArrRes_24 = new DataTable();
        public static DataTable dtArrRes_25 = new DataTable();
        public static DataTable dtArrRes_26 = new DataTable();
        public static DataTable dtArrRes_27 = new DataTable();
        public static DataTable dtArrRes_28 = new DataTable();
        public static DataTable dtArray1 = new DataTable();
        public static DataTable dtArray2 = new DataTable();
        public static DataTable dtBase1_0 = new DataTable();
        public static DataTable dtBase1_1 = new DataTable();
        public static DataTable dtBase1_2 = new DataTable();
        public static DataTable dtBase1_3 = new DataTable();
        public static DataTable dtBase1_4 = new DataTable();
        public static DataTable dtBase1_5 = new DataTable();
        public static DataTable dtBase_0 = new DataTable();
        public static DataTable dtBase_1 = new DataTable();
        public static DataTable dtBase_2 = new DataTable();
        public static DataTable dtBase_3 = new DataTable();
        public static DataTable dtBase_4 = new DataTable();
        public static DataTable dtBase_5 = new DataTable();
        // Named: the project file is written with dtCase.WriteXml, which needs a table name.
        public static DataTable dtCase = new DataTable("dtCase");
        public static DataTable dtCaseManageInfo = new DataTable();
        public static DataTable dtCaseTarget = new DataTable();
        public static DataTable dtCase_copy = new DataTable();
        public static DataTable dtCnt = new DataTable();
        public static DataTable dtCost_0 = new DataTable();
        public static DataTable dtERD = new DataTable();
        public static DataTable dtEWMsg = new DataTable();
        public static DataTable dtElementRes_item = new DataTable();
        public static DataTable dtError = new DataTable();
        public static DataTable dtGraph = new DataTable();
        public static DataTable dtHybrid1 = new DataTable();
        public static DataTable dtHybrid1_Init = new DataTable();
        public static DataTable dtHybrid2 = new DataTable();
        public static DataTable dtHybrid2_Init = new DataTable();
        public static DataTable dtIonResTag_0 = new DataTable();
        public static DataTable dtIonResTag_1 = new DataTable();
        public static DataTable dtIonRes_0 = new DataTable();
        public static DataTable dtIonRes_1 = new DataTable();
        public static DataTable dtIon_item = new DataTable();
        public static DataTable dtIons = new DataTable();
        public static DataTable dtIonsP = new DataTable();
        public static DataTable dtIonsPRes = new DataTable();
        public static DataTable dtLESRes = new DataTable();
        public static DataTable dtLanguageCbo = new DataTable();
        public static DataTable dtLesSCRes = new DataTable();
        public static DataTable dtOriHybrid1 = new DataTable();
        public static DataTable dtOriHybrid2 = new DataTable();
        public static DataTable dtP1CapitalCost = new DataTable();
        public static DataTable dtP1ERD = new DataTable();
        public static DataTable dtP1Oper0 = new DataTable();
        public static DataTable dtP1Oper1 = new DataTable();
        // GCost.MCostInputDataCheck tells the chemical tables by these names.
        public static DataTable dtP1Oper2 = new DataTable("dtP1Oper2");
        public static DataTable dtP1Oper3 = new DataTable();
        public static DataTable dtP2CapitalCost = new DataTable();
        public static DataTable dtP2ERD = new DataTable();
        public static DataTable dtP2Oper0 = new DataTable();
        public static DataTable dtP2Oper1 = new DataTable();
        public static DataTable dtP2Oper2 = new DataTable("dtP2Oper2");
        public static DataTable dtP2Oper3 = new DataTable();
        public static DataTable dtPass = new DataTable();
        public static DataTable dtPassRes_0 = new DataTable();
        public static DataTable dtPassRes_1 = new DataTable();
        public static DataTable dtPassRes_2 = new DataTable();
        public static DataTable dtPass_0 = new DataTable();
        public static DataTable dtPopModel = new DataTable();
        public static DataTable dtQuality = new DataTable();
        public static DataTable dtRD_Domain = new DataTable();
        public static DataTable dtRD_Domain_20160120 = new DataTable();
        public static DataTable dtRD_ETC = new DataTable();
        public static DataTable dtRD_Footer = new DataTable();
        public static DataTable dtRD_Header = new DataTable();
        public static DataTable dtRD_P1_Flow = new DataTable();
        public static DataTable dtRD_P1_SysConf = new DataTable();
        public static DataTable dtRD_P2_ArrDetail = new DataTable();
        public static DataTable dtRD_P2_ArrInfo = new DataTable();
        public static DataTable dtRD_P2_ProjDetail = new DataTable();
        public static DataTable dtRD_P3_ArrDetail = new DataTable();
        public static DataTable dtRD_P3_ArrInfo = new DataTable();
        public static DataTable dtRD_P3_ProjDetail = new DataTable();
        public static DataTable dtRD_P4_Water = new DataTable();
        public static DataTable dtRD_P5_Water = new DataTable();
        public static DataTable dtRD_P6_ChemCons = new DataTable();
        public static DataTable dtRD_P6_CostAnal = new DataTable();
        public static DataTable dtRD_P6_EWarning = new DataTable();
        public static DataTable dtRD_P6_SCalc = new DataTable();
        public static DataTable dtRD_P6_SWarning = new DataTable();
        public static DataTable dtResCapital1_0 = new DataTable();
        public static DataTable dtResCapital_0 = new DataTable();
        public static DataTable dtResOper1_0 = new DataTable();
        public static DataTable dtResOper_0 = new DataTable();
        public static DataTable dtResOper_1 = new DataTable();
        public static DataTable dtResOper_2 = new DataTable();
        public static DataTable dtResOper_3 = new DataTable();
        public static DataTable dtResScanUnit = new DataTable();
        public static DataTable dtResTemp1_10 = new DataTable();
        public static DataTable dtResTemp1_11 = new DataTable();
        public static DataTable dtResTemp1_20 = new DataTable();
        public static DataTable dtResTemp1_21 = new DataTable();
        public static DataTable dtResTemp1_30 = new DataTable();
        public static DataTable dtResTemp1_31 = new DataTable();
        public static DataTable dtResTemp1_40 = new DataTable();
        public static DataTable dtResTemp_10 = new DataTable();
        public static DataTable dtResTemp_11 = new DataTable();
        public static DataTable dtResTemp_20 = new DataTable();
        public static DataTable dtResTemp_21 = new DataTable();
        public static DataTable dtResTemp_30 = new DataTable();
        public static DataTable dtResTemp_31 = new DataTable();
        public static DataTable dtResTemp_40 = new DataTable();
        public static DataTable dtScale = new DataTable();
        public static DataTable dtStopWatch = new DataTable();
        public static DataTable dtTemp = new DataTable();
        public static DataTable dtUnit = new DataTable();
        public static DataTable dtUnit_1 = new DataTable();
        public static DataTable dtWaterProfile = new DataTable();
        public static DataTable dtWidth = new DataTable();
        public static DataTable dtpArray = new DataTable();
        public static DataTable dtpArrayRes = new DataTable();
        public static DataTable dtpArrayRes_item = new DataTable();
        public static DataTable dtpElement = new DataTable();
        public static DataTable dtpElementRes = new DataTable();
        public static DataTable dtpElementRes1 = new DataTable();
        public static DataTable dtpElementRes1_item = new DataTable();
        public static DataTable dtpElementRes_item = new DataTable();
        public static DataTable dtpElement_item = new DataTable();
        public static DataTable dtpMain = new DataTable();
        public static DataTable dtpMainRes = new DataTable();
        public static DataTable dtpTmpArray = new DataTable();
        public static DataTable dtpTmpArray_init = new DataTable();
        public static DataTable dtpVessel = new DataTable();
        public static DataTable dtpVesselRes = new DataTable();
        public static DataTable dtpVesselRes_item = new DataTable();

        /// <summary>Adds the text columns prefix0 .. prefix(count - 1).</summary>
        private static void AddColumns(DataTable dt, string prefix, int count)
        {
            for (int i = 0; i < count; i++) dt.Columns.Add(prefix + i.ToString(), typeof(String));
        }

        /// <summary>Adds one row per label: the label in column 0, init in every other column.</summary>
        private static void AddRows(DataTable dt, string[] labels, string init)
        {
            for (int r = 0; r < labels.Length; r++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = labels[r];
                for (int c = 1; c < dt.Columns.Count; c++) dr[c] = init;
                dt.Rows.Add(dr);
            }
        }

        /// <summary>Adds count unlabelled rows with init in every column (column 0 included).</summary>
        private static void AddRows(DataTable dt, int count, string init)
        {
            for (int r = 0; r < count; r++)
            {
                DataRow dr = dt.NewRow();
                for (int c = 0; c < dt.Columns.Count; c++) dr[c] = init;
                dt.Rows.Add(dr);
            }
        }

        /// <summary>Returns a [rows, columns] copy of the table's text.</summary>
        private static string[,] ToArray(DataTable dt, int minRows)
        {
            int r = Math.Max(dt.Rows.Count, minRows);
            string[,] arr = new string[r, dt.Columns.Count];
            for (int i = 0; i < r; i++)
                for (int j = 0; j < dt.Columns.Count; j++)
                    arr[i, j] = i < dt.Rows.Count ? dt.Rows[i][j].ToString() : "";
            return arr;
        }

        /// <summary>
        /// Allocates the working arrays with the size of their source tables (the result run copies
        /// table to array by GetLength). gArrError has room for 100 error rows of dtError.
        /// </summary>
        public static void SetWorkArrays()
        {
            gArrMain = ToArray(dtpMain, 0);
            gArrMainRes = ToArray(dtpMainRes, 0);
            gArrIonsP = ToArray(dtIonsP, 0);
            gArrIons = ToArray(dtIons, 0);
            gArrArrRec = ToArray(dtArrRec, 0);
            gArrLesSCRes = ToArray(dtLesSCRes, 0);
            gArrError = ToArray(dtError, 100);
        }

        /// <summary>
        /// Element sheet of pass 1 stage 1: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_11()
        {
            AddColumns(dtArrRes_11, "COLUMN", 14);
            AddRows(dtArrRes_11, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Spare copy of the element sheet layout (same as dtArrRes_11); kept for SetDataTable.
        /// </summary>
        public static void SetdtArrRes_11_0()
        {
            AddColumns(dtArrRes_11_0, "COLUMN", 14);
            AddRows(dtArrRes_11_0, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 1 stage 2: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_12()
        {
            AddColumns(dtArrRes_12, "COLUMN", 14);
            AddRows(dtArrRes_12, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 1 stage 3: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_13()
        {
            AddColumns(dtArrRes_13, "COLUMN", 14);
            AddRows(dtArrRes_13, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 1 stage 4: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_14()
        {
            AddColumns(dtArrRes_14, "COLUMN", 14);
            AddRows(dtArrRes_14, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 1 stage 5: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_15()
        {
            AddColumns(dtArrRes_15, "COLUMN", 14);
            AddRows(dtArrRes_15, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 1 stage 6: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_16()
        {
            AddColumns(dtArrRes_16, "COLUMN", 14);
            AddRows(dtArrRes_16, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 1 stage 7: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_17()
        {
            AddColumns(dtArrRes_17, "COLUMN", 14);
            AddRows(dtArrRes_17, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 1 stage 8: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_18()
        {
            AddColumns(dtArrRes_18, "COLUMN", 14);
            AddRows(dtArrRes_18, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 2 stage 1: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_21()
        {
            AddColumns(dtArrRes_21, "COLUMN", 14);
            AddRows(dtArrRes_21, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 2 stage 2: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_22()
        {
            AddColumns(dtArrRes_22, "COLUMN", 14);
            AddRows(dtArrRes_22, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 2 stage 3: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_23()
        {
            AddColumns(dtArrRes_23, "COLUMN", 14);
            AddRows(dtArrRes_23, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 2 stage 4: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_24()
        {
            AddColumns(dtArrRes_24, "COLUMN", 14);
            AddRows(dtArrRes_24, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 2 stage 5: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_25()
        {
            AddColumns(dtArrRes_25, "COLUMN", 14);
            AddRows(dtArrRes_25, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 2 stage 6: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_26()
        {
            AddColumns(dtArrRes_26, "COLUMN", 14);
            AddRows(dtArrRes_26, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 2 stage 7: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_27()
        {
            AddColumns(dtArrRes_27, "COLUMN", 14);
            AddRows(dtArrRes_27, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Element sheet of pass 2 stage 8: 16 rows, COLUMN0 label, COLUMN1 unit/vessel row, element columns
        /// from 2 (element i in column i + 1, up to 10 elements), then a spacer column and the total column
        /// (1 + elements + 2), 14 columns in all. Row 9 holds the element numbers; row labels are set by Util.MLanSelRes.
        /// </summary>
        public static void SetdtArrRes_28()
        {
            AddColumns(dtArrRes_28, "COLUMN", 14);
            AddRows(dtArrRes_28, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" }, "0");
        }

        /// <summary>
        /// Cost base values of pass 2: one row, COLUMN0-COLUMN2.
        /// </summary>
        public static void SetdtBase1_0()
        {
            AddColumns(dtBase1_0, "COLUMN", 3);
            AddRows(dtBase1_0, 1, "0");
            // Left empty: GCost.InitializeInputTab puts its default into the empty cell.
            dtBase1_0.Rows[0]["COLUMN2"] = "";
        }

        /// <summary>
        /// Cost base values of pass 2: one row, COLUMN0-COLUMN1.
        /// </summary>
        public static void SetdtBase1_1()
        {
            AddColumns(dtBase1_1, "COLUMN", 2);
            AddRows(dtBase1_1, 1, "0");
            // Left empty: GCost.InitializeInputTab puts its default into the empty cell.
            dtBase1_1.Rows[0]["COLUMN1"] = "";
        }

        /// <summary>
        /// Vessels per stage of pass 2: one row, COLUMN1-COLUMN8 = stages 1-8.
        /// </summary>
        public static void SetdtBase1_2()
        {
            AddColumns(dtBase1_2, "COLUMN", 9);
            AddRows(dtBase1_2, 1, "0");
        }

        /// <summary>
        /// Cost base values of pass 2: two rows, COLUMN1 value (row 1 recovery).
        /// </summary>
        public static void SetdtBase1_3()
        {
            AddColumns(dtBase1_3, "COLUMN", 2);
            AddRows(dtBase1_3, 2, "0");
        }

        /// <summary>
        /// Cost base values of pass 2: two rows, COLUMN1 value (row 0 permeate flow, row 1 feed pressure).
        /// </summary>
        public static void SetdtBase1_4()
        {
            AddColumns(dtBase1_4, "COLUMN", 2);
            AddRows(dtBase1_4, 2, "0");
        }

        /// <summary>
        /// Booster values per stage of pass 2: one row, COLUMN1-COLUMN8 = stages 1-8.
        /// </summary>
        public static void SetdtBase1_5()
        {
            AddColumns(dtBase1_5, "COLUMN", 9);
            AddRows(dtBase1_5, 1, "0");
        }

        /// <summary>
        /// Cost base values of pass 1: one row, COLUMN0-COLUMN2.
        /// </summary>
        public static void SetdtBase_0()
        {
            AddColumns(dtBase_0, "COLUMN", 3);
            AddRows(dtBase_0, 1, "0");
            // Left empty: GCost.InitializeInputTab puts its default into the empty cell.
            dtBase_0.Rows[0]["COLUMN2"] = "";
        }

        /// <summary>
        /// Cost base values of pass 1: one row, COLUMN0-COLUMN1.
        /// </summary>
        public static void SetdtBase_1()
        {
            AddColumns(dtBase_1, "COLUMN", 2);
            AddRows(dtBase_1, 1, "0");
            // Left empty: GCost.InitializeInputTab puts its default into the empty cell.
            dtBase_1.Rows[0]["COLUMN1"] = "";
        }

        /// <summary>
        /// Vessels per stage of pass 1: one row, COLUMN1-COLUMN8 = stages 1-8.
        /// </summary>
        public static void SetdtBase_2()
        {
            AddColumns(dtBase_2, "COLUMN", 9);
            AddRows(dtBase_2, 1, "0");
        }

        /// <summary>
        /// Cost base values of pass 1: two rows, COLUMN1 value (row 1 recovery).
        /// </summary>
        public static void SetdtBase_3()
        {
            AddColumns(dtBase_3, "COLUMN", 2);
            AddRows(dtBase_3, 2, "0");
        }

        /// <summary>
        /// Cost base values of pass 1: two rows, COLUMN1 value (row 0 permeate flow, row 1 feed pressure).
        /// </summary>
        public static void SetdtBase_4()
        {
            AddColumns(dtBase_4, "COLUMN", 2);
            AddRows(dtBase_4, 2, "0");
        }

        /// <summary>
        /// Booster values per stage of pass 1: one row, COLUMN1-COLUMN8 = stages 1-8.
        /// </summary>
        public static void SetdtBase_5()
        {
            AddColumns(dtBase_5, "COLUMN", 9);
            AddRows(dtBase_5, 1, "0");
        }

        /// <summary>
        /// Case target list (not read).
        /// </summary>
        public static void SetdtCaseTarget()
        {
            dtCaseTarget.Columns.Add("COLUMN0", typeof(String));
            dtCaseTarget.Columns.Add("COLUMN1", typeof(String));
        }

        /// <summary>
        /// Case list of the case combo: SEQ (case number), VALUE (case name), CHK ("Y" once the case data is stored).
        /// </summary>
        public static void SetdtCnt()
        {
            dtCnt.Columns.Add("SEQ", typeof(int));
            dtCnt.Columns.Add("VALUE", typeof(String));
            dtCnt.Columns.Add("CHK", typeof(String));
            dtCnt.Rows.Add(1, "Case1", "N");
        }

        /// <summary>
        /// Cost summary: COLUMN0 item, COLUMN1-COLUMN3 values; rows ERD 1, ERD 2, capital, operating.
        /// </summary>
        public static void SetdtCost_0()
        {
            AddColumns(dtCost_0, "COLUMN", 4);
            AddRows(dtCost_0, new string[] { "ERD 1", "ERD 2", "Capital Cost", "Operating Cost" }, "0");
        }

        /// <summary>
        /// Pump energy copied into the cost summary, in kWh per m3 of product: row 0 power, row 1 specific energy
        /// (net of the energy recovery device); COLUMN0 pass 1, COLUMN1 pass 2, COLUMN2 total.
        /// </summary>
        public static void SetdtERD()
        {
            AddColumns(dtERD, "COLUMN", 3);
            AddRows(dtERD, 2, "0");
        }

        /// <summary>
        /// Engineering/scaling warnings: 26 rows x 6 columns. COLUMN0 message, COLUMN1 value, COLUMN2 unit, COLUMN3 element
        /// model, COLUMN4 location text, COLUMN5 flag ("1" = active; rows 0/1 hold the error/warning counts). Rows 2-6 pass-1
        /// and 7-11 pass-2 element limits (feed flow, recovery, pressure, flux, concentrate flow), 12-18 pass-1 and 19-25
        /// pass-2 scaling. Safe to call again: the rows are cleared and rebuilt, the columns added once.
        /// </summary>
        public static void SetdtEWMsg()
        {
            if (dtEWMsg.Columns.Count == 0) AddColumns(dtEWMsg, "COLUMN", 6);
            dtEWMsg.Rows.Clear();
            for (int i = 0; i <= 25; i++) dtEWMsg.Rows.Add(new object[] { "", "", "", "", "", "0" });
        }

        /// <summary>
        /// Item list of the element result sheet (not read by name).
        /// </summary>
        public static void SetdtElementRes_item()
        {
            dtElementRes_item.Columns.Add("ITEM", typeof(String));
            dtElementRes_item.Columns.Add("UNIT", typeof(String));
        }

        /// <summary>
        /// Calculation errors, one row per error (COLUMN0 code, COLUMN1 message, COLUMN2 value).
        /// </summary>
        public static void SetdtError()
        {
            dtError.Columns.Add("COLUMN0", typeof(String));
            dtError.Columns.Add("COLUMN1", typeof(String));
            dtError.Columns.Add("COLUMN2", typeof(String));
        }

        /// <summary>
        /// Unrounded twin of dtIonRes_0 (same layout).
        /// </summary>
        public static void SetdtIonResTag_0()
        {
            AddColumns(dtIonResTag_0, "COLUMN", 15);
            AddRows(dtIonResTag_0, new string[] { "Feed", "Permeate", "Concentrate" }, "0");
        }

        /// <summary>
        /// Unrounded twin of dtIonRes_1 (same layout).
        /// </summary>
        public static void SetdtIonResTag_1()
        {
            AddColumns(dtIonResTag_1, "COLUMN", 18);
            AddRows(dtIonResTag_1, new string[] { "Feed", "Permeate", "Concentrate" }, "0");
        }

        /// <summary>
        /// Ion result sheet 1: rows 0-2 = feed, permeate, concentrate; COLUMN2-COLUMN14 = ions 0-12 (Na ... PO4).
        /// </summary>
        public static void SetdtIonRes_0()
        {
            AddColumns(dtIonRes_0, "COLUMN", 15);
            AddRows(dtIonRes_0, new string[] { "False", "False", "False" }, "0");
            for (int r = 0; r < 3; r++) dtIonRes_0.Rows[r][1] = new string[] { "Feed", "Permeate", "Concentrate" }[r]; // COLUMN0 = the row's check box (frmResult)
        }

        /// <summary>
        /// Ion result sheet 2: rows 0-2 = feed, permeate, concentrate; COLUMN2-COLUMN17 = source rows 13-28
        /// (SiO2 ... Hardness, pressure, flow, TDS, temperature, pH, osmotic pressure); COLUMN11 = TDS, COLUMN16 = hardness.
        /// </summary>
        public static void SetdtIonRes_1()
        {
            AddColumns(dtIonRes_1, "COLUMN", 18);
            AddRows(dtIonRes_1, new string[] { "False", "False", "False" }, "0");
            for (int r = 0; r < 3; r++) dtIonRes_1.Rows[r][1] = new string[] { "Feed", "Permeate", "Concentrate" }[r]; // COLUMN0 = the row's check box (frmResult)
        }

        /// <summary>
        /// Ion item list (not read).
        /// </summary>
        public static void SetdtIon_item()
        {
            dtIon_item.Columns.Add("ION", typeof(String));
            dtIon_item.Columns.Add("UNIT", typeof(String));
        }

        /// <summary>
        /// Concentrate scaling shown on the result screen: COLUMN0 label, COLUMN1 value. Rows 0-6 = dtpMainRes rows 13-19
        /// (LSI, S&DSI, CaSO4, BaSO4, SrSO4, CaF2, SiO2 %), row 7 = concentrate pH.
        /// </summary>
        public static void SetdtLESRes()
        {
            AddColumns(dtLESRes, "COLUMN", 2);
            AddRows(dtLESRes, new string[] { "LSI", "S&DSI", "CaSO4 %", "BaSO4 %", "SrSO4 %", "CaF2 %", "SiO2 %", "pH" }, "0");
        }

        /// <summary>
        /// Scaling calculation sheet (copied to and from gArrLesSCRes): 13 rows as dtScale; column 0 label,
        /// columns 1-3 pass 1 raw feed / adjusted feed / concentrate, 4-6 the same for pass 2.
        /// </summary>
        public static void SetdtLesSCRes()
        {
            AddColumns(dtLesSCRes, "COLUMN", 7);
            AddRows(dtLesSCRes, new string[] { "pH", "LSI", "SDSI", "I/S", "TDS(mg/l)", "HCO3", "CO3", "CO2", "CaSO4 %", "BaSO4 %", "SrSO4 %", "CaF2 %", "SiO2 %" }, "0");
        }

        /// <summary>
        /// Original hybrid-1 grid kept by the hybrid screen; same columns as dtHybrid1.
        /// </summary>
        public static void SetdtOriHybrid1()
        {
            dtOriHybrid1.Columns.Add("HYBRID1", typeof(String));
            dtOriHybrid1.Columns.Add("ARRAY1", typeof(String));
            dtOriHybrid1.Columns.Add("ARRAY2", typeof(String));
            dtOriHybrid1.Columns.Add("ARRAY3", typeof(String));
            dtOriHybrid1.Columns.Add("ARRAY4", typeof(String));
            dtOriHybrid1.Columns.Add("ARRAY5", typeof(String));
            dtOriHybrid1.Columns.Add("ARRAY6", typeof(String));
            dtOriHybrid1.Columns.Add("ARRAY7", typeof(String));
            dtOriHybrid1.Columns.Add("ARRAY8", typeof(String));
            dtOriHybrid1.Columns.Add("ARRAY9", typeof(String));
        }

        /// <summary>
        /// Original hybrid-2 grid kept by the hybrid screen; same columns as dtHybrid2.
        /// </summary>
        public static void SetdtOriHybrid2()
        {
            dtOriHybrid2.Columns.Add("HYBRID2", typeof(String));
            dtOriHybrid2.Columns.Add("ARRAY1", typeof(String));
            dtOriHybrid2.Columns.Add("ARRAY2", typeof(String));
            dtOriHybrid2.Columns.Add("ARRAY3", typeof(String));
            dtOriHybrid2.Columns.Add("ARRAY4", typeof(String));
            dtOriHybrid2.Columns.Add("ARRAY5", typeof(String));
            dtOriHybrid2.Columns.Add("ARRAY6", typeof(String));
            dtOriHybrid2.Columns.Add("ARRAY7", typeof(String));
            dtOriHybrid2.Columns.Add("ARRAY8", typeof(String));
            dtOriHybrid2.Columns.Add("ARRAY9", typeof(String));
        }

        /// <summary>
        /// Pass-1 capital cost inputs: COLUMN0 item (labels set by GCost from COST.SS2C01-03), COLUMN1 value; rows membrane,
        /// vessel, skid and plant life.
        /// </summary>
        public static void SetdtP1CapitalCost()
        {
            AddColumns(dtP1CapitalCost, "COLUMN", 2);
            AddRows(dtP1CapitalCost, new string[] { "Membrane", "Vessel", "Skid", "Plant Life" }, "0");
            // Left empty: GCost.InitializeInputTab puts its default into the empty cell.
            dtP1CapitalCost.Rows[3]["COLUMN1"] = "";
        }

        /// <summary>
        /// Pass-1 operating cost, energy rows: COLUMN0 enable flag ("True" = on), COLUMN1 item (COST.SS0P01-08), COLUMN2-COLUMN5 values.
        /// </summary>
        public static void SetdtP1Oper0()
        {
            AddColumns(dtP1Oper0, "COLUMN", 6);
            AddRows(dtP1Oper0, 8, "0");
        }

        /// <summary>
        /// Pass-1 operating cost, cleaning chemicals: COLUMN0 enable flag ("True" = on), COLUMN1 item, COLUMN2-COLUMN6 values.
        /// </summary>
        public static void SetdtP1Oper1()
        {
            AddColumns(dtP1Oper1, "COLUMN", 7);
            AddRows(dtP1Oper1, 3, "0");
        }

        /// <summary>
        /// Pass-1 operating cost, dosing chemicals: COLUMN0 enable flag ("True" = on), COLUMN1 item, COLUMN2-COLUMN4 values, COLUMN5 text.
        /// </summary>
        public static void SetdtP1Oper2()
        {
            AddColumns(dtP1Oper2, "COLUMN", 6);
            AddRows(dtP1Oper2, 3, "0");
        }

        /// <summary>
        /// Pass-1 membrane replacement: COLUMN0 item (COST.SS3C01-02), COLUMN1 value (row 0 replacement %/yr, row 1 rate).
        /// </summary>
        public static void SetdtP1Oper3()
        {
            AddColumns(dtP1Oper3, "COLUMN", 2);
            AddRows(dtP1Oper3, new string[] { "Membrane Replacement", "Replacement Rate", "2" }, "0");
            // Left empty: GCost.InitializeInputTab puts its default into the empty cell.
            dtP1Oper3.Rows[1]["COLUMN1"] = "";
        }

        /// <summary>
        /// Pass-2 capital cost inputs: COLUMN0 item (labels set by GCost from COST.SS2C01-03), COLUMN1 value; rows membrane,
        /// vessel, skid and plant life.
        /// </summary>
        public static void SetdtP2CapitalCost()
        {
            AddColumns(dtP2CapitalCost, "COLUMN", 2);
            AddRows(dtP2CapitalCost, new string[] { "Membrane", "Vessel", "Skid", "Plant Life" }, "0");
            // Left empty: GCost.InitializeInputTab puts its default into the empty cell.
            dtP2CapitalCost.Rows[3]["COLUMN1"] = "";
        }

        /// <summary>
        /// Pass-2 operating cost, energy rows: COLUMN0 enable flag ("True" = on), COLUMN1 item (COST.SS0P01-08), COLUMN2-COLUMN5 values.
        /// </summary>
        public static void SetdtP2Oper0()
        {
            AddColumns(dtP2Oper0, "COLUMN", 6);
            AddRows(dtP2Oper0, 8, "0");
        }

        /// <summary>
        /// Pass-2 operating cost, cleaning chemicals: COLUMN0 enable flag ("True" = on), COLUMN1 item, COLUMN2-COLUMN6 values.
        /// </summary>
        public static void SetdtP2Oper1()
        {
            AddColumns(dtP2Oper1, "COLUMN", 7);
            AddRows(dtP2Oper1, 3, "0");
        }

        /// <summary>
        /// Pass-2 operating cost, dosing chemicals: COLUMN0 enable flag ("True" = on), COLUMN1 item, COLUMN2-COLUMN4 values, COLUMN5 text.
        /// </summary>
        public static void SetdtP2Oper2()
        {
            AddColumns(dtP2Oper2, "COLUMN", 6);
            AddRows(dtP2Oper2, 3, "0");
        }

        /// <summary>
        /// Pass-2 membrane replacement: COLUMN0 item (COST.SS3C01-02), COLUMN1 value (row 0 replacement %/yr, row 1 rate).
        /// </summary>
        public static void SetdtP2Oper3()
        {
            AddColumns(dtP2Oper3, "COLUMN", 2);
            AddRows(dtP2Oper3, new string[] { "Membrane Replacement", "Replacement Rate", "2" }, "0");
            // Left empty: GCost.InitializeInputTab puts its default into the empty cell.
            dtP2Oper3.Rows[1]["COLUMN1"] = "";
        }

        /// <summary>
        /// Pass summary shown in the footer of the pass result sheet: one row x 17 columns (COLUMN0-COLUMN16).
        /// </summary>
        public static void SetdtPassRes_0()
        {
            AddColumns(dtPassRes_0, "COLUMN", 17);
            AddRows(dtPassRes_0, 1, "0");
        }

        /// <summary>
        /// Stage rows of pass 1, added by GDraw.MResSheetSet with 17 values each (COLUMN0-COLUMN16).
        /// </summary>
        public static void SetdtPassRes_1()
        {
            dtPassRes_1.Columns.Add("COLUMN0", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN1", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN2", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN3", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN4", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN5", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN6", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN7", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN8", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN9", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN10", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN11", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN12", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN13", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN14", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN15", typeof(String));
            dtPassRes_1.Columns.Add("COLUMN16", typeof(String));
        }

        /// <summary>
        /// Stage rows of pass 2, added by GDraw.MResSheetSet with 17 values each (COLUMN0-COLUMN16).
        /// </summary>
        public static void SetdtPassRes_2()
        {
            dtPassRes_2.Columns.Add("COLUMN0", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN1", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN2", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN3", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN4", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN5", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN6", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN7", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN8", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN9", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN10", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN11", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN12", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN13", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN14", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN15", typeof(String));
            dtPassRes_2.Columns.Add("COLUMN16", typeof(String));
        }

        /// <summary>
        /// Copy of the pass table layout (not read).
        /// </summary>
        public static void SetdtPass_0()
        {
            dtPass_0.Columns.Add("ITEM", typeof(String));
            dtPass_0.Columns.Add("PASS1", typeof(String));
            dtPass_0.Columns.Add("PASS2", typeof(String));
            dtPass_0.Columns.Add("UNIT", typeof(String));
            dtPass_0.Columns.Add("P1_GPM", typeof(String));
            dtPass_0.Columns.Add("P2_GPM", typeof(String));
        }

        /// <summary>
        /// Element models for the model picker: column00-column25 (0-6 element property columns, 7-22 property
        /// columns 8-24 without 23, column25 model size) plus virtual02-virtual04 (unformatted area, pressure, flow).
        /// </summary>
        public static void SetdtPopModel()
        {
            for (int i = 0; i <= 25; i++) dtPopModel.Columns.Add("column" + i.ToString("00"), typeof(String));
            dtPopModel.Columns.Add("virtual02", typeof(String));
            dtPopModel.Columns.Add("virtual03", typeof(String));
            dtPopModel.Columns.Add("virtual04", typeof(String));
        }

        /// <summary>
        /// Report captions (ID, Value; Value is translated through Comm.GetDomain).
        /// </summary>
        public static void SetdtRD_Domain()
        {
            dtRD_Domain.Columns.Add("ID", typeof(String));
            dtRD_Domain.Columns.Add("Value", typeof(String));
        }

        /// <summary>
        /// Earlier caption table (not read).
        /// </summary>
        public static void SetdtRD_Domain_20160120()
        {
            dtRD_Domain_20160120.Columns.Add("ID", typeof(String));
            dtRD_Domain_20160120.Columns.Add("Value", typeof(String));
        }

        /// <summary>
        /// Report key/value pairs added by GPrint (ID, VALUE).
        /// </summary>
        public static void SetdtRD_ETC()
        {
            dtRD_ETC.Columns.Add("ID", typeof(String));
            dtRD_ETC.Columns.Add("VALUE", typeof(String));
        }

        /// <summary>
        /// Report footer texts (ID, Value; Value is translated through Comm.GetDomain).
        /// </summary>
        public static void SetdtRD_Footer()
        {
            dtRD_Footer.Columns.Add("ID", typeof(String));
            dtRD_Footer.Columns.Add("Value", typeof(String));
        }

        /// <summary>
        /// Report header: five key/value rows added by GPrint (ID, VALUE).
        /// </summary>
        public static void SetdtRD_Header()
        {
            dtRD_Header.Columns.Add("ID", typeof(String));
            dtRD_Header.Columns.Add("VALUE", typeof(String));
        }

        /// <summary>
        /// Report page 1 flow lines, 4 columns.
        /// </summary>
        public static void SetdtRD_P1_Flow()
        {
            dtRD_P1_Flow.Columns.Add("COLUMN0", typeof(String));
            dtRD_P1_Flow.Columns.Add("COLUMN1", typeof(String));
            dtRD_P1_Flow.Columns.Add("COLUMN2", typeof(String));
            dtRD_P1_Flow.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Report page 1 system configuration, 4 columns.
        /// </summary>
        public static void SetdtRD_P1_SysConf()
        {
            dtRD_P1_SysConf.Columns.Add("COLUMN0", typeof(String));
            dtRD_P1_SysConf.Columns.Add("COLUMN1", typeof(String));
            dtRD_P1_SysConf.Columns.Add("COLUMN2", typeof(String));
            dtRD_P1_SysConf.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Report page 2 array/element details, 12 columns.
        /// </summary>
        public static void SetdtRD_P2_ArrDetail()
        {
            dtRD_P2_ArrDetail.Columns.Add("COLUMN0", typeof(String));
            dtRD_P2_ArrDetail.Columns.Add("COLUMN1", typeof(String));
            dtRD_P2_ArrDetail.Columns.Add("COLUMN2", typeof(String));
            dtRD_P2_ArrDetail.Columns.Add("COLUMN3", typeof(String));
            dtRD_P2_ArrDetail.Columns.Add("COLUMN4", typeof(String));
            dtRD_P2_ArrDetail.Columns.Add("COLUMN5", typeof(String));
            dtRD_P2_ArrDetail.Columns.Add("COLUMN6", typeof(String));
            dtRD_P2_ArrDetail.Columns.Add("COLUMN7", typeof(String));
            dtRD_P2_ArrDetail.Columns.Add("COLUMN8", typeof(String));
            dtRD_P2_ArrDetail.Columns.Add("COLUMN9", typeof(String));
            dtRD_P2_ArrDetail.Columns.Add("COLUMN10", typeof(String));
            dtRD_P2_ArrDetail.Columns.Add("COLUMN11", typeof(String));
        }

        /// <summary>
        /// Report page 2 array information, 6 columns.
        /// </summary>
        public static void SetdtRD_P2_ArrInfo()
        {
            dtRD_P2_ArrInfo.Columns.Add("COLUMN0", typeof(String));
            dtRD_P2_ArrInfo.Columns.Add("COLUMN1", typeof(String));
            dtRD_P2_ArrInfo.Columns.Add("COLUMN2", typeof(String));
            dtRD_P2_ArrInfo.Columns.Add("COLUMN3", typeof(String));
            dtRD_P2_ArrInfo.Columns.Add("COLUMN4", typeof(String));
            dtRD_P2_ArrInfo.Columns.Add("COLUMN5", typeof(String));
        }

        /// <summary>
        /// Report page 2 project details, 6 columns.
        /// </summary>
        public static void SetdtRD_P2_ProjDetail()
        {
            dtRD_P2_ProjDetail.Columns.Add("COLUMN0", typeof(String));
            dtRD_P2_ProjDetail.Columns.Add("COLUMN1", typeof(String));
            dtRD_P2_ProjDetail.Columns.Add("COLUMN2", typeof(String));
            dtRD_P2_ProjDetail.Columns.Add("COLUMN3", typeof(String));
            dtRD_P2_ProjDetail.Columns.Add("COLUMN4", typeof(String));
            dtRD_P2_ProjDetail.Columns.Add("COLUMN5", typeof(String));
        }

        /// <summary>
        /// Report page 3 (pass 2) array/element details, 12 columns.
        /// </summary>
        public static void SetdtRD_P3_ArrDetail()
        {
            dtRD_P3_ArrDetail.Columns.Add("COLUMN0", typeof(String));
            dtRD_P3_ArrDetail.Columns.Add("COLUMN1", typeof(String));
            dtRD_P3_ArrDetail.Columns.Add("COLUMN2", typeof(String));
            dtRD_P3_ArrDetail.Columns.Add("COLUMN3", typeof(String));
            dtRD_P3_ArrDetail.Columns.Add("COLUMN4", typeof(String));
            dtRD_P3_ArrDetail.Columns.Add("COLUMN5", typeof(String));
            dtRD_P3_ArrDetail.Columns.Add("COLUMN6", typeof(String));
            dtRD_P3_ArrDetail.Columns.Add("COLUMN7", typeof(String));
            dtRD_P3_ArrDetail.Columns.Add("COLUMN8", typeof(String));
            dtRD_P3_ArrDetail.Columns.Add("COLUMN9", typeof(String));
            dtRD_P3_ArrDetail.Columns.Add("COLUMN10", typeof(String));
            dtRD_P3_ArrDetail.Columns.Add("COLUMN11", typeof(String));
        }

        /// <summary>
        /// Report page 3 (pass 2) array information, 6 columns.
        /// </summary>
        public static void SetdtRD_P3_ArrInfo()
        {
            dtRD_P3_ArrInfo.Columns.Add("COLUMN0", typeof(String));
            dtRD_P3_ArrInfo.Columns.Add("COLUMN1", typeof(String));
            dtRD_P3_ArrInfo.Columns.Add("COLUMN2", typeof(String));
            dtRD_P3_ArrInfo.Columns.Add("COLUMN3", typeof(String));
            dtRD_P3_ArrInfo.Columns.Add("COLUMN4", typeof(String));
            dtRD_P3_ArrInfo.Columns.Add("COLUMN5", typeof(String));
        }

        /// <summary>
        /// Report page 3 (pass 2) project details, 6 columns.
        /// </summary>
        public static void SetdtRD_P3_ProjDetail()
        {
            dtRD_P3_ProjDetail.Columns.Add("COLUMN0", typeof(String));
            dtRD_P3_ProjDetail.Columns.Add("COLUMN1", typeof(String));
            dtRD_P3_ProjDetail.Columns.Add("COLUMN2", typeof(String));
            dtRD_P3_ProjDetail.Columns.Add("COLUMN3", typeof(String));
            dtRD_P3_ProjDetail.Columns.Add("COLUMN4", typeof(String));
            dtRD_P3_ProjDetail.Columns.Add("COLUMN5", typeof(String));
        }

        /// <summary>
        /// Report page 4 water analysis (pass 1), 23 columns.
        /// </summary>
        public static void SetdtRD_P4_Water()
        {
            dtRD_P4_Water.Columns.Add("COLUMN0", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN1", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN2", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN3", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN4", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN5", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN6", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN7", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN8", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN9", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN10", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN11", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN12", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN13", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN14", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN15", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN16", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN17", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN18", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN19", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN20", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN21", typeof(String));
            dtRD_P4_Water.Columns.Add("COLUMN22", typeof(String));
        }

        /// <summary>
        /// Report page 5 water analysis (pass 2), 23 columns.
        /// </summary>
        public static void SetdtRD_P5_Water()
        {
            dtRD_P5_Water.Columns.Add("COLUMN0", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN1", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN2", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN3", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN4", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN5", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN6", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN7", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN8", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN9", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN10", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN11", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN12", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN13", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN14", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN15", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN16", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN17", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN18", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN19", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN20", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN21", typeof(String));
            dtRD_P5_Water.Columns.Add("COLUMN22", typeof(String));
        }

        /// <summary>
        /// Report page 6 chemical consumption.
        /// </summary>
        public static void SetdtRD_P6_ChemCons()
        {
            dtRD_P6_ChemCons.Columns.Add("COLUMN0", typeof(String));
            dtRD_P6_ChemCons.Columns.Add("COLUMN1", typeof(String));
        }

        /// <summary>
        /// Report page 6 cost analysis: label + 3 values.
        /// </summary>
        public static void SetdtRD_P6_CostAnal()
        {
            dtRD_P6_CostAnal.Columns.Add("COLUMN0", typeof(String));
            dtRD_P6_CostAnal.Columns.Add("COLUMN1", typeof(String));
            dtRD_P6_CostAnal.Columns.Add("COLUMN2", typeof(String));
            dtRD_P6_CostAnal.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Report page 6 engineering warnings, one text column.
        /// </summary>
        public static void SetdtRD_P6_EWarning()
        {
            dtRD_P6_EWarning.Columns.Add("COLUMN0", typeof(String));
        }

        /// <summary>
        /// Report page 6 scaling calculation: label + 6 values.
        /// </summary>
        public static void SetdtRD_P6_SCalc()
        {
            dtRD_P6_SCalc.Columns.Add("COLUMN0", typeof(String));
            dtRD_P6_SCalc.Columns.Add("COLUMN1", typeof(String));
            dtRD_P6_SCalc.Columns.Add("COLUMN2", typeof(String));
            dtRD_P6_SCalc.Columns.Add("COLUMN3", typeof(String));
            dtRD_P6_SCalc.Columns.Add("COLUMN4", typeof(String));
            dtRD_P6_SCalc.Columns.Add("COLUMN5", typeof(String));
            dtRD_P6_SCalc.Columns.Add("COLUMN6", typeof(String));
        }

        /// <summary>
        /// Report page 6 scaling warnings, one text column.
        /// </summary>
        public static void SetdtRD_P6_SWarning()
        {
            dtRD_P6_SWarning.Columns.Add("COLUMN0", typeof(String));
        }

        /// <summary>
        /// Capital cost result of pass 2: COLUMN0 item, COLUMN1-COLUMN3 values; rows membrane, vessel, skid.
        /// </summary>
        public static void SetdtResCapital1_0()
        {
            AddColumns(dtResCapital1_0, "COLUMN", 4);
            AddRows(dtResCapital1_0, new string[] { "Membrane", "Vessel", "Skid" }, "0");
        }

        /// <summary>
        /// Capital cost result of pass 1: COLUMN0 item, COLUMN1-COLUMN3 values; rows membrane, vessel, skid.
        /// </summary>
        public static void SetdtResCapital_0()
        {
            AddColumns(dtResCapital_0, "COLUMN", 4);
            AddRows(dtResCapital_0, new string[] { "Membrane", "Vessel", "Skid" }, "0");
        }

        /// <summary>
        /// Operating cost result rows added by GCost: COLUMN0 item, COLUMN1-COLUMN3 values (last row = total).
        /// </summary>
        public static void SetdtResOper1_0()
        {
            dtResOper1_0.Columns.Add("COLUMN0", typeof(String));
            dtResOper1_0.Columns.Add("COLUMN1", typeof(String));
            dtResOper1_0.Columns.Add("COLUMN2", typeof(String));
            dtResOper1_0.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Operating cost result rows added by GCost: COLUMN0 item, COLUMN1-COLUMN3 values (last row = total).
        /// </summary>
        public static void SetdtResOper_0()
        {
            dtResOper_0.Columns.Add("COLUMN0", typeof(String));
            dtResOper_0.Columns.Add("COLUMN1", typeof(String));
            dtResOper_0.Columns.Add("COLUMN2", typeof(String));
            dtResOper_0.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Operating cost result rows added by GCost: COLUMN0 item, COLUMN1-COLUMN3 values (last row = total).
        /// </summary>
        public static void SetdtResOper_1()
        {
            dtResOper_1.Columns.Add("COLUMN0", typeof(String));
            dtResOper_1.Columns.Add("COLUMN1", typeof(String));
            dtResOper_1.Columns.Add("COLUMN2", typeof(String));
            dtResOper_1.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Operating cost result rows added by GCost: COLUMN0 item, COLUMN1-COLUMN3 values (last row = total).
        /// </summary>
        public static void SetdtResOper_2()
        {
            dtResOper_2.Columns.Add("COLUMN0", typeof(String));
            dtResOper_2.Columns.Add("COLUMN1", typeof(String));
            dtResOper_2.Columns.Add("COLUMN2", typeof(String));
            dtResOper_2.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Operating cost result rows added by GCost: COLUMN0 item, COLUMN1-COLUMN3 values (last row = total).
        /// </summary>
        public static void SetdtResOper_3()
        {
            dtResOper_3.Columns.Add("COLUMN0", typeof(String));
            dtResOper_3.Columns.Add("COLUMN1", typeof(String));
            dtResOper_3.Columns.Add("COLUMN2", typeof(String));
            dtResOper_3.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Ion unit choices of the result screen (index used by GGlobalFunc.GIonUnitSetValue): CODE, CODE_NAME.
        /// </summary>
        public static void SetdtResScanUnit()
        {
            dtResScanUnit.Columns.Add("CODE", typeof(String));
            dtResScanUnit.Columns.Add("CODE_NAME", typeof(String));
            dtResScanUnit.Rows.Add("0", "mg/l");
            dtResScanUnit.Rows.Add("1", "ppm as CaCO3");
            dtResScanUnit.Rows.Add("2", "meq/l");
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp1_10()
        {
            dtResTemp1_10.Columns.Add("COLUMN0", typeof(String));
            dtResTemp1_10.Columns.Add("COLUMN1", typeof(String));
            dtResTemp1_10.Columns.Add("COLUMN2", typeof(String));
            dtResTemp1_10.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp1_11()
        {
            dtResTemp1_11.Columns.Add("COLUMN0", typeof(String));
            dtResTemp1_11.Columns.Add("COLUMN1", typeof(String));
            dtResTemp1_11.Columns.Add("COLUMN2", typeof(String));
            dtResTemp1_11.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp1_20()
        {
            dtResTemp1_20.Columns.Add("COLUMN0", typeof(String));
            dtResTemp1_20.Columns.Add("COLUMN1", typeof(String));
            dtResTemp1_20.Columns.Add("COLUMN2", typeof(String));
            dtResTemp1_20.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp1_21()
        {
            dtResTemp1_21.Columns.Add("COLUMN0", typeof(String));
            dtResTemp1_21.Columns.Add("COLUMN1", typeof(String));
            dtResTemp1_21.Columns.Add("COLUMN2", typeof(String));
            dtResTemp1_21.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp1_30()
        {
            dtResTemp1_30.Columns.Add("COLUMN0", typeof(String));
            dtResTemp1_30.Columns.Add("COLUMN1", typeof(String));
            dtResTemp1_30.Columns.Add("COLUMN2", typeof(String));
            dtResTemp1_30.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp1_31()
        {
            dtResTemp1_31.Columns.Add("COLUMN0", typeof(String));
            dtResTemp1_31.Columns.Add("COLUMN1", typeof(String));
            dtResTemp1_31.Columns.Add("COLUMN2", typeof(String));
            dtResTemp1_31.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp1_40()
        {
            dtResTemp1_40.Columns.Add("COLUMN0", typeof(String));
            dtResTemp1_40.Columns.Add("COLUMN1", typeof(String));
            dtResTemp1_40.Columns.Add("COLUMN2", typeof(String));
            dtResTemp1_40.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp_10()
        {
            dtResTemp_10.Columns.Add("COLUMN0", typeof(String));
            dtResTemp_10.Columns.Add("COLUMN1", typeof(String));
            dtResTemp_10.Columns.Add("COLUMN2", typeof(String));
            dtResTemp_10.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp_11()
        {
            dtResTemp_11.Columns.Add("COLUMN0", typeof(String));
            dtResTemp_11.Columns.Add("COLUMN1", typeof(String));
            dtResTemp_11.Columns.Add("COLUMN2", typeof(String));
            dtResTemp_11.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp_20()
        {
            dtResTemp_20.Columns.Add("COLUMN0", typeof(String));
            dtResTemp_20.Columns.Add("COLUMN1", typeof(String));
            dtResTemp_20.Columns.Add("COLUMN2", typeof(String));
            dtResTemp_20.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp_21()
        {
            dtResTemp_21.Columns.Add("COLUMN0", typeof(String));
            dtResTemp_21.Columns.Add("COLUMN1", typeof(String));
            dtResTemp_21.Columns.Add("COLUMN2", typeof(String));
            dtResTemp_21.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp_30()
        {
            dtResTemp_30.Columns.Add("COLUMN0", typeof(String));
            dtResTemp_30.Columns.Add("COLUMN1", typeof(String));
            dtResTemp_30.Columns.Add("COLUMN2", typeof(String));
            dtResTemp_30.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp_31()
        {
            dtResTemp_31.Columns.Add("COLUMN0", typeof(String));
            dtResTemp_31.Columns.Add("COLUMN1", typeof(String));
            dtResTemp_31.Columns.Add("COLUMN2", typeof(String));
            dtResTemp_31.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Cost working rows added by GCost: COLUMN0 device, COLUMN1-COLUMN3 energy, energy cost and total.
        /// </summary>
        public static void SetdtResTemp_40()
        {
            dtResTemp_40.Columns.Add("COLUMN0", typeof(String));
            dtResTemp_40.Columns.Add("COLUMN1", typeof(String));
            dtResTemp_40.Columns.Add("COLUMN2", typeof(String));
            dtResTemp_40.Columns.Add("COLUMN3", typeof(String));
        }

        /// <summary>
        /// Scratch table (not read).
        /// </summary>
        public static void SetdtTemp()
        {
            dtTemp.Columns.Add("COLUMN0", typeof(String));
            dtTemp.Columns.Add("COLUMN1", typeof(String));
        }

        /// <summary>
        /// Unit list (not read).
        /// </summary>
        public static void SetdtUnit()
        {
            dtUnit.Columns.Add("CODE", typeof(String));
            dtUnit.Columns.Add("CODE_NAME", typeof(String));
        }

        /// <summary>
        /// Unit list (not read).
        /// </summary>
        public static void SetdtUnit_1()
        {
            dtUnit_1.Columns.Add("CODE", typeof(String));
            dtUnit_1.Columns.Add("CODE_NAME", typeof(String));
        }

        /// <summary>
        /// Column widths (not read).
        /// </summary>
        public static void SetdtWidth()
        {
            dtWidth.Columns.Add("NAME", typeof(String));
            dtWidth.Columns.Add("WIDTH", typeof(String));
        }

        /// <summary>
        /// Stream table per stage: 1 + 16 x 3 columns, the stages of pass 1 then pass 2 in sequence; stage k (1-based)
        /// uses columns 1 + (k - 1) * 3 (feed), 2 + (k - 1) * 3 (permeate) and 3 + (k - 1) * 3 (concentrate).
        /// Rows as dtpMain (0-22 ions, 23 pressure, 24 flow, 25 TDS, 26 temperature, 27 pH, 28 osmotic pressure, 29-51 spare).
        /// </summary>
        public static void SetdtpArray()
        {
            AddColumns(dtpArray, "COLUMN", 49);
            AddRows(dtpArray, new string[] { "Na", "K", "NH4", "Ca", "Mg", "Fe", "Ba", "Sr", "Cl", "NO3", "SO4", "F", "Br", "PO4", "SiO2", "B", "BOH4", "BOH3", "HCO3", "CO3", "CO2", "Tot_Aky", "Hardness", "Pressure", "Flow", "TDS", "Temperature", "pH", "Osmotic Pressure", "Blend Na", "Blend K", "Blend NH4", "Blend Ca", "Blend Mg", "Blend Fe", "Blend Ba", "Blend Sr", "Blend Cl", "Blend NO3", "Blend SO4", "Blend F", "Blend Br", "Blend PO4", "Blend SiO2", "Blend B", "Blend BOH4", "Blend BOH3", "Blend HCO3", "Blend CO3", "Blend CO2", "Blend Tot_Aky", "Blend Hardness" }, "0");
        }

        /// <summary>
        /// Per-stage results: column 0 label, column k = stage k of pass 1 then pass 2 in sequence (pass-2 stage s is
        /// column s + number of pass-1 stages), 17 columns. Row 5 = average flux, row 6 = the dtpVesselRes column of the
        /// stage's vessel (rows as the calculation writes them: pass, stage, vessels, elements per PV, recovery, flux,
        /// vessel index, NDP, pressure drop).
        /// </summary>
        public static void SetdtpArrayRes()
        {
            AddColumns(dtpArrayRes, "COLUMN", 17);
            AddRows(dtpArrayRes, new string[] { "Pass", "Stage", "Vessels", "Elements per PV", "Recovery(%)", "Average Flux(gfd)", "Vessel Index", "Average NDP(psi)", "Pressure Drop(psi)" }, "0");
        }

        /// <summary>
        /// Item list of dtpArrayRes (not read).
        /// </summary>
        public static void SetdtpArrayRes_item()
        {
            dtpArrayRes_item.Columns.Add("ITEM", typeof(String));
            dtpArrayRes_item.Columns.Add("UNIT", typeof(String));
        }

        /// <summary>
        /// Stream table per element: 1 + 160 x 3 columns (16 stages x up to 10 elements), elements numbered across
        /// the whole system from 1 (the first element of a vessel is dtpVesselRes row 8); element e uses columns
        /// (e - 1) * 3 + 1 (feed), + 2 (permeate), + 3 (concentrate). Rows as dtpMain; row 50 holds the element pressure drop.
        /// </summary>
        public static void SetdtpElement()
        {
            AddColumns(dtpElement, "COLUMN", 481);
            AddRows(dtpElement, new string[] { "Na", "K", "NH4", "Ca", "Mg", "Fe", "Ba", "Sr", "Cl", "NO3", "SO4", "F", "Br", "PO4", "SiO2", "B", "BOH4", "BOH3", "HCO3", "CO3", "CO2", "Tot_Aky", "Hardness", "Pressure", "Flow", "TDS", "Temperature", "pH", "Osmotic Pressure", "Blend Na", "Blend K", "Blend NH4", "Blend Ca", "Blend Mg", "Blend Fe", "Blend Ba", "Blend Sr", "Blend Cl", "Blend NO3", "Blend SO4", "Blend F", "Blend Br", "Blend PO4", "Blend SiO2", "Blend B", "Blend BOH4", "Blend BOH3", "Blend HCO3", "Blend CO3", "Blend CO2", "Blend Tot_Aky", "Blend Hardness" }, "0");
        }

        /// <summary>
        /// Per-element results: column 0 label, column e = element e (1-based, up to 160). Row 6 = element model name.
        /// </summary>
        public static void SetdtpElementRes()
        {
            AddColumns(dtpElementRes, "COLUMN", 161);
            AddRows(dtpElementRes, new string[] { "Pass", "Stage", "Element", "Flux(gfd)", "NDP(psi)", "Beta", "Model", "Recovery(%)", "Permeate TDS", "Feed Osmotic(psi)", "Permeate Osmotic(psi)" }, "0");
        }

        /// <summary>
        /// Second element result table (not read).
        /// </summary>
        public static void SetdtpElementRes1()
        {
            dtpElementRes1.Columns.Add("COLUMN0", typeof(String));
            dtpElementRes1.Columns.Add("COLUMN1", typeof(String));
        }

        /// <summary>
        /// Item list of dtpElementRes1 (not read).
        /// </summary>
        public static void SetdtpElementRes1_item()
        {
            dtpElementRes1_item.Columns.Add("ITEM", typeof(String));
            dtpElementRes1_item.Columns.Add("UNIT", typeof(String));
        }

        /// <summary>
        /// Item list of dtpElementRes (not read).
        /// </summary>
        public static void SetdtpElementRes_item()
        {
            dtpElementRes_item.Columns.Add("ITEM", typeof(String));
            dtpElementRes_item.Columns.Add("UNIT", typeof(String));
        }

        /// <summary>
        /// Item list of dtpElement (not read).
        /// </summary>
        public static void SetdtpElement_item()
        {
            dtpElement_item.Columns.Add("ITEM", typeof(String));
            dtpElement_item.Columns.Add("UNIT", typeof(String));
        }

        /// <summary>
        /// Process data sheet (copied to and from gArrMain): one column per stream position, 37 columns.
        /// Column 0 is the row label; column 4 (PASS1_INFOFEED) is the pass-1 feed, 8-10 and 11-13 the pass-1 and pass-2
        /// streams read per pass as 8/9/10 + (pass - 1) * 3, 14 (PASS2_INFOFEED) the pass-2 feed, 16 the pass-2 concentrate
        /// returned to pass 1, 19 the pass-2 blending stream, 35 the split stream, up to column 36.
        /// Rows 0-22 are the ions in dtIonsP order (Na ... CO2, Tot_Aky, Hardness), 23 pressure, 24 flow, 25 TDS,
        /// 26 temperature, 27 pH, 28 osmotic pressure; rows 29-51 repeat the ions for the blended permeate (row = ion + 29).
        /// </summary>
        public static void SetdtpMain()
        {
            dtpMain.Columns.Add("COLUMN0", typeof(String));
            dtpMain.Columns.Add("COLUMN1", typeof(String));
            dtpMain.Columns.Add("COLUMN2", typeof(String));
            dtpMain.Columns.Add("COLUMN3", typeof(String));
            dtpMain.Columns.Add("PASS1_INFOFEED", typeof(String));
            dtpMain.Columns.Add("COLUMN5", typeof(String));
            dtpMain.Columns.Add("COLUMN6", typeof(String));
            dtpMain.Columns.Add("COLUMN7", typeof(String));
            dtpMain.Columns.Add("COLUMN8", typeof(String));
            dtpMain.Columns.Add("COLUMN9", typeof(String));
            dtpMain.Columns.Add("COLUMN10", typeof(String));
            dtpMain.Columns.Add("COLUMN11", typeof(String));
            dtpMain.Columns.Add("COLUMN12", typeof(String));
            dtpMain.Columns.Add("COLUMN13", typeof(String));
            dtpMain.Columns.Add("PASS2_INFOFEED", typeof(String));
            dtpMain.Columns.Add("COLUMN15", typeof(String));
            dtpMain.Columns.Add("COLUMN16", typeof(String));
            dtpMain.Columns.Add("COLUMN17", typeof(String));
            dtpMain.Columns.Add("COLUMN18", typeof(String));
            dtpMain.Columns.Add("COLUMN19", typeof(String));
            dtpMain.Columns.Add("COLUMN20", typeof(String));
            dtpMain.Columns.Add("COLUMN21", typeof(String));
            dtpMain.Columns.Add("COLUMN22", typeof(String));
            dtpMain.Columns.Add("COLUMN23", typeof(String));
            dtpMain.Columns.Add("COLUMN24", typeof(String));
            dtpMain.Columns.Add("COLUMN25", typeof(String));
            dtpMain.Columns.Add("COLUMN26", typeof(String));
            dtpMain.Columns.Add("COLUMN27", typeof(String));
            dtpMain.Columns.Add("COLUMN28", typeof(String));
            dtpMain.Columns.Add("COLUMN29", typeof(String));
            dtpMain.Columns.Add("COLUMN30", typeof(String));
            dtpMain.Columns.Add("COLUMN31", typeof(String));
            dtpMain.Columns.Add("COLUMN32", typeof(String));
            dtpMain.Columns.Add("COLUMN33", typeof(String));
            dtpMain.Columns.Add("COLUMN34", typeof(String));
            dtpMain.Columns.Add("COLUMN35", typeof(String));
            dtpMain.Columns.Add("COLUMN36", typeof(String));
            AddRows(dtpMain, new string[] { "Na", "K", "NH4", "Ca", "Mg", "Fe", "Ba", "Sr", "Cl", "NO3", "SO4", "F", "Br", "PO4", "SiO2", "B", "BOH4", "BOH3", "HCO3", "CO3", "CO2", "Tot_Aky", "Hardness", "Pressure", "Flow", "TDS", "Temperature", "pH", "Osmotic Pressure", "Blend Na", "Blend K", "Blend NH4", "Blend Ca", "Blend Mg", "Blend Fe", "Blend Ba", "Blend Sr", "Blend Cl", "Blend NO3", "Blend SO4", "Blend F", "Blend Br", "Blend PO4", "Blend SiO2", "Blend B", "Blend BOH4", "Blend BOH3", "Blend HCO3", "Blend CO3", "Blend CO2", "Blend Tot_Aky", "Blend Hardness" }, "0");
        }

        /// <summary>
        /// Performance sheet (copied to and from gArrMainRes), 25 rows x 9 columns. Columns 0, 2, 4 and 6 are labels,
        /// 1, 3 and 5 system values and 7/8 the pass-1/pass-2 values (PASS1_VALUE/PASS2_VALUE, read as pass + 6).
        /// Row 1 SYSM_VALUE = number of passes; in the pass columns row 2 = number of stages, rows 3/4 = recycle
        /// from/to array and row 7 its flow, rows 13-19 = LSI, S&DSI, CaSO4, BaSO4, SrSO4, CaF2, SiO2 saturation
        /// (the concentrate scaling that dtLESRes shows), row 24 (column 7) = split flow.
        /// </summary>
        public static void SetdtpMainRes()
        {
            dtpMainRes.Columns.Add("SYSM_ITEM", typeof(String));
            dtpMainRes.Columns.Add("SYSM_VALUE", typeof(String));
            dtpMainRes.Columns.Add("COLUMN2", typeof(String));
            dtpMainRes.Columns.Add("COLUMN3", typeof(String));
            dtpMainRes.Columns.Add("COLUMN4", typeof(String));
            dtpMainRes.Columns.Add("COLUMN5", typeof(String));
            dtpMainRes.Columns.Add("PASS_ITEM", typeof(String));
            dtpMainRes.Columns.Add("PASS1_VALUE", typeof(String));
            dtpMainRes.Columns.Add("PASS2_VALUE", typeof(String));
            AddRows(dtpMainRes, new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24" }, "0");
            string[] sPassItem = new string[] { "", "", "No. of Stages", "Recycle From", "Recycle To", "", "", "Recycle Flow", "", "", "", "", "", "LSI", "S&DSI", "CaSO4 %", "BaSO4 %", "SrSO4 %", "CaF2 %", "SiO2 %", "", "", "", "", "Split Flow" };
            for (int i = 0; i < dtpMainRes.Rows.Count; i++) { dtpMainRes.Rows[i][2] = ""; dtpMainRes.Rows[i][4] = ""; dtpMainRes.Rows[i][6] = sPassItem[i]; }
            dtpMainRes.Rows[1][0] = "No. of Passes";
        }

        /// <summary>
        /// Scratch array table (not read).
        /// </summary>
        public static void SetdtpTmpArray()
        {
            dtpTmpArray.Columns.Add("ITEM", typeof(String));
            dtpTmpArray.Columns.Add("VALUE", typeof(String));
        }

        /// <summary>
        /// Initial copy of dtpTmpArray (not read).
        /// </summary>
        public static void SetdtpTmpArray_init()
        {
            dtpTmpArray_init.Columns.Add("ITEM", typeof(String));
            dtpTmpArray_init.Columns.Add("VALUE", typeof(String));
        }

        /// <summary>
        /// Stream table per vessel: 1 + 16 x 3 columns, the vessels of pass 1 then pass 2 in sequence; vessel k (1-based)
        /// uses columns 1 + (k - 1) * 3 (feed), 2 + (k - 1) * 3 (permeate) and 3 + (k - 1) * 3 (concentrate).
        /// Rows as dtpMain (0-22 ions, 23 pressure, 24 flow, 25 TDS, 26 temperature, 27 pH, 28 osmotic pressure, 29-51 spare).
        /// </summary>
        public static void SetdtpVessel()
        {
            AddColumns(dtpVessel, "COLUMN", 49);
            AddRows(dtpVessel, new string[] { "Na", "K", "NH4", "Ca", "Mg", "Fe", "Ba", "Sr", "Cl", "NO3", "SO4", "F", "Br", "PO4", "SiO2", "B", "BOH4", "BOH3", "HCO3", "CO3", "CO2", "Tot_Aky", "Hardness", "Pressure", "Flow", "TDS", "Temperature", "pH", "Osmotic Pressure", "Blend Na", "Blend K", "Blend NH4", "Blend Ca", "Blend Mg", "Blend Fe", "Blend Ba", "Blend Sr", "Blend Cl", "Blend NO3", "Blend SO4", "Blend F", "Blend Br", "Blend PO4", "Blend SiO2", "Blend B", "Blend BOH4", "Blend BOH3", "Blend HCO3", "Blend CO3", "Blend CO2", "Blend Tot_Aky", "Blend Hardness" }, "0");
        }

        /// <summary>
        /// Per-vessel results: column 0 label, column v = vessel v (up to 16 stages x 3 hybrid groups = 48).
        /// Row 2 = number of elements in the vessel, row 8 = number of its first element in dtpElement/dtpElementRes.
        /// </summary>
        public static void SetdtpVesselRes()
        {
            AddColumns(dtpVesselRes, "COLUMN", 49);
            AddRows(dtpVesselRes, new string[] { "Pass", "Stage", "Elements", "Feed Flow(gpm)", "Permeate Flow(gpm)", "Concentrate Flow(gpm)", "Pressure Drop(psi)", "Max Beta", "First Element" }, "0");
        }

        /// <summary>
        /// Item list of dtpVesselRes (not read).
        /// </summary>
        public static void SetdtpVesselRes_item()
        {
            dtpVesselRes_item.Columns.Add("ITEM", typeof(String));
            dtpVesselRes_item.Columns.Add("UNIT", typeof(String));
        }

    }
}
