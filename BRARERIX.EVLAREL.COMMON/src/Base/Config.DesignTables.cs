/*
 * Sets up the column layouts and default rows for a group of static string tables on Config. Each
 * Set method fills exactly one table field, adding its columns before its rows, because Rows.Add
 * places values by column position. Every column is typed String, so numeric defaults such as
 * "0.00" are stored as text and must be parsed before any arithmetic. Only SetdtHybrid2 checks
 * whether columns already exist. The other methods add their column names unconditionally, so each
 * expects a table that does not yet hold them. None of the code here reads the tables back.
 */
using System;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    public static partial class Config
    {
        /// <summary>
        /// Defines 36 string columns numbered 0 through 35 and adds no rows, so the table starts
        /// empty. The numeric prefix keeps every header distinct even where the rest of the text
        /// repeats: both 9.B_Corr and 12.B_Corr exist as separate columns. Columns 34 and 35 carry
        /// only their prefix and a dot.
        /// </summary>
        public static void SetdtStopWatch()
        {
            // Each header starts with its zero-based position, so "0.Iteration" is column 0 and
            // "35." is column 35. Inserting a column anywhere but the end shifts every later index
            // and leaves the prefixes disagreeing with the actual positions.
            dtStopWatch.Columns.Add("0.Iteration", typeof(String));
            dtStopWatch.Columns.Add("1.TDS", typeof(String));
            dtStopWatch.Columns.Add("2.strM_A0", typeof(String));
            dtStopWatch.Columns.Add("3.strM_B0", typeof(String));
            dtStopWatch.Columns.Add("4.CCF_A", typeof(String));
            dtStopWatch.Columns.Add("5.CCF_A(농도보정후)", typeof(String));
            dtStopWatch.Columns.Add("6.CCF_B", typeof(String));
            dtStopWatch.Columns.Add("7.A_T", typeof(String));
            dtStopWatch.Columns.Add("8.A_P", typeof(String));
            dtStopWatch.Columns.Add("9.B_Corr", typeof(String));
            dtStopWatch.Columns.Add("10.pH", typeof(String));
            dtStopWatch.Columns.Add("11.A_Corr", typeof(String));
            dtStopWatch.Columns.Add("12.B_Corr", typeof(String));
            dtStopWatch.Columns.Add("13.M_Sumi", typeof(String));
            dtStopWatch.Columns.Add("14.Pi_Fi", typeof(String));
            dtStopWatch.Columns.Add("15.Pi_Ci", typeof(String));
            dtStopWatch.Columns.Add("16.PNet", typeof(String));
            dtStopWatch.Columns.Add("17.Conv_Corr", typeof(String));
            dtStopWatch.Columns.Add("18.PermFlowi", typeof(String));
            dtStopWatch.Columns.Add("19.SaltPassl", typeof(String));
            dtStopWatch.Columns.Add("20.Na_PermMeq", typeof(String));
            dtStopWatch.Columns.Add("21.Na_FeedAvg", typeof(String));
            dtStopWatch.Columns.Add("22.Na_Rej", typeof(String));
            dtStopWatch.Columns.Add("23.Ca_PermMeq", typeof(String));
            dtStopWatch.Columns.Add("24.Ca_FeedAvg", typeof(String));
            dtStopWatch.Columns.Add("25.Ca_rej", typeof(String));
            dtStopWatch.Columns.Add("26.Cl_PermMeq", typeof(String));
            dtStopWatch.Columns.Add("27.Cl_FeedAvg", typeof(String));
            dtStopWatch.Columns.Add("28.Cl_Rej", typeof(String));
            dtStopWatch.Columns.Add("29.SO4_PermMeq", typeof(String));
            dtStopWatch.Columns.Add("30.SO4_FeedAvg", typeof(String));
            dtStopWatch.Columns.Add("31.SO4_Rej", typeof(String));
            dtStopWatch.Columns.Add("32.Cation_factor", typeof(String));
            dtStopWatch.Columns.Add("33.Anion_factor", typeof(String));
            dtStopWatch.Columns.Add("34.", typeof(String));
            dtStopWatch.Columns.Add("35.", typeof(String));
        }
        /// <summary>
        /// Lays out nine string columns and adds 23 rows, one per ion or aggregate. Each row starts
        /// at "0.00" for MG, PPM and MEQ, with an empty IONCONC. The feed-wide FEED_PH, TEMPC and
        /// TEMPF values are filled on the first row only and left empty on every later row, so row
        /// 0 is the only place they hold a value.
        /// </summary>
        public static void SetdtWaterProfile()
        {
            dtWaterProfile.Columns.Add("ION", typeof(String));
            dtWaterProfile.Columns.Add("MG", typeof(String));
            dtWaterProfile.Columns.Add("PPM", typeof(String));
            dtWaterProfile.Columns.Add("MEQ", typeof(String));
            dtWaterProfile.Columns.Add("OUTUNIT", typeof(String));
            dtWaterProfile.Columns.Add("IONCONC", typeof(String));
            dtWaterProfile.Columns.Add("FEED_PH", typeof(String));
            dtWaterProfile.Columns.Add("TEMPC", typeof(String));
            dtWaterProfile.Columns.Add("TEMPF", typeof(String));
            // The default temperatures agree with each other: 25.00 °C times 9/5 plus 32 gives
            // 77.00 °F. The default feed pH is 7.00. OUTUNIT starts as "as Ion" here and on every
            // row down to CO2.
            dtWaterProfile.Rows.Add("Na", "0.00", "0.00", "0.00", "as Ion", "", "7.00", "25.00", "77.00");
            dtWaterProfile.Rows.Add("K", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("NH4", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("Ca", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("Mg", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("Fe", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("Ba", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("Sr", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("Cl", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("NO3", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("SO4", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("F", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("Br", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("PO4", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("SiO2", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("B", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("BOH4", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("BOH3", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("HCO3", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("CO3", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            dtWaterProfile.Rows.Add("CO2", "0.00", "0.00", "0.00", "as Ion", "", "", "", "");
            // The last two rows switch OUTUNIT to "as CaCO3", the usual basis for alkalinity and
            // hardness totals. This distinguishes them from the 21 single-species rows above.
            dtWaterProfile.Rows.Add("Tot_Aky", "0.00", "0.00", "0.00", "as CaCO3", "", "", "", "");
            dtWaterProfile.Rows.Add("Hardness", "0.00", "0.00", "0.00", "as CaCO3", "", "", "", "");
        }
        /// <summary>
        /// Builds a per-pass table in which PASS1 and PASS2 hold one value each, UNIT holds a unit
        /// label, and P1_GPM and P2_GPM hold a second value per pass. The 17 rows are positional.
        /// The labels "12" through "15" equal their own zero-based indexes, because Permeate is row
        /// 0 and New Feed is row 11.
        /// </summary>
        public static void SetdtPass()
        {
            dtPass.Columns.Add("ITEM", typeof(String));
            dtPass.Columns.Add("PASS1", typeof(String));
            dtPass.Columns.Add("PASS2", typeof(String));
            dtPass.Columns.Add("UNIT", typeof(String));
            dtPass.Columns.Add("P1_GPM", typeof(String));
            dtPass.Columns.Add("P2_GPM", typeof(String));
            // The first eight rows, Permeate through Permeate Blending, start at "0" for both
            // passes. Every row from the recycle row down starts with PASS1 and PASS2 blank.
            dtPass.Rows.Add("Permeate", "0", "0", "m3/hr", "", "");
            dtPass.Rows.Add("Recovery", "0", "0", "%", "", "");
            dtPass.Rows.Add("Feed", "0", "0", "m3/hr", "", "");
            dtPass.Rows.Add("Flux Decline %/yr", "0", "0", "%", "", "");
            dtPass.Rows.Add("Salt Passage Incr. %/yr", "0", "0", "%", "", "");
            dtPass.Rows.Add("Membrane Age(yr)", "0", "0", "yr", "", "");
            dtPass.Rows.Add("Average Permeate Flux", "0", "0", "lmh", "", "");
            dtPass.Rows.Add("Permeate Blending", "0", "0", "m3/hr", "", "");
            dtPass.Rows.Add("1 Pass Concentrate Recycle", "", "", "m3/hr", "", "");
            // Unlike the other rows, Number of Array puts its default "1" in P1_GPM and P2_GPM and
            // leaves PASS1, PASS2 and UNIT empty. The array count therefore sits in the last two
            // columns, not the pass columns.
            dtPass.Rows.Add("Number of Array", "", "", "", "1", "1");
            dtPass.Rows.Add("Feed For Convergence", "", "", "", "", "");
            dtPass.Rows.Add("New Feed", "", "", "", "", "");
            dtPass.Rows.Add("12", "", "", "", "", "");
            dtPass.Rows.Add("13", "", "", "", "", "");
            dtPass.Rows.Add("14", "", "", "", "", "");
            dtPass.Rows.Add("15", "", "", "", "", "");
            // Split lands at index 16, after the four numbered rows. It is the only row past
            // Permeate Blending besides the recycle row that carries a unit, m3/hr.
            dtPass.Rows.Add("Split", "", "", "m3/hr", "", "");
        }
        /// <summary>
        /// Creates an ITEM label column plus ARRAY1 to ARRAY8, then adds 23 parameter rows with
        /// empty values. Labels are added in a fixed order, so any access by row index depends on
        /// that order. Some pressures appear in two forms as separate rows: Boost Pump Press. and
        /// Booster P(psiq), Perm. Back Press. and Perm Back P(psiq), and Pipe Press Loss with its
        /// (psiq) form.
        /// </summary>
        public static void SetdtArray1()
        {
            dtArray1.Columns.Add("ITEM", typeof(String));
            dtArray1.Columns.Add("ARRAY1", typeof(String));
            dtArray1.Columns.Add("ARRAY2", typeof(String));
            dtArray1.Columns.Add("ARRAY3", typeof(String));
            dtArray1.Columns.Add("ARRAY4", typeof(String));
            dtArray1.Columns.Add("ARRAY5", typeof(String));
            dtArray1.Columns.Add("ARRAY6", typeof(String));
            dtArray1.Columns.Add("ARRAY7", typeof(String));
            dtArray1.Columns.Add("ARRAY8", typeof(String));
            dtArray1.Rows.Add("Model Name", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("No. of PV", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("Elements per PV", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("Boost Pump Press.", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("Perm. Back Press.", "", "", "", "", "", "", "");
            // The rows from Model Seq to dpAlpha use short symbol labels kept exactly as written.
            // y, a, b and C are single characters, so finding one by label requires an exact text
            // match.
            dtArray1.Rows.Add("Model Seq", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("Se", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("A0", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("y", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("a", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("b", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("C", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("DpCoef", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("U", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("Ref P", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("dpAlpha", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("Booster P(psiq)", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("Perm Back P(psiq)", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("SPIncr", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("Fouling", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("Model Size", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("Pipe Press Loss", "", "", "", "", "", "", "");
            dtArray1.Rows.Add("Pipe Press Loss(psiq)", "", "", "", "", "", "", "");
        }
        /// <summary>
        /// Gives dtArray2 the same columns and the same 23 rows, in the same order, as SetdtArray1
        /// gives dtArray1. Adding a row to one method without the other would make the same row
        /// index name different parameters in the two tables.
        /// </summary>
        public static void SetdtArray2()
        {
            dtArray2.Columns.Add("ITEM", typeof(String));
            dtArray2.Columns.Add("ARRAY1", typeof(String));
            dtArray2.Columns.Add("ARRAY2", typeof(String));
            dtArray2.Columns.Add("ARRAY3", typeof(String));
            dtArray2.Columns.Add("ARRAY4", typeof(String));
            dtArray2.Columns.Add("ARRAY5", typeof(String));
            dtArray2.Columns.Add("ARRAY6", typeof(String));
            dtArray2.Columns.Add("ARRAY7", typeof(String));
            dtArray2.Columns.Add("ARRAY8", typeof(String));
            dtArray2.Rows.Add("Model Name", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("No. of PV", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Elements per PV", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Boost Pump Press.", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Perm. Back Press.", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Model Seq", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Se", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("A0", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("y", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("a", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("b", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("C", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("DpCoef", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("U", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Ref P", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("dpAlpha", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Booster P(psiq)", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Perm Back P(psiq)", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("SPIncr", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Fouling", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Model Size", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Pipe Press Loss", "", "", "", "", "", "", "");
            dtArray2.Rows.Add("Pipe Press Loss(psiq)", "", "", "", "", "", "", "");
        }
        /// <summary>
        /// Follows the array layout but with ten columns. The first, headed HYBRID1, holds the
        /// labels, and ARRAY1 to ARRAY9 hold the values. The top of the row list differs from the
        /// array tables: Model and Quantity take the place of Model Name and Elements per PV. The
        /// total is still 23 rows.
        /// </summary>
        public static void SetdtHybrid1()
        {
            dtHybrid1.Columns.Add("HYBRID1", typeof(String));
            dtHybrid1.Columns.Add("ARRAY1", typeof(String));
            dtHybrid1.Columns.Add("ARRAY2", typeof(String));
            dtHybrid1.Columns.Add("ARRAY3", typeof(String));
            dtHybrid1.Columns.Add("ARRAY4", typeof(String));
            dtHybrid1.Columns.Add("ARRAY5", typeof(String));
            dtHybrid1.Columns.Add("ARRAY6", typeof(String));
            dtHybrid1.Columns.Add("ARRAY7", typeof(String));
            dtHybrid1.Columns.Add("ARRAY8", typeof(String));
            dtHybrid1.Columns.Add("ARRAY9", typeof(String));
            dtHybrid1.Rows.Add("Model", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("Quantity", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("No. of PV", "", "", "", "", "", "", "", "", "");
            // The trailing space is part of this label, so matching the row by text must include
            // it. The label also differs from the array tables' "Boost Pump Press.", so one label
            // string cannot find this row in both kinds of table.
            dtHybrid1.Rows.Add("Boost Pump ", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("Perm. Back Press.", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("Model Seq", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("Se", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("A0", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("y", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("a", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("b", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("C", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("DpCoef", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("U", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("Ref P", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("dpAlpha", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("Booster P(psiq)", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("Perm Back P(psiq)", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("SPIncr", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("Fouling", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("Model Size", "", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("Pipe Press Loss", "", "", "", "", "", "", "", "");
            dtHybrid1.Rows.Add("Pipe Press Loss(psiq)", "", "", "", "", "", "", "", "");
        }
        /// <summary>
        /// Uses the same layout as SetdtHybrid1 under the header HYBRID2. Only the column block is
        /// guarded; the 23 rows are appended on every call. Calling it twice on one table leaves 46
        /// rows, with the second set following the first, so index-based reads see the first set.
        /// </summary>
        public static void SetdtHybrid2()
        {
            // A column count of zero is the test for a fresh table. Any nonzero count skips all
            // ten adds, even if the existing columns differ from these in name or order.
            if (dtHybrid2.Columns.Count == 0)
            {
                dtHybrid2.Columns.Add("HYBRID2", typeof(String));
                dtHybrid2.Columns.Add("ARRAY1", typeof(String));
                dtHybrid2.Columns.Add("ARRAY2", typeof(String));
                dtHybrid2.Columns.Add("ARRAY3", typeof(String));
                dtHybrid2.Columns.Add("ARRAY4", typeof(String));
                dtHybrid2.Columns.Add("ARRAY5", typeof(String));
                dtHybrid2.Columns.Add("ARRAY6", typeof(String));
                dtHybrid2.Columns.Add("ARRAY7", typeof(String));
                dtHybrid2.Columns.Add("ARRAY8", typeof(String));
                dtHybrid2.Columns.Add("ARRAY9", typeof(String));
            }

            // Rows.Add fills columns by position. These ten values line up with HYBRID2 and then
            // ARRAY1 to ARRAY9 only if the table's columns are in that order, which the guarded
            // block above ensures on a fresh table.
            dtHybrid2.Rows.Add("Model", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Quantity", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("No. of PV", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Boost Pump ", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Perm. Back Press.", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Model Seq", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Se", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("A0", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("y", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("a", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("b", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("C", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("DpCoef", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("U", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Ref P", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("dpAlpha", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Booster P(psiq)", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Perm Back P(psiq)", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("SPIncr", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Fouling", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Model Size", "", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Pipe Press Loss", "", "", "", "", "", "", "", "");
            dtHybrid2.Rows.Add("Pipe Press Loss(psiq)", "", "", "", "", "", "", "", "");
        }
        /// <summary>
        /// Builds dtHybrid1_Init with the same header, columns and 23 rows as dtHybrid1. There is
        /// no column-count check here. On a table that already has these columns, it would try to
        /// add the same names a second time.
        /// </summary>
        public static void SetdtHybrid1_Init()
        {
            dtHybrid1_Init.Columns.Add("HYBRID1", typeof(String));
            dtHybrid1_Init.Columns.Add("ARRAY1", typeof(String));
            dtHybrid1_Init.Columns.Add("ARRAY2", typeof(String));
            dtHybrid1_Init.Columns.Add("ARRAY3", typeof(String));
            dtHybrid1_Init.Columns.Add("ARRAY4", typeof(String));
            dtHybrid1_Init.Columns.Add("ARRAY5", typeof(String));
            dtHybrid1_Init.Columns.Add("ARRAY6", typeof(String));
            dtHybrid1_Init.Columns.Add("ARRAY7", typeof(String));
            dtHybrid1_Init.Columns.Add("ARRAY8", typeof(String));
            dtHybrid1_Init.Columns.Add("ARRAY9", typeof(String));
            dtHybrid1_Init.Rows.Add("Model", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Quantity", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("No. of PV", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Boost Pump ", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Perm. Back Press.", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Model Seq", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Se", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("A0", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("y", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("a", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("b", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("C", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("DpCoef", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("U", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Ref P", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("dpAlpha", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Booster P(psiq)", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Perm Back P(psiq)", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("SPIncr", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Fouling", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Model Size", "", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Pipe Press Loss", "", "", "", "", "", "", "", "");
            dtHybrid1_Init.Rows.Add("Pipe Press Loss(psiq)", "", "", "", "", "", "", "", "");
        }
        /// <summary>
        /// Mirrors SetdtHybrid2's layout under the HYBRID2 header but without its column-count
        /// check. Columns and rows are both added unconditionally on every call.
        /// </summary>
        public static void SetdtHybrid2_Init()
        {

            dtHybrid2_Init.Columns.Add("HYBRID2", typeof(String));
            dtHybrid2_Init.Columns.Add("ARRAY1", typeof(String));
            dtHybrid2_Init.Columns.Add("ARRAY2", typeof(String));
            dtHybrid2_Init.Columns.Add("ARRAY3", typeof(String));
            dtHybrid2_Init.Columns.Add("ARRAY4", typeof(String));
            dtHybrid2_Init.Columns.Add("ARRAY5", typeof(String));
            dtHybrid2_Init.Columns.Add("ARRAY6", typeof(String));
            dtHybrid2_Init.Columns.Add("ARRAY7", typeof(String));
            dtHybrid2_Init.Columns.Add("ARRAY8", typeof(String));
            dtHybrid2_Init.Columns.Add("ARRAY9", typeof(String));


            // These rows use the same labels and order as dtHybrid2's. Keeping the two lists
            // identical means a given row index refers to the same parameter in both tables.
            dtHybrid2_Init.Rows.Add("Model", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Quantity", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("No. of PV", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Boost Pump ", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Perm. Back Press.", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Model Seq", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Se", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("A0", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("y", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("a", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("b", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("C", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("DpCoef", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("U", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Ref P", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("dpAlpha", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Booster P(psiq)", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Perm Back P(psiq)", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("SPIncr", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Fouling", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Model Size", "", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Pipe Press Loss", "", "", "", "", "", "", "", "");
            dtHybrid2_Init.Rows.Add("Pipe Press Loss(psiq)", "", "", "", "", "", "", "", "");
        }
        /// <summary>
        /// Uses three columns, ITEM, UNIT and FEED, and six rows, with every FEED value starting at
        /// "0.00". SDI is the only row with an empty unit. COD and BOD share the unit text "mg/l as
        /// O2", so only the ITEM label tells those two apart.
        /// </summary>
        public static void SetdtQuality()
        {
            dtQuality.Columns.Add("ITEM", typeof(String));
            dtQuality.Columns.Add("UNIT", typeof(String));
            dtQuality.Columns.Add("FEED", typeof(String));
            dtQuality.Rows.Add("SDI", "", "0.00");
            dtQuality.Rows.Add("Turbidity", "NTU", "0.00");
            dtQuality.Rows.Add("TOC", "mg/l", "0.00");
            dtQuality.Rows.Add("COD", "mg/l as O2", "0.00");
            dtQuality.Rows.Add("BOD", "mg/l as O2", "0.00");
            dtQuality.Rows.Add("Cl2", "mg/l Cl2", "0.00");
        }
        /// <summary>
        /// Holds one value per stream across four columns: raw feed, adjusted feed and concentrate.
        /// All 13 rows start at zero, but the zero is written with different precision by row. pH
        /// and LSI use two decimals, SDSI three, I/S four and the rest one. Because the cells are
        /// strings, that text is what each cell holds until it is overwritten, and nothing here
        /// fixes the width of later values.
        /// </summary>
        public static void SetdtScale()
        {
            dtScale.Columns.Add("ITEM", typeof(String));
            dtScale.Columns.Add("RAWFEED", typeof(String));
            dtScale.Columns.Add("ADJFEED", typeof(String));
            dtScale.Columns.Add("CONCENTRATE", typeof(String));
            dtScale.Rows.Add("pH", "0.00", "0.00", "0.00");
            dtScale.Rows.Add("LSI", "0.00", "0.00", "0.00");
            dtScale.Rows.Add("SDSI", "0.000", "0.000", "0.000");
            dtScale.Rows.Add("I/S", "0.0000", "0.0000", "0.0000");
            dtScale.Rows.Add("TDS(mg/l)", "0.0", "0.0", "0.0");
            dtScale.Rows.Add("HCO3", "0.0", "0.0", "0.0");
            dtScale.Rows.Add("CO3", "0.0", "0.0", "0.0");
            dtScale.Rows.Add("CO2", "0.0", "0.0", "0.0");
            // The last five rows share a " %" suffix in their labels and a "0.0" default in all
            // three stream columns. The suffix is part of the label text, so a lookup by label
            // must include it.
            dtScale.Rows.Add("CaSO4 %", "0.0", "0.0", "0.0");
            dtScale.Rows.Add("BaSO4 %", "0.0", "0.0", "0.0");
            dtScale.Rows.Add("SrSO4 %", "0.0", "0.0", "0.0");
            dtScale.Rows.Add("CaF2 %", "0.0", "0.0", "0.0");
            dtScale.Rows.Add("SiO2 %", "0.0", "0.0", "0.0");
        }



    }
}
