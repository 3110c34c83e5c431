/*
 * Builds the static DataTables that the Config class shares and refreshes the first hybrid table
 * from the pass setup. SetDataTable swaps each public, writable static DataTable field for an
 * empty table, then calls the Set methods that give the tables their columns and, for some tables,
 * fixed starting rows; it sizes the working arrays last. The ion tables hold one row per ion, with
 * amounts stored as formatted text, and the P tables also carry feed pH and temperature in their
 * first row. Hybrid1Value reads the pass count from dtPass and shows the matching spreadsheet
 * columns. Unless bchkHybrid is set, it copies the array models into dtHybrid1, then looks up each
 * model's column 80 value in dtElementProperty.
 */
namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// config 설정 class
    /// </summary>
    public static partial class Config
    {
        /// <summary>
        /// 원수 설정용 테이블 생성
        /// </summary>
        public static void SetdtIons()
        {
            // dtIons must already refer to a table, which SetDataTable ensures by replacing it
            // first; calling this on its own a second time would throw because the column names
            // already exist. Every column is typed string, so amounts stay as formatted text such
            // as "0.00" and readers must parse them.
            dtIons.Columns.Add("ION", typeof(string));
            dtIons.Columns.Add("MG", typeof(string));
            dtIons.Columns.Add("PPM", typeof(string));
            dtIons.Columns.Add("MEQ", typeof(string));
            dtIons.Columns.Add("OUTUNIT", typeof(string));
            dtIons.Columns.Add("IONCONC", typeof(string));

            // The 23 rows are added in a fixed order, with ION naming each row; MG, PPM and MEQ
            // start as the text "0.00" and IONCONC starts empty.
            dtIons.Rows.Add(new object[] { "Na",           "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "K",            "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "NH4",          "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "Ca",           "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "Mg",           "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "Fe",           "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "Ba",           "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "Sr",           "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "Cl",           "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "NO3",          "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "SO4",          "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "F",            "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "Br",           "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "PO4",          "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "SiO2",         "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "B",            "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "BOH4",         "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "BOH3",         "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "HCO3",         "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "CO3",          "0.00", "0.00", "0.00", "as Ion", "" });
            dtIons.Rows.Add(new object[] { "CO2",          "0.00", "0.00", "0.00", "as Ion", "" });
            // Total alkalinity is the only row here whose OUTUNIT is "as CaCO3"; every ion above
            // it uses "as Ion".
            dtIons.Rows.Add(new object[] { "Tot_Aky",      "0.00", "0.00", "0.00", "as CaCO3", "" });
            // In this table Hardness has an empty OUTUNIT, whereas dtIonsP and dtIonsPRes label it
            // "as CaCO3".
            dtIons.Rows.Add(new object[] { "Hardness",     "0.00", "0.00", "0.00", "", "" });

        }

        /// <summary>
        /// P Case 원수 설정용 테이블 생성
        /// </summary>
        public static void SetdtIonsP()
        {
            // The first six columns match dtIons, so code that reads ION, MG, PPM, MEQ, OUTUNIT or
            // IONCONC works on either table.
            dtIonsP.Columns.Add("ION", typeof(string));
            dtIonsP.Columns.Add("MG", typeof(string));
            dtIonsP.Columns.Add("PPM", typeof(string));
            dtIonsP.Columns.Add("MEQ", typeof(string));
            dtIonsP.Columns.Add("OUTUNIT", typeof(string));
            dtIonsP.Columns.Add("IONCONC", typeof(string));
            // FEED_PH, TEMPC and TEMPF hold feed conditions once for the whole table, not once per
            // ion.
            dtIonsP.Columns.Add("FEED_PH", typeof(string));
            dtIonsP.Columns.Add("TEMPC", typeof(string));
            dtIonsP.Columns.Add("TEMPF", typeof(string));

            // Only the first row, Na, carries the feed conditions: pH 7.00, 25.00 °C and 77.00 °F,
            // which agree because 25 × 9/5 + 32 = 77. Every later row leaves these columns empty,
            // so they must be read from row 0.
            dtIonsP.Rows.Add(new object[] { "Na",           "0.00", "0.00", "0.00", "as Ion", "",   "7.00", "25.00", "77.00" });
            dtIonsP.Rows.Add(new object[] { "K",            "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "NH4",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "Ca",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "Mg",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "Fe",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "Ba",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "Sr",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "Cl",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "NO3",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "SO4",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "F",            "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "Br",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "PO4",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "SiO2",         "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "B",            "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "BOH4",         "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "BOH3",         "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "HCO3",         "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "CO3",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "CO2",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsP.Rows.Add(new object[] { "Tot_Aky",      "0.00", "0.00", "0.00", "as CaCO3", "", "", "", "" });
            // Unlike in dtIons, Hardness is reported "as CaCO3" here, matching Tot_Aky.
            dtIonsP.Rows.Add(new object[] { "Hardness",     "0.00", "0.00", "0.00", "as CaCO3", "", "", "", "" });

        }

        /// <summary>
        /// P CASE 결과용 테이블 생성
        /// </summary>
        public static void SetdtIonsPRes()
        {
            // This has the same columns and starting rows as dtIonsP but is a separate DataTable,
            // so writing results here leaves the P Case input rows unchanged.
            dtIonsPRes.Columns.Add("ION", typeof(string));
            dtIonsPRes.Columns.Add("MG", typeof(string));
            dtIonsPRes.Columns.Add("PPM", typeof(string));
            dtIonsPRes.Columns.Add("MEQ", typeof(string));
            dtIonsPRes.Columns.Add("OUTUNIT", typeof(string));
            dtIonsPRes.Columns.Add("IONCONC", typeof(string));
            dtIonsPRes.Columns.Add("FEED_PH", typeof(string));
            dtIonsPRes.Columns.Add("TEMPC", typeof(string));
            dtIonsPRes.Columns.Add("TEMPF", typeof(string));

            // Results start from the same defaults as the input, including pH 7.00 and 25.00 °C /
            // 77.00 °F on the Na row, so the feed-condition cells read as those values before any
            // result is written.
            dtIonsPRes.Rows.Add(new object[] { "Na",           "0.00", "0.00", "0.00", "as Ion", "",   "7.00", "25.00", "77.00" });
            dtIonsPRes.Rows.Add(new object[] { "K",            "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "NH4",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "Ca",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "Mg",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "Fe",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "Ba",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "Sr",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "Cl",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "NO3",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "SO4",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "F",            "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "Br",           "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "PO4",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "SiO2",         "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "B",            "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "BOH4",         "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "BOH3",         "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "HCO3",         "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "CO3",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "CO2",          "0.00", "0.00", "0.00", "as Ion", "",   "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "Tot_Aky",      "0.00", "0.00", "0.00", "as CaCO3", "", "", "", "" });
            dtIonsPRes.Rows.Add(new object[] { "Hardness",     "0.00", "0.00", "0.00", "as CaCO3", "", "", "", "" });


        }

        /// <summary>
        /// 케이스 매니저 Info 테이블 생성
        /// </summary>
        public static void SetdtCaseManageInfo()
        {
            // COLUMN0 is the only column typed bool, so only true, false or DBNull can be stored
            // in it. No rows are added, so the table starts empty.
            dtCaseManageInfo.Columns.Add("COLUMN0", typeof(bool));
            dtCaseManageInfo.Columns.Add("COLUMN1", typeof(string));
            dtCaseManageInfo.Columns.Add("COLUMN2", typeof(string));
            dtCaseManageInfo.Columns.Add("COLUMN3", typeof(string));
        }

        /// <summary>
        /// P Case를 통해 수행된 ERD의존재 유무
        /// </summary>
        public static void SetdtP1ERD()
        {
            // All five columns are strings, including the flag in COLUMN0.
            dtP1ERD.Columns.Add("COLUMN0", typeof(string));
            dtP1ERD.Columns.Add("COLUMN1", typeof(string));
            dtP1ERD.Columns.Add("COLUMN2", typeof(string));
            dtP1ERD.Columns.Add("COLUMN3", typeof(string));
            dtP1ERD.Columns.Add("COLUMN4", typeof(string));

            // The flag is the text "False" rather than a bool, so readers must compare strings.
            // Turbo Charger is row 0 and Pressure Exchanger is row 1, and each row's three numeric
            // fields start as "0".
            dtP1ERD.Rows.Add(new object[] { "False", "Turbo Charger", "0", "0", "0" });
            dtP1ERD.Rows.Add(new object[] { "False", "Pressure Exchanger", "0", "0", "0" });
        }
        /// <summary>
        /// P Case를 통해 수행된 ERD의존재 유무
        /// </summary>
        public static void SetdtP2ERD()
        {
            // This builds the same two-row layout as dtP1ERD in a separate table, so the two sets
            // of ERD rows change independently.
            dtP2ERD.Columns.Add("COLUMN0", typeof(string));
            dtP2ERD.Columns.Add("COLUMN1", typeof(string));
            dtP2ERD.Columns.Add("COLUMN2", typeof(string));
            dtP2ERD.Columns.Add("COLUMN3", typeof(string));
            dtP2ERD.Columns.Add("COLUMN4", typeof(string));

            dtP2ERD.Rows.Add(new object[] { "False", "Turbo Charger", "0", "0", "0" });
            dtP2ERD.Rows.Add(new object[] { "False", "Pressure Exchanger", "0", "0", "0" });
        }

        /// <summary>
        /// Builds a three-row table whose rows are labelled in COLUMN0; ARRREC1, ARRREC2, P1_GPM
        /// and P2_GPM all start empty.
        /// </summary>
        public static void SetdtArrRec()
        {
            dtArrRec.Columns.Add("COLUMN0", typeof(string));
            dtArrRec.Columns.Add("ARRREC1", typeof(string));
            dtArrRec.Columns.Add("ARRREC2", typeof(string));
            dtArrRec.Columns.Add("UNIT", typeof(string));
            dtArrRec.Columns.Add("P1_GPM", typeof(string));
            dtArrRec.Columns.Add("P2_GPM", typeof(string));

            // Rows are positional: From is row 0, To is row 1 and Quantity is row 2.
            dtArrRec.Rows.Add(new object[] { "From", "", "", "", "", "" });
            dtArrRec.Rows.Add(new object[] { "To", "", "", "", "", "" });
            // Only the Quantity row has a unit, m3/hr; From and To leave UNIT empty.
            dtArrRec.Rows.Add(new object[] { "Quantity", "", "", "m3/hr", "", "" });
        }

        /// <summary>
        /// Creates only the four text columns; no rows are added here, so the table starts empty
        /// after each SetDataTable.
        /// </summary>
        public static void SetdtGraph()
        {
            dtGraph.Columns.Add("INDEX", typeof(string));
            dtGraph.Columns.Add("TYPE", typeof(string));
            dtGraph.Columns.Add("NAME", typeof(string));
            dtGraph.Columns.Add("PARENT", typeof(string));
        }

        /// <summary>
        /// Adds two generic text columns and no rows.
        /// </summary>
        public static void SetdtLanguageCbo()
        {
            dtLanguageCbo.Columns.Add("COL01", typeof(string));
            dtLanguageCbo.Columns.Add("COL02", typeof(string));
        }


        /// <summary>
        /// 데이터셋 관련 DataTable을 모두 설정한다.
        /// </summary>
        public static void SetDataTable()
        {
            // This must run before any of the tables are used. Each Set method adds columns, so
            // every table is first replaced by an empty one of the same name; a second call then
            // rebuilds the tables instead of adding duplicate columns.
            foreach (System.Reflection.FieldInfo f in typeof(Config).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            {
                // Only public static fields whose declared type is exactly DataTable are matched,
                // and readonly fields are skipped, so those keep their existing instance and
                // columns. The old name is kept, or "" if the field was null. The new table has no
                // rows and belongs to no DataSet, so a DataSet that held the old instance still
                // holds the old one.
                if (f.FieldType == typeof(System.Data.DataTable) && !f.IsInitOnly) f.SetValue(null, new System.Data.DataTable(f.GetValue(null) is System.Data.DataTable dt ? dt.TableName : ""));
            }
            // Every call below runs on a freshly emptied table, which is what lets each one add
            // its columns without a duplicate-name error.
            SetdtPopModel();
            SetdtCnt();
            SetdtCase();
            SetdtStopWatch();
            SetdtWaterProfile();
            SetdtPass();
            SetdtArray1();
            SetdtArray2();
            SetdtHybrid1();
            SetdtHybrid2();
            SetdtHybrid1_Init();
            SetdtHybrid2_Init();
            SetdtQuality();
            SetdtScale();
            // The three ion setups can run in any order relative to each other, because each one
            // writes only its own table.
            SetdtIonsP();
            SetdtIonsPRes();
            SetdtCaseManageInfo();

            SetdtIons();

            // Each ERD table gets its two starting rows here, so after every SetDataTable both
            // tables are back to the "False" flag and zeros.
            SetdtP1ERD();
            SetdtP2ERD();
            SetdtArrRec();
            SetdtGraph();

            // 20160120
            SetdtElementRes_item();
            SetdtTemp();
            SetdtCaseTarget();
            SetdtLesSCRes();

            SetdtpArrayRes_item();
            SetdtpTmpArray_init();
            SetdtpVesselRes();

            SetdtP1CapitalCost();
            SetdtP1Oper0();
            SetdtP1Oper1();
            SetdtP1Oper2();
            SetdtP1Oper3();

            SetdtIon_item();

            SetdtP2CapitalCost();
            SetdtP2Oper0();
            SetdtP2Oper1();
            SetdtP2Oper2();
            SetdtP2Oper3();

            SetdtpArray();
            SetdtpArrayRes();
            SetdtpElement();
            SetdtpElement_item();
            SetdtpElementRes();
            SetdtpMain();
            SetdtpMainRes();
            SetdtpTmpArray();
            SetdtpVessel();
            SetdtpVesselRes_item();

            SetdtWidth();

            SetdtError();

            SetdtPass_0();
            SetdtBase_0();
            SetdtBase_1();
            SetdtBase_2();
            SetdtBase_3();
            SetdtBase_4();
            SetdtBase_5();

            SetdtBase1_0();
            SetdtBase1_1();
            SetdtBase1_2();
            SetdtBase1_3();
            SetdtBase1_4();
            SetdtBase1_5();

            SetdtUnit();
            SetdtERD();
            SetdtOriHybrid1();
            SetdtOriHybrid2();

            SetdtpElementRes1();
            SetdtpElementRes1_item();

            SetdtpElementRes_item();

            SetdtLESRes();
            SetdtEWMsg();
            SetdtResTemp_10();
            SetdtResTemp_11();
            SetdtResTemp_20();
            SetdtResTemp_21();
            SetdtResTemp_30();
            SetdtResTemp_31();
            SetdtResTemp_40();

            SetdtResTemp1_10();
            SetdtResTemp1_11();
            SetdtResTemp1_20();
            SetdtResTemp1_21();
            SetdtResTemp1_30();
            SetdtResTemp1_31();
            SetdtResTemp1_40();

            SetdtResOper_0();
            SetdtResOper_1();
            SetdtResOper_2();
            SetdtResOper_3();
            SetdtResOper1_0();

            SetdtPassRes_0();
            SetdtPassRes_1();
            SetdtPassRes_2();

            SetdtIonRes_0();
            SetdtIonRes_1();

            SetdtArrRes_11();
            SetdtArrRes_12();
            SetdtArrRes_13();
            SetdtArrRes_14();
            SetdtArrRes_15();
            SetdtArrRes_16();
            SetdtArrRes_17();
            SetdtArrRes_18();

            SetdtArrRes_21();
            SetdtArrRes_22();
            SetdtArrRes_23();
            SetdtArrRes_24();
            SetdtArrRes_25();
            SetdtArrRes_26();
            SetdtArrRes_27();
            SetdtArrRes_28();

            SetdtRD_Footer();
            SetdtRD_Header();
            SetdtRD_Domain_20160120();
            SetdtArrRes_11_0();

            // 20160212
            SetdtRD_ETC();
            SetdtRD_P1_Flow();
            SetdtRD_P2_ArrDetail();
            SetdtRD_P2_ArrInfo();
            SetdtRD_P1_SysConf();
            SetdtRD_P2_ProjDetail();
            SetdtRD_P3_ArrDetail();
            SetdtRD_P3_ArrInfo();
            SetdtRD_P3_ProjDetail();
            SetdtRD_P6_SCalc();
            SetdtRD_P6_SWarning();
            SetdtRD_P6_ChemCons();
            SetdtRD_P6_CostAnal();
            SetdtRD_P6_EWarning();
            SetdtRD_P4_Water();
            SetdtRD_P5_Water();
            SetdtRD_Domain();



            SetdtResScanUnit();
            SetdtUnit_1();

            SetdtIonResTag_0();
            SetdtIonResTag_1();

            // 20161116
            SetdtCost_0();
            SetdtResCapital_0();
            SetdtResCapital1_0();

            // The working arrays take the sizes of the tables built above.
            SetWorkArrays();
        }


        // 2019.7.24
        public static void Hybrid1Value ( BRARERIX.EVLAREL.COMMON.Controls.FpSpread fpHybrid1 )
        {
            
            // Takes bchkHybrid once at the start, so the reset decision and every later branch use
            // that same value. When it is false, dtHybrid1 is rebuilt from dtArray1 and the
            // element lookups. When it is true, the rows already in dtHybrid1 are kept and only
            // row 20 and arr1ModelSize are refreshed.
            bool bChk = bchkHybrid;

            if ( bChk == false )
            { 
                // DataTable.Copy duplicates both the columns and the rows, so later edits to
                // dtHybrid1 never reach dtHybrid1_Init. The field is pointed at the new copy, so
                // any holder of the previous dtHybrid1 instance keeps the old one.
                dtHybrid1 = dtHybrid1_Init.Copy();
            }

            int iRow;
            // The pass count is matched as exact text. "1", "2" and "3" each select a case, while
            // a value such as "1.0" or " 1" falls to default and only the reset above takes
            // effect.
            switch ( Util.GetDtValue(dtPass, 9, "PASS1").ToString() )
            {

                case "1":

                    
                    // Each array uses three spreadsheet columns. For one array, columns 1 to 3 are
                    // shown at width 95, and columns 4 to 9 are set to width 0 so they do not
                    // show.
                    fpHybrid1.Sheets[0].Columns.Get(1, 3).Width = 95;
                    fpHybrid1.Sheets[0].Columns.Get(4, 9).Width = 0;

                    if ( bChk == false)
                    { 
                        // dtHybrid1 must have at least as many rows as dtArray1 and at least 21
                        // rows in all, because row 20 is written below. Otherwise the row indexer
                        // throws.
                        for (int i = 0; i <= dtArray1.Rows.Count - 1; i++)
                        {
                            dtHybrid1.Rows[i]["ARRAY1"] = Util.GetDtValue(dtArray1, i, "ARRAY1");
                
                            // With three or more dtArray1 rows, row 2 is written again when i is
                            // 2, and row 1 is then set from that same row. Both end up holding
                            // dtArray1 row 2's value until row 1 is overwritten after the loop.
                            if (i == 1)
                            {
                                dtHybrid1.Rows[i + 1]["ARRAY1"] = Util.GetDtValue(dtArray1, i, "ARRAY1");
                            }
                            if (i == 2)
                            {
                                dtHybrid1.Rows[i - 1]["ARRAY1"] = Util.GetDtValue(dtArray1, i, "ARRAY1");
                            }
                            if (i == 0 && bchkHybrid)
                            {
                                dtHybrid1.Rows[i]["ARRAY1"] = Util.GetDtValue(dtCase, 205, "COLUMN_" + cboCaseIndex.ToString());
                            }
                        }

                        // Row 1 is set to 1 after the loop, replacing whatever value the loop left
                        // there.
                        dtHybrid1.Rows[1]["ARRAY1"] = 1;

                        // The model text in dtArray1 row 0 and column 0 are passed to DtFindRow,
                        // and the row index it returns selects the dtElementProperty row to read.
                        iRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray1, 0, "ARRAY1"));

                        // Column 80 of that element row is copied into row 20 so the value is
                        // shown in the grid.
                        dtHybrid1.Rows[20]["ARRAY1"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iRow, 80);

                        // The same column 80 value is also kept as a number for the first array,
                        // so other code can read it without parsing the table text.
                        arr1ModelSize[0] = Util.String2Double(
                            Util.GetDtValue(
                                dsData.Tables["dtElementProperty"],
                                iRow,
                                80)); 
                    }
                    else
                    {
                        // When bchkHybrid is set, the model already in dtHybrid1 row 0 is used
                        // instead of dtArray1, so values entered in the hybrid table are kept.
                        iRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid1, 0, "ARRAY1"));

                        dtHybrid1.Rows[20]["ARRAY1"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iRow, 80);

                        arr1ModelSize[0] = Util.String2Double(
                            Util.GetDtValue(
                                dsData.Tables["dtElementProperty"],
                                iRow,
                                80));
                    }
                    
                    break;

                case "2":

                    // Two arrays show columns 1 to 6 and hide 7 to 9.
                    fpHybrid1.Sheets[0].Columns.Get(1, 6).Width = 95;
                    fpHybrid1.Sheets[0].Columns.Get(7, 9).Width = 0;

                    if ( bChk == false)
                    { 
                        // Source column ARRAY2 in dtArray1 fills ARRAY4 in dtHybrid1, because the
                        // second array starts at spreadsheet column 4.
                        for (int i =0; i<= dtArray1.Rows.Count - 1; i++)
                        {
                            dtHybrid1.Rows[i]["ARRAY1"] = Util.GetDtValue(dtArray1, i, "ARRAY1");
                            dtHybrid1.Rows[i]["ARRAY4"] = Util.GetDtValue(dtArray1, i, "ARRAY2");
                
                            if(i == 1)
                            {
                                dtHybrid1.Rows[i + 1]["ARRAY1"] = Util.GetDtValue(dtArray1, i, "ARRAY1");
                                dtHybrid1.Rows[i + 1]["ARRAY4"] = Util.GetDtValue(dtArray1, i, "ARRAY2");
                            }

                            if (i == 2)
                            {
                                dtHybrid1.Rows[i - 1]["ARRAY1"] = Util.GetDtValue(dtArray1, i, "ARRAY1");
                                dtHybrid1.Rows[i - 1]["ARRAY4"] = Util.GetDtValue(dtArray1, i, "ARRAY2");
                            }
                            if (i == 0 && bchkHybrid)
                            {
                                dtHybrid1.Rows[i]["ARRAY1"] = Util.GetDtValue(dtCase, 205, "COLUMN_" + cboCaseIndex.ToString());
                                dtHybrid1.Rows[i]["ARRAY4"] = Util.GetDtValue(dtCase, 220, "COLUMN_" + cboCaseIndex.ToString());
                            }

                        }

                        // As with ARRAY1, row 1 of the second array is fixed to 1 after the copy.
                        dtHybrid1.Rows[1]["ARRAY1"] = 1;

                        // iFindRow is not declared in this method, so the last index found here is
                        // left in that shared member after the method returns.
                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray1, 0, "ARRAY1"));
                        dtHybrid1.Rows[20]["ARRAY1"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iFindRow, 80);

                        arr1ModelSize[0] = Util.String2Double(
                            Util.GetDtValue(
                                dsData.Tables["dtElementProperty"],
                                iFindRow,
                                80));

                        dtHybrid1.Rows[1]["ARRAY4"] = 1;

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray1, 0, "ARRAY2"));
                        // Row 20 of the second array gets the looked-up model's column 80 value,
                        // in the same way as the first array.
                        dtHybrid1.Rows[20]["ARRAY4"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iFindRow, 80);


                        // The int cast drops any fraction before the value is stored, so 8.5 is
                        // kept as 8, while arr1ModelSize[0] keeps its fraction.
                        arr1ModelSize[1] = (int)Util.String2Double(
                                                Util.GetDtValue(
                                                    dsData.Tables["dtElementProperty"],
                                                    iFindRow,
                                                    80));
                    }
                    else
                    {
                        // Same lookups as the reset path, but driven by the models already in
                        // dtHybrid1 row 0.
                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid1, 0, "ARRAY1"));
                        dtHybrid1.Rows[20]["ARRAY1"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iFindRow, 80);

                        arr1ModelSize[0] = Util.String2Double(
                            Util.GetDtValue(
                                dsData.Tables["dtElementProperty"],
                                iFindRow,
                                80));

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid1, 0, "ARRAY4"));
                        dtHybrid1.Rows[20]["ARRAY4"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iFindRow, 80);

                        // As in the reset path, the second array's size is truncated to a whole
                        // number.
                        arr1ModelSize[1] = (int)Util.String2Double(
                                                Util.GetDtValue(
                                                    dsData.Tables["dtElementProperty"],
                                                    iFindRow,
                                                    80));
                    }

                    break;

                case "3":

                    // Three arrays show all nine columns, so no column is given width 0.
                    fpHybrid1.Sheets[0].Columns.Get(1, 9).Width = 95;

                    if ( bChk == false )
                    { 
                        // ARRAY1, ARRAY2 and ARRAY3 of dtArray1 map to ARRAY1, ARRAY4 and ARRAY7,
                        // one source column per block of three spreadsheet columns.
                        for (int i = 0; i <= dtArray1.Rows.Count - 1; i++)
                        {
                            dtHybrid1.Rows[i]["ARRAY1"] = Util.GetDtValue(dtArray1, i, "ARRAY1");
                            dtHybrid1.Rows[i]["ARRAY4"] = Util.GetDtValue(dtArray1, i, "ARRAY2");
                            dtHybrid1.Rows[i]["ARRAY7"] = Util.GetDtValue(dtArray1, i, "ARRAY3");

                            if (i == 1)
                            {
                                dtHybrid1.Rows[i + 1]["ARRAY1"] = Util.GetDtValue(dtArray1, i, "ARRAY1");
                                dtHybrid1.Rows[i + 1]["ARRAY4"] = Util.GetDtValue(dtArray1, i, "ARRAY2");
                                dtHybrid1.Rows[i + 1]["ARRAY7"] = Util.GetDtValue(dtArray1, i, "ARRAY3");
                            }

                            if (i == 2)
                            {
                                dtHybrid1.Rows[i - 1]["ARRAY1"] = Util.GetDtValue(dtArray1, i, "ARRAY1");
                                dtHybrid1.Rows[i - 1]["ARRAY4"] = Util.GetDtValue(dtArray1, i, "ARRAY2");
                                dtHybrid1.Rows[i - 1]["ARRAY7"] = Util.GetDtValue(dtArray1, i, "ARRAY3");
                            }

                            if (i == 0 && bchkHybrid)
                            {
                                dtHybrid1.Rows[i+1]["ARRAY1"] = Util.GetDtValue(dtCase, 205, "COLUMN_" + cboCaseIndex.ToString());
                                dtHybrid1.Rows[i+1]["ARRAY4"] = Util.GetDtValue(dtCase, 220, "COLUMN_" + cboCaseIndex.ToString());
                                dtHybrid1.Rows[i+1]["ARRAY7"] = Util.GetDtValue(dtCase, 235, "COLUMN_" + cboCaseIndex.ToString());
                            }
                        }

                        // Row 1 of each of the three arrays is set to 1 after the copy, starting
                        // with ARRAY1.
                        dtHybrid1.Rows[1]["ARRAY1"] = 1;

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray1, 0, "ARRAY1"));
                        dtHybrid1.Rows[20]["ARRAY1"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iFindRow, 80);
                        arr1ModelSize[0] = Util.String2Double(
                                            Util.GetDtValue(
                                                dsData.Tables["dtElementProperty"],
                                                iFindRow,
                                                80)
                                            );

                        dtHybrid1.Rows[1]["ARRAY4"] = 1;

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray1, 0, "ARRAY2"));
                        dtHybrid1.Rows[20]["ARRAY4"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iFindRow, 80);

                        // In this reset path arr1ModelSize[1] keeps its fraction, unlike in case
                        // "2".
                        arr1ModelSize[1] = Util.String2Double(
                                            Util.GetDtValue(
                                                dsData.Tables["dtElementProperty"],
                                                iFindRow,
                                                80)
                                            );

                        // The third array's row 1 is fixed to 1 in the same way as the other two.
                        dtHybrid1.Rows[1]["ARRAY7"] = 1;

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtArray1, 0, "ARRAY3"));
                        dtHybrid1.Rows[20]["ARRAY7"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iFindRow, 80);

                        // arr1ModelSize must have at least three elements for this write to
                        // succeed.
                        arr1ModelSize[2] = Util.String2Double(
                                            Util.GetDtValue(
                                                dsData.Tables["dtElementProperty"],
                                                iFindRow,
                                                80)
                                            );
                    }
                    else
                    {
                        // With bchkHybrid set, all three lookups use the models stored in
                        // dtHybrid1 row 0 under ARRAY1, ARRAY4 and ARRAY7.
                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid1, 0, "ARRAY1"));
                        dtHybrid1.Rows[20]["ARRAY1"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iFindRow, 80);
                        arr1ModelSize[0] = Util.String2Double(
                                            Util.GetDtValue(
                                                dsData.Tables["dtElementProperty"],
                                                iFindRow,
                                                80)
                                            );

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid1, 0, "ARRAY4"));
                        dtHybrid1.Rows[20]["ARRAY4"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iFindRow, 80);

                        // Here the second and third sizes are cast to int, so a value such as 8.5
                        // is stored as 8, while the first keeps its fraction.
                        arr1ModelSize[1] = (int)Util.String2Double(
                                            Util.GetDtValue(
                                                dsData.Tables["dtElementProperty"],
                                                iFindRow,
                                                80)
                                            );

                        iFindRow = DtFindRow(dsData.Tables["dtElementProperty"], 0, Util.GetDtValue(dtHybrid1, 0, "ARRAY7"));
                        dtHybrid1.Rows[20]["ARRAY7"] = Util.GetDtValue(dsData.Tables["dtElementProperty"], iFindRow, 80);

                        arr1ModelSize[2] = (int)Util.String2Double(
                                            Util.GetDtValue(
                                                dsData.Tables["dtElementProperty"],
                                                iFindRow,
                                                80)
                                            );
                    }

                    break;

                // Any other pass count leaves the spreadsheet widths and arr1ModelSize as they
                // were. When bchkHybrid is false, dtHybrid1 has still been reset to the initial
                // copy.
                default:

                    break;
            }
          
        } 

    }
}
