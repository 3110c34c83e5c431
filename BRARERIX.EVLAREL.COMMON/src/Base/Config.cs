/*
 * Fills the static dtCase table of Config with a fixed list that pairs each caption in COLUMN0
 * with a zero-based index held as text in COLUMN1. The two columns are added first, then 469 rows
 * in a fixed order, so the index in every row equals that row's position (0 through 468). The rows
 * fall into blocks with repeating layouts: water and ion values, scale settings, per-group system
 * values, system options, per-array settings for two passes, per-pass cost settings, split values,
 * and project and unit settings. SetdtCase runs once on an empty dtCase, before any code looks up
 * a caption or an index.
 */
using System;
using System.Collections.Generic;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Config. Class입니다.
    /// </summary>
    public static partial class Config
    {
        /// <summary>
        /// Builds the column layout and then every row in one pass. It does not check whether
        /// dtCase already has columns or rows, so it expects an empty table and must run only once.
        /// A second call would try to add COLUMN0 and COLUMN1 again and would then append a second
        /// copy of all 469 rows. Row order is the contract here. Inserting a row anywhere except
        /// the end shifts the position of every later row, and those rows would no longer match the
        /// index text they carry.
        /// </summary>
        public static void SetdtCase()
        {
            // Section Caption List
            dtCase.Columns.Add("COLUMN0", Type.GetType("System.String"));
            // COLUMN1 holds the index as a string, not a number, because
            // Type.GetType("System.String") resolves to the string type. Code that reads it must
            // parse it before doing arithmetic. Sorting on this column as text orders "100" before
            // "11" before "2", so numeric order needs a parse first.
            dtCase.Columns.Add("COLUMN1", Type.GetType("System.String"));
            // Indices 0 through 30 cover the first water block: source, flow, recovery, TDS,
            // temperature, conductivity and pH, followed by ion captions. Most captions in this
            // block end in "_1", and a lookup must include that suffix, for example "Na_1" at 10
            // and "Cl_1" at 18.
            dtCase.Rows.Add(new object[] { "Water Source_1", "0" });
            dtCase.Rows.Add(new object[] { "Feed GPM_1", "1" });
            // Captions may contain spaces and punctuation such as the space and "%" in "Rec %_1".
            // A lookup has to match the whole string exactly, including these characters.
            dtCase.Rows.Add(new object[] { "Rec %_1", "2" });
            dtCase.Rows.Add(new object[] { "TDS_1", "3" });
            dtCase.Rows.Add(new object[] { "Temp_1", "4" });
            dtCase.Rows.Add(new object[] { "E-Cond_1", "5" });
            dtCase.Rows.Add(new object[] { "pH_1", "6" });
            dtCase.Rows.Add(new object[] { "CatIon_1", "7" });
            dtCase.Rows.Add(new object[] { "AnIon_1", "8" });
            dtCase.Rows.Add(new object[] { "Extra Ion_1", "9" });
            dtCase.Rows.Add(new object[] { "Na_1", "10" });
            dtCase.Rows.Add(new object[] { "K_1", "11" });
            dtCase.Rows.Add(new object[] { "NH4_1", "12" });
            dtCase.Rows.Add(new object[] { "Ca_1", "13" });
            dtCase.Rows.Add(new object[] { "Mg_1", "14" });
            dtCase.Rows.Add(new object[] { "Fe_1", "15" });
            dtCase.Rows.Add(new object[] { "Ba_1", "16" });
            dtCase.Rows.Add(new object[] { "Sr_1", "17" });
            dtCase.Rows.Add(new object[] { "Cl_1", "18" });
            dtCase.Rows.Add(new object[] { "NO3_1", "19" });
            dtCase.Rows.Add(new object[] { "SO4_1", "20" });
            dtCase.Rows.Add(new object[] { "F_1", "21" });
            // The six rows from 22 to 27 ("Br", "PO4", "SiO2", "B", "BOH4", "BOH3") have no "_1"
            // suffix, unlike the rows before and after them. A lookup for "Br_1" finds nothing,
            // and only "Br" matches index 22.
            dtCase.Rows.Add(new object[] { "Br", "22" });
            dtCase.Rows.Add(new object[] { "PO4", "23" });
            dtCase.Rows.Add(new object[] { "SiO2", "24" });
            dtCase.Rows.Add(new object[] { "B", "25" });
            dtCase.Rows.Add(new object[] { "BOH4", "26" });
            dtCase.Rows.Add(new object[] { "BOH3", "27" });
            // The "_1" suffix comes back for the last three rows of the water block: "HCO3_1" at
            // 28, "CO3_1" at 29 and "CO2_1" at 30.
            dtCase.Rows.Add(new object[] { "HCO3_1", "28" });
            dtCase.Rows.Add(new object[] { "CO3_1", "29" });
            dtCase.Rows.Add(new object[] { "CO2_1", "30" });
            // Indices 31 through 36 form a six-row block whose captions all begin with "Feed1_".
            // Index 36 is the last row before the scale block.
            dtCase.Rows.Add(new object[] { "Feed1_SDI", "31" });
            dtCase.Rows.Add(new object[] { "Feed1_Turbidity", "32" });
            dtCase.Rows.Add(new object[] { "Feed1_TOC", "33" });
            dtCase.Rows.Add(new object[] { "Feed1_COD", "34" });
            dtCase.Rows.Add(new object[] { "Feed1_BOD", "35" });
            dtCase.Rows.Add(new object[] { "Feed1_Cl2", "36" });
            // Indices 37 through 44 form the scale block of eight rows, all beginning with
            // "Scale_". "Scale_Ca++" at 40 and "Scale_Mg++" at 41 contain plus signs, and these
            // must be kept when matching.
            dtCase.Rows.Add(new object[] { "Scale_Adj_pH", "37" });
            dtCase.Rows.Add(new object[] { "Scale_IE_Check", "38" });
            dtCase.Rows.Add(new object[] { "Scale_pH_Check", "39" });
            dtCase.Rows.Add(new object[] { "Scale_Ca++", "40" });
            dtCase.Rows.Add(new object[] { "Scale_Mg++", "41" });
            dtCase.Rows.Add(new object[] { "Scale_pH_Chem", "42" });
            dtCase.Rows.Add(new object[] { "Scale_Chem_%", "43" });
            dtCase.Rows.Add(new object[] { "Scale_Chem_Dosing", "44" });
            // "Sys_Pass_Cnt" (45) and "Sys_Temp" (46) are the only two single rows between the
            // scale block and the five repeating system groups that start at 47.
            dtCase.Rows.Add(new object[] { "Sys_Pass_Cnt", "45" });
            dtCase.Rows.Add(new object[] { "Sys_Temp", "46" });
            // Indices 47 through 96 are five groups of ten rows in this order: Pass1, Pass2, Unit,
            // P1GPM, P2GPM. Inside each group the field order is always Permeate, Recovery, Feed,
            // Flux, SPI, Memb_Age, Avg_Flux, Perm_Blending, Conc_Recycle, Array_Cnt. Index = 47 +
            // 10 × group + field, with both counted from zero. Worked example: Unit is group 2 and
            // Flux is field 3, so 47 + 20 + 3 = 70, which is the index "Sys_Unit_Flux" carries.
            dtCase.Rows.Add(new object[] { "Sys_Pass1_Permeate", "47" });
            dtCase.Rows.Add(new object[] { "Sys_Pass1_Recovery", "48" });
            dtCase.Rows.Add(new object[] { "Sys_Pass1_Feed", "49" });
            dtCase.Rows.Add(new object[] { "Sys_Pass1_Flux", "50" });
            dtCase.Rows.Add(new object[] { "Sys_Pass1_SPI", "51" });
            dtCase.Rows.Add(new object[] { "Sys_Pass1_Memb_Age", "52" });
            dtCase.Rows.Add(new object[] { "Sys_Pass1_Avg_Flux", "53" });
            dtCase.Rows.Add(new object[] { "Sys_Pass1_Perm_Blending", "54" });
            dtCase.Rows.Add(new object[] { "Sys_Pass1_Conc_Recycle", "55" });
            dtCase.Rows.Add(new object[] { "Sys_Pass1_Array_Cnt", "56" });
            // The Pass2 group starts at 47 + 10 × 1 = 57 and ends with Array_Cnt at 66.
            dtCase.Rows.Add(new object[] { "Sys_Pass2_Permeate", "57" });
            dtCase.Rows.Add(new object[] { "Sys_Pass2_Recovery", "58" });
            dtCase.Rows.Add(new object[] { "Sys_Pass2_Feed", "59" });
            dtCase.Rows.Add(new object[] { "Sys_Pass2_Flux", "60" });
            dtCase.Rows.Add(new object[] { "Sys_Pass2_SPI", "61" });
            dtCase.Rows.Add(new object[] { "Sys_Pass2_Memb_Age", "62" });
            dtCase.Rows.Add(new object[] { "Sys_Pass2_Avg_Flux", "63" });
            dtCase.Rows.Add(new object[] { "Sys_Pass2_Perm_Blending", "64" });
            dtCase.Rows.Add(new object[] { "Sys_Pass2_Conc_Recycle", "65" });
            dtCase.Rows.Add(new object[] { "Sys_Pass2_Array_Cnt", "66" });
            // The Unit group starts at 67. Its captions say "Unit", while its split row further
            // down uses a different spelling.
            dtCase.Rows.Add(new object[] { "Sys_Unit_Permeate", "67" });
            dtCase.Rows.Add(new object[] { "Sys_Unit_Recovery", "68" });
            dtCase.Rows.Add(new object[] { "Sys_Unit_Feed", "69" });
            dtCase.Rows.Add(new object[] { "Sys_Unit_Flux", "70" });
            dtCase.Rows.Add(new object[] { "Sys_Unit_SPI", "71" });
            dtCase.Rows.Add(new object[] { "Sys_Unit_Memb_Age", "72" });
            dtCase.Rows.Add(new object[] { "Sys_Unit_Avg_Flux", "73" });
            dtCase.Rows.Add(new object[] { "Sys_Unit_Perm_Blending", "74" });
            dtCase.Rows.Add(new object[] { "Sys_Unit_Conc_Recycle", "75" });
            dtCase.Rows.Add(new object[] { "Sys_Unit_Array_Cnt", "76" });
            // The P1GPM group starts at 77 and ends at 86.
            dtCase.Rows.Add(new object[] { "Sys_P1GPM_Permeate", "77" });
            dtCase.Rows.Add(new object[] { "Sys_P1GPM_Recovery", "78" });
            dtCase.Rows.Add(new object[] { "Sys_P1GPM_Feed", "79" });
            dtCase.Rows.Add(new object[] { "Sys_P1GPM_Flux", "80" });
            dtCase.Rows.Add(new object[] { "Sys_P1GPM_SPI", "81" });
            dtCase.Rows.Add(new object[] { "Sys_P1GPM_Memb_Age", "82" });
            dtCase.Rows.Add(new object[] { "Sys_P1GPM_Avg_Flux", "83" });
            dtCase.Rows.Add(new object[] { "Sys_P1GPM_Perm_Blending", "84" });
            dtCase.Rows.Add(new object[] { "Sys_P1GPM_Conc_Recycle", "85" });
            dtCase.Rows.Add(new object[] { "Sys_P1GPM_Array_Cnt", "86" });
            // The P2GPM group starts at 87. Its Array_Cnt row at 96 closes the five-group block,
            // and the options list begins at 97.
            dtCase.Rows.Add(new object[] { "Sys_P2GPM_Permeate", "87" });
            dtCase.Rows.Add(new object[] { "Sys_P2GPM_Recovery", "88" });
            dtCase.Rows.Add(new object[] { "Sys_P2GPM_Feed", "89" });
            dtCase.Rows.Add(new object[] { "Sys_P2GPM_Flux", "90" });
            dtCase.Rows.Add(new object[] { "Sys_P2GPM_SPI", "91" });
            dtCase.Rows.Add(new object[] { "Sys_P2GPM_Memb_Age", "92" });
            dtCase.Rows.Add(new object[] { "Sys_P2GPM_Avg_Flux", "93" });
            dtCase.Rows.Add(new object[] { "Sys_P2GPM_Perm_Blending", "94" });
            dtCase.Rows.Add(new object[] { "Sys_P2GPM_Conc_Recycle", "95" });
            dtCase.Rows.Add(new object[] { "Sys_P2GPM_Array_Cnt", "96" });
            // Indices 97 through 124 are 28 option rows with no repeating layout, so each index
            // must be read from its own row. Captions that look alike are different keys.
            // "Sys_Option_2nd_Adj_pH" is 108 and "Sys_Option_2nd_Adj_pH2" is 119, and
            // "Sys_Option_Perm_Blending" (104) is separate from the per-group Perm_Blending rows.
            dtCase.Rows.Add(new object[] { "Sys_Option_Auto_Design", "97" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Same_Back_P", "98" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Same_Element", "99" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Same_Vessel", "100" });
            // The caption contains a slash, "No_H/P", and it must be matched with the slash.
            dtCase.Rows.Add(new object[] { "Sys_Option_No_H/P", "101" });
            dtCase.Rows.Add(new object[] { "Sys_Option_No_Hybrid", "102" });
            dtCase.Rows.Add(new object[] { "Sys_Option_No_ERD", "103" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Perm_Blending", "104" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Split", "105" });
            dtCase.Rows.Add(new object[] { "Sys_Option_1st_Conc", "106" });
            dtCase.Rows.Add(new object[] { "Sys_Option_2nd_Conc", "107" });
            dtCase.Rows.Add(new object[] { "Sys_Option_2nd_Adj_pH", "108" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Post_Check", "109" });
            dtCase.Rows.Add(new object[] { "Sys_Option_TC", "110" });
            dtCase.Rows.Add(new object[] { "Sys_Option_PX", "111" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Turbine_Efficiency", "112" });
            dtCase.Rows.Add(new object[] { "Sys_Option_PX_Efficiency", "113" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Boost_Pump_Efficiency", "114" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Boost_Motor_Efficiency", "115" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Mixing_Ratio", "116" });
            dtCase.Rows.Add(new object[] { "Sys_Option_2nd_Chem", "117" });
            dtCase.Rows.Add(new object[] { "Sys_Option_2nd_Conc_Per", "118" });
            dtCase.Rows.Add(new object[] { "Sys_Option_2nd_Adj_pH2", "119" });
            dtCase.Rows.Add(new object[] { "Sys_Option_2nd_Chem_Do", "120" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Post_Chem", "121" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Post_Conc_Per", "122" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Post_Adj_pH2", "123" });
            dtCase.Rows.Add(new object[] { "Sys_Option_Post_Chem_Do", "124" });
            // Indices 125 through 204 are per-array rows: two passes of eight arrays each, and
            // five fields per array in the order Model_Name, No_of_PV, Elements, Boost_Pump,
            // Perm_Back_P. Index = 125 + 40 × (pass − 1) + 5 × (array − 1) + field, with the field
            // counted from zero. Worked example: "Sys_P2_A3_Elements" gives 125 + 40 + 10 + 2 =
            // 177, which matches its row.
            dtCase.Rows.Add(new object[] { "Sys_P1_A1_Model_Name", "125" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A1_No_of_PV", "126" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A1_Elements", "127" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A1_Boost_Pump", "128" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A1_Perm_Back_P", "129" });
            // Each array advances the index by five, so A2 of pass 1 starts at 125 + 5 = 130.
            dtCase.Rows.Add(new object[] { "Sys_P1_A2_Model_Name", "130" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A2_No_of_PV", "131" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A2_Elements", "132" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A2_Boost_Pump", "133" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A2_Perm_Back_P", "134" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A3_Model_Name", "135" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A3_No_of_PV", "136" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A3_Elements", "137" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A3_Boost_Pump", "138" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A3_Perm_Back_P", "139" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A4_Model_Name", "140" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A4_No_of_PV", "141" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A4_Elements", "142" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A4_Boost_Pump", "143" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A4_Perm_Back_P", "144" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A5_Model_Name", "145" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A5_No_of_PV", "146" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A5_Elements", "147" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A5_Boost_Pump", "148" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A5_Perm_Back_P", "149" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A6_Model_Name", "150" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A6_No_of_PV", "151" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A6_Elements", "152" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A6_Boost_Pump", "153" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A6_Perm_Back_P", "154" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A7_Model_Name", "155" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A7_No_of_PV", "156" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A7_Elements", "157" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A7_Boost_Pump", "158" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A7_Perm_Back_P", "159" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A8_Model_Name", "160" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A8_No_of_PV", "161" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A8_Elements", "162" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A8_Boost_Pump", "163" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A8_Perm_Back_P", "164" });
            // Pass 2 starts 40 rows after pass 1, at 165. That is eight arrays × five fields.
            dtCase.Rows.Add(new object[] { "Sys_P2_A1_Model_Name", "165" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A1_No_of_PV", "166" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A1_Elements", "167" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A1_Boost_Pump", "168" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A1_Perm_Back_P", "169" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A2_Model_Name", "170" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A2_No_of_PV", "171" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A2_Elements", "172" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A2_Boost_Pump", "173" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A2_Perm_Back_P", "174" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A3_Model_Name", "175" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A3_No_of_PV", "176" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A3_Elements", "177" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A3_Boost_Pump", "178" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A3_Perm_Back_P", "179" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A4_Model_Name", "180" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A4_No_of_PV", "181" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A4_Elements", "182" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A4_Boost_Pump", "183" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A4_Perm_Back_P", "184" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A5_Model_Name", "185" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A5_No_of_PV", "186" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A5_Elements", "187" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A5_Boost_Pump", "188" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A5_Perm_Back_P", "189" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A6_Model_Name", "190" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A6_No_of_PV", "191" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A6_Elements", "192" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A6_Boost_Pump", "193" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A6_Perm_Back_P", "194" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A7_Model_Name", "195" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A7_No_of_PV", "196" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A7_Elements", "197" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A7_Boost_Pump", "198" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A7_Perm_Back_P", "199" });
            // A8 is the last array of this block, and its Perm_Back_P row for pass 2 is at 204.
            // This block has no A9, unlike the "_H1" block that follows.
            dtCase.Rows.Add(new object[] { "Sys_P2_A8_Model_Name", "200" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A8_No_of_PV", "201" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A8_Elements", "202" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A8_Boost_Pump", "203" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A8_Perm_Back_P", "204" });
            // Indices 205 through 294 are the "_H1" per-array rows. They use the same five fields
            // in the same order, but each pass has nine arrays, so each pass takes 45 rows instead
            // of 40. Index = 205 + 45 × (pass − 1) + 5 × (array − 1) + field. Worked example:
            // "Sys_P1_A9_H1_Perm_Back_P" gives 205 + 0 + 40 + 4 = 249, which matches its row.
            dtCase.Rows.Add(new object[] { "Sys_P1_A1_H1_Model_Name", "205" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A1_H1_No_of_PV", "206" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A1_H1_Elements", "207" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A1_H1_Boost_Pump", "208" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A1_H1_Perm_Back_P", "209" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A2_H1_Model_Name", "210" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A2_H1_No_of_PV", "211" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A2_H1_Elements", "212" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A2_H1_Boost_Pump", "213" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A2_H1_Perm_Back_P", "214" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A3_H1_Model_Name", "215" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A3_H1_No_of_PV", "216" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A3_H1_Elements", "217" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A3_H1_Boost_Pump", "218" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A3_H1_Perm_Back_P", "219" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A4_H1_Model_Name", "220" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A4_H1_No_of_PV", "221" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A4_H1_Elements", "222" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A4_H1_Boost_Pump", "223" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A4_H1_Perm_Back_P", "224" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A5_H1_Model_Name", "225" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A5_H1_No_of_PV", "226" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A5_H1_Elements", "227" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A5_H1_Boost_Pump", "228" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A5_H1_Perm_Back_P", "229" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A6_H1_Model_Name", "230" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A6_H1_No_of_PV", "231" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A6_H1_Elements", "232" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A6_H1_Boost_Pump", "233" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A6_H1_Perm_Back_P", "234" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A7_H1_Model_Name", "235" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A7_H1_No_of_PV", "236" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A7_H1_Elements", "237" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A7_H1_Boost_Pump", "238" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A7_H1_Perm_Back_P", "239" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A8_H1_Model_Name", "240" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A8_H1_No_of_PV", "241" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A8_H1_Elements", "242" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A8_H1_Boost_Pump", "243" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A8_H1_Perm_Back_P", "244" });
            // A9 appears only in the "_H1" rows. A lookup of "Sys_P1_A9_Model_Name" without "_H1"
            // has no matching row.
            dtCase.Rows.Add(new object[] { "Sys_P1_A9_H1_Model_Name", "245" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A9_H1_No_of_PV", "246" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A9_H1_Elements", "247" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A9_H1_Boost_Pump", "248" });
            dtCase.Rows.Add(new object[] { "Sys_P1_A9_H1_Perm_Back_P", "249" });
            // Pass 2 of the "_H1" block starts at 205 + 45 = 250 and runs to its A9 Perm_Back_P
            // row at 294.
            dtCase.Rows.Add(new object[] { "Sys_P2_A1_H1_Model_Name", "250" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A1_H1_No_of_PV", "251" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A1_H1_Elements", "252" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A1_H1_Boost_Pump", "253" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A1_H1_Perm_Back_P", "254" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A2_H1_Model_Name", "255" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A2_H1_No_of_PV", "256" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A2_H1_Elements", "257" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A2_H1_Boost_Pump", "258" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A2_H1_Perm_Back_P", "259" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A3_H1_Model_Name", "260" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A3_H1_No_of_PV", "261" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A3_H1_Elements", "262" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A3_H1_Boost_Pump", "263" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A3_H1_Perm_Back_P", "264" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A4_H1_Model_Name", "265" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A4_H1_No_of_PV", "266" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A4_H1_Elements", "267" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A4_H1_Boost_Pump", "268" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A4_H1_Perm_Back_P", "269" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A5_H1_Model_Name", "270" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A5_H1_No_of_PV", "271" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A5_H1_Elements", "272" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A5_H1_Boost_Pump", "273" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A5_H1_Perm_Back_P", "274" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A6_H1_Model_Name", "275" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A6_H1_No_of_PV", "276" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A6_H1_Elements", "277" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A6_H1_Boost_Pump", "278" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A6_H1_Perm_Back_P", "279" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A7_H1_Model_Name", "280" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A7_H1_No_of_PV", "281" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A7_H1_Elements", "282" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A7_H1_Boost_Pump", "283" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A7_H1_Perm_Back_P", "284" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A8_H1_Model_Name", "285" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A8_H1_No_of_PV", "286" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A8_H1_Elements", "287" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A8_H1_Boost_Pump", "288" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A8_H1_Perm_Back_P", "289" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A9_H1_Model_Name", "290" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A9_H1_No_of_PV", "291" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A9_H1_Elements", "292" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A9_H1_Boost_Pump", "293" });
            dtCase.Rows.Add(new object[] { "Sys_P2_A9_H1_Perm_Back_P", "294" });
            // Indices 295 through 369 are the P1 cost block of 75 rows. The P2 block at 370
            // through 444 repeats it with the same suffixes in the same order, so a P2 index is
            // always the P1 index plus 75. Worked example: "P1_Base_Duty" is 295 and
            // "P2_Base_Duty" is 370.
            dtCase.Rows.Add(new object[] { "P1_Base_Duty", "295" });
            dtCase.Rows.Add(new object[] { "P1_Base_StandBy", "296" });
            // The Oper0 rows are three groups of six fields in the order Power, PCost, PEffic,
            // MEffic, RunTime, Sel, and each caption ends in its group number 1, 2 or 3. Index =
            // 297 + 6 × (group − 1) + field. Worked example: "P1_Oper0_RunTime2" gives 297 + 6 + 4
            // = 307.
            dtCase.Rows.Add(new object[] { "P1_Oper0_Power1", "297" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_PCost1", "298" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_PEffic1", "299" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_MEffic1", "300" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_RunTime1", "301" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_Sel1", "302" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_Power2", "303" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_PCost2", "304" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_PEffic2", "305" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_MEffic2", "306" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_RunTime2", "307" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_Sel2", "308" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_Power3", "309" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_PCost3", "310" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_PEffic3", "311" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_MEffic3", "312" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_RunTime3", "313" });
            dtCase.Rows.Add(new object[] { "P1_Oper0_Sel3", "314" });
            // The Oper1 rows are three groups of seven fields in the order CChem, CCost, DConc,
            // SConc, Freq, CIPVol, Sel, starting at 315. Index = 315 + 7 × (group − 1) + field.
            // Worked example: "P1_Oper1_CIPVol3" gives 315 + 14 + 5 = 334.
            dtCase.Rows.Add(new object[] { "P1_Oper1_CChem1", "315" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_CCost1", "316" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_DConc1", "317" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_SConc1", "318" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_Freq1", "319" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_CIPVol1", "320" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_Sel1", "321" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_CChem2", "322" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_CCost2", "323" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_DConc2", "324" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_SConc2", "325" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_Freq2", "326" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_CIPVol2", "327" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_Sel2", "328" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_CChem3", "329" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_CCost3", "330" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_DConc3", "331" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_SConc3", "332" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_Freq3", "333" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_CIPVol3", "334" });
            dtCase.Rows.Add(new object[] { "P1_Oper1_Sel3", "335" });
            // The Oper2 rows are three groups of six fields starting at 336. The groups start with
            // TChem instead of CChem and have DPont in place of Freq and CIPVol, so the Oper1
            // stride of seven does not apply. Worked example: "P1_Oper2_Sel2" gives 336 + 6 + 5 =
            // 347.
            dtCase.Rows.Add(new object[] { "P1_Oper2_TChem1", "336" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_CCost1", "337" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_DConc1", "338" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_SConc1", "339" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_DPont1", "340" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_Sel1", "341" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_TChem2", "342" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_CCost2", "343" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_DConc2", "344" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_SConc2", "345" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_DPont2", "346" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_Sel2", "347" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_TChem3", "348" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_CCost3", "349" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_DConc3", "350" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_SConc3", "351" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_DPont3", "352" });
            dtCase.Rows.Add(new object[] { "P1_Oper2_Sel3", "353" });
            // Two Oper3 rows (354 and 355) and four Capital rows (356 through 359) follow, each
            // caption appearing once with no group number.
            dtCase.Rows.Add(new object[] { "P1_Oper3_1MRepl", "354" });
            dtCase.Rows.Add(new object[] { "P1_Oper3_2RRate", "355" });
            dtCase.Rows.Add(new object[] { "P1_Capital_1Memb", "356" });
            dtCase.Rows.Add(new object[] { "P1_Capital_1Vess", "357" });
            dtCase.Rows.Add(new object[] { "P1_Capital_1Skid", "358" });
            dtCase.Rows.Add(new object[] { "P1_Capital_1PLife", "359" });
            // The ERD rows are two groups of five fields in the order Model, PEffic,
            // Boost_Pump_Effic, MEffic, Sel, starting at 360. The second group starts at 365, and
            // P1's last row, "P1_ERD_Sel2", sits at 369.
            dtCase.Rows.Add(new object[] { "P1_ERD_Model1", "360" });
            dtCase.Rows.Add(new object[] { "P1_ERD_PEffic1", "361" });
            dtCase.Rows.Add(new object[] { "P1_ERD_Boost_Pump_Effic1", "362" });
            dtCase.Rows.Add(new object[] { "P1_ERD_MEffic1", "363" });
            dtCase.Rows.Add(new object[] { "P1_ERD_Sel1", "364" });
            dtCase.Rows.Add(new object[] { "P1_ERD_Model2", "365" });
            dtCase.Rows.Add(new object[] { "P1_ERD_PEffic2", "366" });
            dtCase.Rows.Add(new object[] { "P1_ERD_Boost_Pump_Effic2", "367" });
            dtCase.Rows.Add(new object[] { "P1_ERD_MEffic2", "368" });
            dtCase.Rows.Add(new object[] { "P1_ERD_Sel2", "369" });
            // The P2 cost block starts here at 370. Worked example: "P1_ERD_Sel2" at 369 plus 75
            // gives 444, the index of "P2_ERD_Sel2".
            dtCase.Rows.Add(new object[] { "P2_Base_Duty", "370" });
            dtCase.Rows.Add(new object[] { "P2_Base_StandBy", "371" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_Power1", "372" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_PCost1", "373" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_PEffic1", "374" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_MEffic1", "375" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_RunTime1", "376" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_Sel1", "377" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_Power2", "378" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_PCost2", "379" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_PEffic2", "380" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_MEffic2", "381" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_RunTime2", "382" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_Sel2", "383" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_Power3", "384" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_PCost3", "385" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_PEffic3", "386" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_MEffic3", "387" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_RunTime3", "388" });
            dtCase.Rows.Add(new object[] { "P2_Oper0_Sel3", "389" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_CChem1", "390" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_CCost1", "391" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_DConc1", "392" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_SConc1", "393" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_Freq1", "394" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_CIPVol1", "395" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_Sel1", "396" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_CChem2", "397" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_CCost2", "398" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_DConc2", "399" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_SConc2", "400" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_Freq2", "401" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_CIPVol2", "402" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_Sel2", "403" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_CChem3", "404" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_CCost3", "405" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_DConc3", "406" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_SConc3", "407" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_Freq3", "408" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_CIPVol3", "409" });
            dtCase.Rows.Add(new object[] { "P2_Oper1_Sel3", "410" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_TChem1", "411" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_CCost1", "412" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_DConc1", "413" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_SConc1", "414" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_DPont1", "415" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_Sel1", "416" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_TChem2", "417" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_CCost2", "418" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_DConc2", "419" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_SConc2", "420" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_DPont2", "421" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_Sel2", "422" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_TChem3", "423" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_CCost3", "424" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_DConc3", "425" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_SConc3", "426" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_DPont3", "427" });
            dtCase.Rows.Add(new object[] { "P2_Oper2_Sel3", "428" });
            dtCase.Rows.Add(new object[] { "P2_Oper3_1MRepl", "429" });
            dtCase.Rows.Add(new object[] { "P2_Oper3_2RRate", "430" });
            dtCase.Rows.Add(new object[] { "P2_Capital_1Memb", "431" });
            dtCase.Rows.Add(new object[] { "P2_Capital_1Vess", "432" });
            dtCase.Rows.Add(new object[] { "P2_Capital_1Skid", "433" });
            dtCase.Rows.Add(new object[] { "P2_Capital_1PLife", "434" });
            dtCase.Rows.Add(new object[] { "P2_ERD_Model1", "435" });
            dtCase.Rows.Add(new object[] { "P2_ERD_PEffic1", "436" });
            dtCase.Rows.Add(new object[] { "P2_ERD_Boost_Pump_Effic1", "437" });
            dtCase.Rows.Add(new object[] { "P2_ERD_MEffic1", "438" });
            dtCase.Rows.Add(new object[] { "P2_ERD_Sel1", "439" });
            dtCase.Rows.Add(new object[] { "P2_ERD_Model2", "440" });
            dtCase.Rows.Add(new object[] { "P2_ERD_PEffic2", "441" });
            dtCase.Rows.Add(new object[] { "P2_ERD_Boost_Pump_Effic2", "442" });
            dtCase.Rows.Add(new object[] { "P2_ERD_MEffic2", "443" });
            dtCase.Rows.Add(new object[] { "P2_ERD_Sel2", "444" });
            // The five split rows (445 through 449) come after the cost blocks and not inside the
            // ten-row system groups at 47 through 96. The group formula there covers only offsets
            // 0 through 9, and a group's split index is 445 + group instead. Worked example: P1GPM
            // is group 3, so its split row is 448.
            dtCase.Rows.Add(new object[] { "Sys_Pass1_Split", "445" });
            dtCase.Rows.Add(new object[] { "Sys_Pass2_Split", "446" });
            // This caption is spelled "Sys_Uint_Split", unlike the "Sys_Unit_" captions of its
            // group, and a lookup must use this exact spelling to reach 447.
            dtCase.Rows.Add(new object[] { "Sys_Uint_Split", "447" });
            dtCase.Rows.Add(new object[] { "Sys_P1GPM_Split", "448" });
            dtCase.Rows.Add(new object[] { "Sys_P2GPM_Split", "449" });
            // Indices 450 through 468 are single rows for case, project, user, unit and format
            // captions. They have no repeating layout, so each index must be read from its own
            // row.
            dtCase.Rows.Add(new object[] { "Case_Info", "450" });
            dtCase.Rows.Add(new object[] { "Project_Date", "451" });
            dtCase.Rows.Add(new object[] { "Unit_Flow", "452" });
            dtCase.Rows.Add(new object[] { "Unit_Pressure", "453" });
            dtCase.Rows.Add(new object[] { "Unit_Flux", "454" });
            dtCase.Rows.Add(new object[] { "Unit_Temp", "455" });
            dtCase.Rows.Add(new object[] { "Project_Name", "456" });
            dtCase.Rows.Add(new object[] { "Project_Note", "457" });
            dtCase.Rows.Add(new object[] { "User_Name", "458" });
            dtCase.Rows.Add(new object[] { "Company", "459" });
            dtCase.Rows.Add(new object[] { "Email", "460" });
            dtCase.Rows.Add(new object[] { "HomePage", "461" });
            dtCase.Rows.Add(new object[] { "Ion_Analysis", "462" });
            dtCase.Rows.Add(new object[] { "Cost_Result_Unit", "463" });
            dtCase.Rows.Add(new object[] { "Unit_SDI", "464" });
            // "Decimal_Separator" (465), "Group_Separator" (466) and "ShortDatePattern" (467) are
            // ordinary caption rows like the others. Their values are not stored in this table.
            dtCase.Rows.Add(new object[] { "Decimal_Separator", "465" });
            dtCase.Rows.Add(new object[] { "Group_Separator", "466" });
            dtCase.Rows.Add(new object[] { "ShortDatePattern", "467" });
            // This is the last row, index 468, which brings the table to 469 rows. A new caption
            // keeps the index-equals-position rule only if it is appended after this row with
            // index "469", then "470", and so on.
            dtCase.Rows.Add(new object[] { "Cat-Anion warning", "468" });
        }
    }
}
