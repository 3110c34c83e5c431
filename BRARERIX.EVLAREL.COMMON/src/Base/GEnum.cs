/*
 * Defines one static class of named compile-time constants that other code uses as row, column,
 * tab and option indexes, unit and option selectors, table codes, column-name strings, numeric
 * factors and file names, plus four writable static doubles. No code runs here and no order of
 * calls is needed; the file only fixes numbers and strings that every caller must agree on. Many
 * groups come in parallel sets that share values or differ by a fixed offset, so changing one
 * number usually means checking its twin as well. Because C# copies const values into each
 * assembly that reads them, a changed const takes effect there only after that assembly is
 * rebuilt.
 */
namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Being static, GEnum cannot be instantiated, and callers reach each member as GEnum.name;
    /// since almost every member is const, these values can also appear in switch case labels and
    /// attribute arguments.
    /// </summary>
    public static class GEnum
    {
        #region "Constant Definition"
        /// <summary>
        /// These five strings are const, so every reader gets the compiled value; they cannot be
        /// set at run time and do not act as configuration.
        /// </summary>
        public const string gLang = "";
        public const string gPath = "";
        public const string gReloadDomain = "";
        public const string gResult = "";
        public const string gUrl = "";

        public const string gExcelPW = "<EXCEL_PASSWORD>";
        /// <summary>
        /// Holds only a file name with no directory part, so the folder it is read from depends on
        /// how the calling code combines it with a path.
        /// </summary>
        public const string gDataFileName = "DataFileEditer.xls";

        /// <summary>
        /// These four are the only writable members of the class: one static value each, shared by
        /// all code in the process. Each starts at 0.0 until something assigns it, and a read
        /// before that assignment sees zero.
        /// </summary>
        public static double gdSE, gdSE_1, gdSE_2, gdSplitFlux;
        /// <summary>
        /// Equals the number of ion positions emIon_Na (0) through emIon_CO2 (20), which is 21.
        /// gIonCnt_TotAK adds emIon_TotAK at index 21, giving 22.
        /// </summary>
        public const int gIonCnt = 21;
        public const int gIonCnt_TotAK = 22;        // TOT.ALK 까지 포함시킴.

        /// <summary>
        /// Alpha, Beta and GamMa each come as an H and an L pair of doubles; nothing in this file
        /// chooses between them.
        /// </summary>
        public const double gAlphaH = 8.02;
        public const double gAlphaL = 7.70;
        public const double gBetaH = -50.6458050;
        public const double gBetaL = -90.4755620;
        public const double gGamMaH = 112.4839500;
        public const double gGamMaL = 188.8844220;
        /// <summary>
        /// These are plain multipliers. No conversion code appears here, so whether a value is
        /// multiplied or divided by them can only be read where they are used.
        /// </summary>
        public const double gdm3Hr = 0.2271;
        public const double gdGPD = 1440;
        public const double gdm3Day = 5.4504;
        /// <summary>
        /// Pressure factors exist for psig, kPa, Bar and atm, four of the five emPresUnit entries
        /// further down; emPresUnit_Kg_cm2 has no factor of its own in this class.
        /// </summary>
        public const double gdpsig = 14.22335;
        public const double gdkPa = 98.066543;
        public const double gdBar = 0.980665;
        public const double gdatm = 0.967842;
        public const double gdLMH = 1.697674;
        public const double gdm2 = 0.092904;
        /// <summary>
        /// Agrees with Math.PI to seven decimals. Swapping one for the other would shift computed
        /// results at about the eighth significant digit.
        /// </summary>
        public const double gPI = 3.1415926;


        //==============================================
        // <summary>
        // 스캔 결과 단위
        // </summary>
        //==============================================
        public const int emResScanUnit_mg_l = 0;
        /// <summary>
        /// Scan-result units are numbered from 0 (emResScanUnit_mg_l), while the emIonVal units
        /// below start at 1, so the two sets cannot be used as each other's indexes.
        /// </summary>
        public const int emResScanUnit_CaCO3 = 1;
        public const int emResScanUnit_meq_l = 2;


        /// <summary>
        /// Fixed strings that do not depend on the current culture. They give one standard form for
        /// parsing and formatting numbers, whatever the machine's regional settings are.
        /// </summary>
        public const string gStdDecimalSeperator = ".";
        public const string gStdGroupSeperator = ",";

        /// <summary>
        /// P_MAIN TABLE CODE
        /// </summary>
        public const int emPMain_Base = 1;
        /// <summary>
        /// Table codes run from emPMain_Base = 1 to emPMain_Pass2_Before = 37 with no gaps. The
        /// emPMainCol_* group further down repeats the same 37 values name for name, so a change to
        /// one set breaks the match with the other unless both are edited together.
        /// </summary>
        public const int emPMain_Flow_Info = 2;
        public const int emPMain_Flow_IonInfo = 3;
        public const int emPMain_SysM_Raw = 4;
        public const int emPMain_SysM_Feed = 5;
        public const int emPMain_SysM_Prod = 6;
        public const int emPMain_SysM_Conc = 7;
        public const int emPMain_Pass1_Feed = 8;
        public const int emPMain_Pass1_Prod = 9;
        public const int emPMain_Pass1_Conc = 10;
        public const int emPMain_Pass2_Feed = 11;
        public const int emPMain_Pass2_Prod = 12;
        public const int emPMain_Pass2_Conc = 13;
        public const int emPMain_Pass1_Last_Prod = 14;
        public const int emPMain_Pass2_Last_Prod = 15;
        public const int emPMain_Pass2_Last_Conc = 16;
        public const int emPMain_ReCyc_Pass1 = 17;
        public const int emPMain_ReCyc_Pass2 = 18;
        public const int emPMain_Pass1_Blend = 19;
        public const int emPMain_Pass2_Blend = 20;
        public const int emPMain_Flow_InitInfo = 21;

        /// <summary>
        /// Codes 22 to 26 cover the element-level meq and concentration tables; 27 is the vessel
        /// ion table, and 28 to 33 are the result tables.
        /// </summary>
        public const int emPMain_Ele_ConcMeq = 22;
        public const int emPMain_Ele_PermMeq = 23;
        public const int emPMain_Ele_MeqDiff = 24;
        public const int emPMain_Ele_ConcAvg = 25;
        public const int emPMain_Ele_MembMeq = 26;

        public const int emPMain_Ves_IonCp = 27;

        public const int emPMain_Res_Fi = 28;
        public const int emPMain_Res_Pi = 29;
        public const int emPMain_Res_Ci = 30;
        public const int emPMain_Res_FInfo = 31;
        public const int emPMain_Res_EleFeed = 32;
        public const int emPMain_Res_EleProd = 33;
        public const int emPMain_IonUnit = 34;
        public const int emPMain_Pass_Split = 35;
        public const int emPMain_Pass1_Before = 36;
        public const int emPMain_Pass2_Before = 37;


        /// <summary>
        /// Ion 값 단위
        /// </summary>
        public const int emIonVal_mg_l = 1;
        /// <summary>
        /// Ion value units are numbered 1 to 5, so 0 is not a valid unit in this group.
        /// </summary>
        public const int emIonVal_ppm = 2;
        public const int emIonVal_meq_l = 3;
        public const int emIonVal_unit = 4;
        public const int emIonVal_IonConc = 5;


        /// <summary>
        /// Ion 순서
        /// </summary>
        public const int emIon_Na = 0;
        /// <summary>
        /// Index order of the ions in per-ion arrays: cations Na to Sr at 0 to 7, anions Cl to PO4
        /// at 8 to 13, then SiO2, the boron forms, and the carbonate forms up to CO2 at 20.
        /// emLoadEleCol_Na onward follows the same order from column 25.
        /// </summary>
        public const int emIon_K = 1;
        public const int emIon_NH4 = 2;
        public const int emIon_Ca = 3;
        public const int emIon_Mg = 4;
        public const int emIon_Fe = 5;
        public const int emIon_Ba = 6;
        public const int emIon_Sr = 7;
        public const int emIon_Cl = 8;
        public const int emIon_NO3 = 9;
        public const int emIon_SO4 = 10;
        public const int emIon_F = 11;
        public const int emIon_Br = 12;
        public const int emIon_PO4 = 13;
        public const int emIon_SiO2 = 14;
        public const int emIon_B = 15;
        public const int emIon_BOH4 = 16;
        public const int emIon_BOH3 = 17;
        public const int emIon_HCO3 = 18;
        public const int emIon_CO3 = 19;
        public const int emIon_CO2 = 20;
        /// <summary>
        /// TotAK at 21 is the first index past the 21 ions, so an array sized gIonCnt holds 0 to
        /// 20, and only one sized gIonCnt_TotAK (22) can also take this slot.
        /// </summary>
        public const int emIon_TotAK = 21;

        //Scaling 계산을 위해 필요하다..
        public const int emIon_Hardns = 22;
        /// <summary>
        /// Indexes 22 to 29 continue past TotAK, so an array must hold at least 30 entries to store
        /// emIon_tmp; one sized gIonCnt_TotAK (22) throws IndexOutOfRangeException on any of them.
        /// </summary>
        public const int emIon_Press = 23;
        public const int emIon_GPM = 24;
        public const int emIon_TDS = 25;
        public const int emIon_Temp = 26;
        public const int emIon_pH = 27;
        public const int emIon_E_Cond = 28;
        public const int emIon_tmp = 29;

        /// <summary>
        /// Jumps to 50 instead of following 29, so an array indexed by emIon_osm needs at least 51
        /// entries.
        /// </summary>
        public const int emIon_osm = 50;


        /// <summary>
        /// Scaling Prediction Constant Definition
        /// </summary>
        public const int emScale_Raw_Feed = 1;
        /// <summary>
        /// Stream positions for scaling prediction are 1-based: raw feed 1, adjusted 2, concentrate
        /// 3.
        /// </summary>
        public const int emScale_Adjusted = 2;
        public const int emScale_Concentrate = 3;

        /// <summary>
        /// The 13 rows, 0 to 12, match emLesSCResRow_* name for name and value for value (pH 0
        /// through SiO2 12), so either set indexes the same row.
        /// </summary>
        public const int emScaleSet_pH = 0;
        public const int emScaleSet_LSI = 1;
        public const int emScaleSet_SDSI = 2;
        public const int emScaleSet_I_S = 3;
        public const int emScaleSet_TDS = 4;
        public const int emScaleSet_HCO3 = 5;
        public const int emScaleSet_CO3 = 6;
        public const int emScaleSet_CO2 = 7;
        public const int emScaleSet_CaSO4 = 8;
        public const int emScaleSet_BaSO4 = 9;
        public const int emScaleSet_SrSO4 = 10;
        public const int emScaleSet_CaF2 = 11;
        public const int emScaleSet_SiO2 = 12;

        /// <summary>
        /// Scale options, pH-adjust chemicals and emScaleCalOpt each use a separate 0-to-2 range;
        /// the same number means different things in each group.
        /// </summary>
        public const int emScaleOpt_IE_Soften = 0;
        public const int emScaleOpt_pH_Adjust = 1;
        public const int emScaleOpt_Anti_Scal = 2;


        public const int emScalepH_H2SO4 = 0;
        public const int emScalepH_HCl = 1;
        public const int emScalepH_NaOH = 2;

        /// <summary>
        /// GEnum_MPass
        /// </summary>
        public const int emPass_Pass_1 = 1;
        /// <summary>
        /// Passes are 1 and 2, and 3 to 5 reuse the same numbering for the unit and per-pass GPM
        /// entries, so a loop over passes should run 1 to 2 and not up to 5.
        /// </summary>
        public const int emPass_Pass_2 = 2;
        public const int emPass_Pass_Unit = 3;

        public const int emPass_P1_GPM = 4;
        public const int emPass_P2_GPM = 5;

        public const int emPassSet_Permeate = 0;
        public const int emPassSet_Recovery = 1;
        public const int emPassSet_Feed = 2;
        public const int emPassSet_Flux = 3;
        public const int emPassSet_SPI = 4;
        public const int emPassSet_Memb_Age = 5;
        public const int emPassSet_Avg_Flux = 6;
        public const int emPassSet_Perm_Blend = 7;
        public const int emPassSet_Conc_Recyc = 8;
        public const int emPassSet_Array_Qty = 9;
        public const int emPassSet_Feed_Conv = 10;
        public const int emPassSet_New_Feed = 11;
        /// <summary>
        /// Pass_Split sits at 16, not 12, which follows emPassSet_New_Feed at 11; code that sizes
        /// an array from the highest value here needs at least 17 slots.
        /// </summary>
        public const int emPassSet_Pass_Split = 16;

        public const int emArrRecSet_Rec_From = 0;
        public const int emArrRecSet_Rec_To = 1;
        public const int emArrRecSet_Rec_Quantity = 2;


        /// <summary>
        /// Array settings run 0 to 22. Element coefficients occupy 6 to 15 and per-array options 16
        /// to 22.
        /// </summary>
        public const int emArraySet_Model = 0;
        public const int emArraySet_No_PV = 1;
        public const int emArraySet_Element_PV = 2;
        public const int emArraySet_Boost_Pump = 3;
        public const int emArraySet_Perm_BackP = 4;
        public const int emArraySet_Model_Seq = 5;
        public const int emArraySet_Ele_Se = 6;
        public const int emArraySet_Ele_A0 = 7;
        public const int emArraySet_Ele_y = 8;
        public const int emArraySet_Ele_a = 9;
        public const int emArraySet_Ele_b = 10;
        public const int emArraySet_Ele_C = 11;
        public const int emArraySet_Ele_dpCoef = 12;
        public const int emArraySet_Ele_U = 13;
        public const int emArraySet_Ele_Ref_P = 14;
        public const int emArraySet_Ele_dpAlpha = 15;

        /// <summary>
        /// Boost pump, permeate back pressure and pipe loss each have a second index holding a psig
        /// form: 3 pairs with 16, 4 with 17, and 21 with 22.
        /// </summary>
        public const int emArraySet_Boost_P_Psig = 16;
        public const int emArraySet_PermB_P_Psig = 17;
        public const int emArraySet_SPIncr = 18;
        public const int emArraySet_Fouling = 19;
        public const int emArraySet_ModelSize = 20;
        public const int emArraySet_PipeLoss = 21;
        public const int emArraySet_PipeLoss_Psig = 22;	//1.3.0.1 - psig ==> kg/cm2로 변환해서 계산...

        /// <summary>
        /// Hybrid settings start at 1; no entry uses 0.
        /// </summary>
        public const int emHybridSet_Quantity = 1;
        public const int emHybridSet_No_PV = 2;

        public const int emMEleProp_Name = 0;

        /// <summary>
        /// GEnum_MPass
        /// </summary>
        public const string emMIonInfo_Ion = "ION";
        /// <summary>
        /// These five column names line up in order with emLoadIonCol_* 0 to 4 (ION, DCHARGE, DMW,
        /// PPM, MEQ_I ↔ Ion, Charge, Mw, ppm, meq_l), so a name can be looked up from its index or
        /// the other way round.
        /// </summary>
        public const string emMIonInfo_Charge = "DCHARGE";
        public const string emMIonInfo_Mw = "DMW";
        public const string emMIonInfo_ppm = "PPM";
        public const string emMIonInfo_meq_l = "MEQ_I";


        /// <summary>
        /// Column names are matched as exact strings, so a change in case or spelling makes any
        /// lookup by these names miss the column.
        /// </summary>
        public const string emMPValCol_Name = "WATER_TYPE";
        public const string emMPValCol_Code = "CODE";
        public const string emMPValCol_Value = "VALUE";
        public const string emMPValCol_Value1 = "column3";



        /// <summary>
        /// P_VAL
        /// </summary>
        public const int emMPValRow_FPUp = 0;
        /// <summary>
        /// Row indexes 0 to 10 in the P_VAL table; the first five are single settings and the rest
        /// are osmotic factors.
        /// </summary>
        public const int emMPValRow_PDrop = 1;
        public const int emMPValRow_Y_Conv = 2;
        public const int emMPValRow_Recirc = 3;
        public const int emMPValRow_iteration = 4;

        /// <summary>
        /// Each membrane type has three factors, 0 to 2; the RO rows are the NF rows plus 3. For
        /// example, factor 1 is row 6 for NF and 6 + 3 = 9 for RO.
        /// </summary>
        public const int emMPValRow_osmofactor0_NF = 5;
        public const int emMPValRow_osmofactor1_NF = 6;
        public const int emMPValRow_osmofactor2_NF = 7;
        public const int emMPValRow_osmofactor0_RO = 8;
        public const int emMPValRow_osmofactor1_RO = 9;
        public const int emMPValRow_osmofactor2_RO = 10;


        /// <summary>
        /// Constant Definition
        /// </summary>
        public const int emPMainResCol_SysM = 1;
        /// <summary>
        /// The result columns are 1, 3, 5, 7 and 8, not consecutive, so looping from 1 to 5 would
        /// not reach them.
        /// </summary>
        public const int emPMainResCol_Main = 3;
        public const int emPMainResCol_FlowIonInfo = 5;
        public const int emPMainResCol_Pass1 = 7;
        public const int emPMainResCol_Pass2 = 8;

        // System Main
        public const int emSysM_SpecIon = 0;
        /// <summary>
        /// System-main slots 0 to 5; emSysM_PassCnt at 1 holds the pass count that the two-pass
        /// groups elsewhere depend on.
        /// </summary>
        public const int emSysM_PassCnt = 1;
        public const int emSysM_CoPress1 = 2;
        public const int emSysM_CoPress2 = 3;
        public const int emSysM_AciBoron = 4;
        public const int emSysM_Adj_pH = 5;

        // Main
        public const int emMain_Converg = 0;
        public const int emMain_PtrList = 1;
        public const int emMain_Position = 2;
        public const int emMain_Count = 3;
        public const int emMain_BlendCnt = 4;
        public const int emMain_TDS_ION = 5;
        public const int emMain_Feed1 = 6;
        public const int emMain_PassNum1 = 7;
        public const int emMain_InfoConc1 = 8;
        public const int emMain_Blend1 = 9;	// string
        public const int emMain_Blend2 = 10;	// string
        public const int emMain_Rec1Pass = 11;	// Recyc 1 Pass Number
        public const int emMain_Rec2Pass = 12;	// Recyc 2 Pass Number

        // Ion Info
        public const int emFlowIonInfo_dTDS1 = 0;
        /// <summary>
        /// dTDS1 at 0 and dTDS at 4 are separate slots, so the two names read different values.
        /// </summary>
        public const int emFlowIonInfo_mTDS = 1;
        public const int emFlowIonInfo_Pass2Recyc = 2;
        public const int emFlowIonInfo_PassCount = 3;
        public const int emFlowIonInfo_dTDS = 4;

        // P_VAL_ARRAY
        public const int emPassVal_y = 0;
        /// <summary>
        /// Per-pass value slots 0 to 24; the recycle group covers 3 to 7 and blending 10 to 12.
        /// </summary>
        public const int emPassVal_SpecIon = 1;
        public const int emPassVal_ArrayCnt = 2;
        public const int emPassVal_ReCycFrom = 3;
        public const int emPassVal_ReCycTo = 4;
        public const int emPassVal_IsRatio = 5;
        public const int emPassVal_ReCycRatio = 6;
        public const int emPassVal_ReCycGPM = 7;
        public const int emPassVal_Feed4Conv = 8;
        public const int emPassVal_id = 9;
        public const int emPassVal_Blending = 10;
        public const int emPassVal_BlendingGPM = 11;
        public const int emPassVal_BlendingNUM = 12;
        public const int emPassVal_LSI = 13;
        public const int emPassVal_SDSI = 14;
        /// <summary>
        /// The saturation slots 15 to 19 list CaSO4, SiO2, CaF2, BaSO4, SrSO4, the same order as
        /// the scaling warning rows emEWMsgRow_War_P1_CaSO4 to SrSO4 (12 to 16).
        /// </summary>
        public const int emPassVal_SatCaSO4 = 15;
        public const int emPassVal_SatSiO2 = 16;
        public const int emPassVal_SatCaF2 = 17;
        public const int emPassVal_SatBaSO4 = 18;
        public const int emPassVal_SatSrSO4 = 19;
        public const int emPassVal_FeedOsmo = 20;
        public const int emPassVal_ConcOsmo = 21;
        public const int emPassVal_UpFeedPress = 22;
        public const int emPassVal_TDS = 23;
        public const int emPassVal_Pass_Split = 24;

        //  Part Array Rows
        public const int emPArrayResRow_y = 0;
        /// <summary>
        /// Array, vessel and element result rows all put y at 0. SpecIon is at 1 for arrays and
        /// vessels but at 5 for elements, so the index cannot be shared across levels.
        /// </summary>
        public const int emPArrayResRow_SpecIon = 1;
        public const int emPArrayResRow_BoostPress = 2;
        public const int emPArrayResRow_VesselNum = 3;
        public const int emPArrayResRow_LastBeta = 4;
        public const int emPArrayResRow_AvgFlux = 5;
        public const int emPArrayResRow_Vessel = 6;

        /// <summary>
        /// Feed, product and concentrate are 1, 2, 3 here, the same values as emPTmpArrayCol_Feed,
        /// Prod and Conc.
        /// </summary>
        public const int emFPC_Feed = 1;
        public const int emFPC_Prod = 2;
        public const int emFPC_Conc = 3;

        //  Part Vessel Rows
        public const int emPVesselResRow_y = 0;
        /// <summary>
        /// Vessel result rows 0 to 10; element feed, product and concentrate sit together at 3 to
        /// 5.
        /// </summary>
        public const int emPVesselResRow_SpecIon = 1;
        public const int emPVesselResRow_Ele_Num = 2;
        public const int emPVesselResRow_Ele_Feed = 3;
        public const int emPVesselResRow_Ele_Prod = 4;
        public const int emPVesselResRow_Ele_Conc = 5;
        public const int emPVesselResRow_Ele_Pi = 6;
        public const int emPVesselResRow_Ele_Error = 7;
        public const int emPVesselResRow_Element = 8;
        public const int emPVesselResRow_Conc_Pol = 9;
        public const int emPVesselResRow_Flux = 10;

        //  Part Element Rows
        public const int emPElementResRow_y = 0;
        /// <summary>
        /// In the full element row set nType and Error are at 6 and 7, while the short
        /// emPElementRes1Row_* set puts them at 0 and 1, so a row index only works with the layout
        /// it was made for.
        /// </summary>
        public const int emPElementResRow_Y1 = 1;
        public const int emPElementResRow_Fouling = 2;
        public const int emPElementResRow_SPIncr = 3;
        public const int emPElementResRow_Perm_Back = 4;
        public const int emPElementResRow_SpecIon = 5;
        public const int emPElementResRow_nType = 6;
        public const int emPElementResRow_Error = 7;

        public const int emPElementRes1Row_nType = 0;
        public const int emPElementRes1Row_Error = 1;

        // LOAD_ELEMENT Dialog
        public const int emLoadEleCol_EleType = 0;
        /// <summary>
        /// Element load columns 0 to 82 form one flat row: element properties 0 to 24, ion
        /// rejections 25 to 45, then blocks per case 46 to 78, then extra fields up to 82.
        /// </summary>
        public const int emLoadEleCol_Use = 1;
        public const int emLoadEleCol_Se = 2;
        public const int emLoadEleCol_Test_P = 3;
        public const int emLoadEleCol_Nom_Flow = 4;
        public const int emLoadEleCol_NaCl_Rej = 5;
        public const int emLoadEleCol_MgSO4_Rej = 6;
        public const int emLoadEleCol_Max_Feed_Rate = 7;
        public const int emLoadEleCol_A_A0 = 8;
        public const int emLoadEleCol_A_y = 9;
        public const int emLoadEleCol_A_a = 10;
        public const int emLoadEleCol_A_b = 11;
        public const int emLoadEleCol_B_B0 = 12;
        public const int emLoadEleCol_B_y1 = 13;
        public const int emLoadEleCol_B_a1 = 14;
        public const int emLoadEleCol_B_y2 = 15;
        public const int emLoadEleCol_B_a2 = 16;
        public const int emLoadEleCol_B_b2 = 17;
        public const int emLoadEleCol_DpCoef = 18;
        public const int emLoadEleCol_DpAlpha = 19;
        public const int emLoadEleCol_U1 = 20;
        public const int emLoadEleCol_U2 = 21;
        public const int emLoadEleCol_C = 22;
        public const int emLoadEleCol_Theta = 23;
        public const int emLoadEleCol_Ref_P = 24;
        /// <summary>
        /// Each ion column is 25 plus the ion's emIon_* index. For example emIon_Ca = 3 gives 25 +
        /// 3 = 28, which is emLoadEleCol_Ca, and emIon_CO2 = 20 gives 45.
        /// </summary>
        public const int emLoadEleCol_Na = 25;
        public const int emLoadEleCol_K = 26;
        public const int emLoadEleCol_NH4 = 27;
        public const int emLoadEleCol_Ca = 28;
        public const int emLoadEleCol_Mg = 29;
        public const int emLoadEleCol_Fe = 30;
        public const int emLoadEleCol_Ba = 31;
        public const int emLoadEleCol_Sr = 32;
        public const int emLoadEleCol_Cl = 33;
        public const int emLoadEleCol_NO3 = 34;
        public const int emLoadEleCol_SO4 = 35;
        public const int emLoadEleCol_F = 36;
        public const int emLoadEleCol_Br = 37;
        public const int emLoadEleCol_PO4 = 38;
        public const int emLoadEleCol_SiO2 = 39;
        public const int emLoadEleCol_B = 40;
        public const int emLoadEleCol_BOH4 = 41;
        public const int emLoadEleCol_BOH3 = 42;
        public const int emLoadEleCol_HCO3 = 43;
        public const int emLoadEleCol_CO3 = 44;
        public const int emLoadEleCol_CO2 = 45;
        /// <summary>
        /// Rec, Flux, Conc and FFlow each form a block of eight in the same suffix order, starting
        /// at 46, 54, 62 and 70. For example Flux_TEE3 = 54 + 3 = 57, since TEE3 is fourth in the
        /// order.
        /// </summary>
        public const int emLoadEleCol_Rec_WEW3 = 46;
        public const int emLoadEleCol_Rec_SUW3 = 47;
        public const int emLoadEleCol_Rec_SUW5 = 48;
        public const int emLoadEleCol_Rec_TEE3 = 49;
        public const int emLoadEleCol_Rec_TEE5 = 50;
        public const int emLoadEleCol_Rec_SEW3 = 51;
        public const int emLoadEleCol_Rec_SEW5 = 52;
        public const int emLoadEleCol_Rec_RUP1 = 53;
        public const int emLoadEleCol_Flux_WEW3 = 54;
        public const int emLoadEleCol_Flux_SUW3 = 55;
        public const int emLoadEleCol_Flux_SUW5 = 56;
        public const int emLoadEleCol_Flux_TEE3 = 57;
        public const int emLoadEleCol_Flux_TEE5 = 58;
        public const int emLoadEleCol_Flux_SEW3 = 59;
        public const int emLoadEleCol_Flux_SEW5 = 60;
        public const int emLoadEleCol_Flux_RUP1 = 61;
        public const int emLoadEleCol_Conc_WEW3 = 62;
        public const int emLoadEleCol_Conc_SUW3 = 63;
        public const int emLoadEleCol_Conc_SUW5 = 64;
        public const int emLoadEleCol_Conc_TEE3 = 65;
        public const int emLoadEleCol_Conc_TEE5 = 66;
        public const int emLoadEleCol_Conc_SEW3 = 67;
        public const int emLoadEleCol_Conc_SEW5 = 68;
        public const int emLoadEleCol_Conc_RUP1 = 69;
        public const int emLoadEleCol_FFlow_WEW3 = 70;
        public const int emLoadEleCol_FFlow_SUW3 = 71;
        public const int emLoadEleCol_FFlow_SUW5 = 72;
        public const int emLoadEleCol_FFlow_TEE3 = 73;
        public const int emLoadEleCol_FFlow_TEE5 = 74;
        public const int emLoadEleCol_FFlow_SEW3 = 75;
        public const int emLoadEleCol_FFlow_SEW5 = 76;
        public const int emLoadEleCol_FFlow_RUP1 = 77;
        public const int emLoadEleCol_FPress_WEW3 = 78;
        public const int emLoadEleCol_NFRej = 79;
        public const int emLoadEleCol_ModelSize = 80;
        public const int emLoadEleCol_NFType = 81;

        /// <summary>
        /// The highest column index is 82, so a row holding every load column needs 83 entries.
        /// </summary>
        public const int emLoadEleCol_Case = 82;

        /// <summary>
        /// Here the indexes are 0-based and skip 3, while emPassResCol_* runs 1 to 16. For
        /// Vess_Qty, Elem_Qty and Elem_Type the column is the index plus 1; from Flow_Feed (4)
        /// onward the two match. The column set calls slot 8 Last_CP where this set calls it
        /// Last_Bata.
        /// </summary>
        public const int emPassRes_Vess_Qty = 0;
        public const int emPassRes_Elem_Qty = 1;
        public const int emPassRes_Elem_Type = 2;
        public const int emPassRes_Flow_Feed = 4;
        public const int emPassRes_Flow_Conc = 5;
        public const int emPassRes_Flow_Perm = 6;
        public const int emPassRes_Flow_Rec = 7;
        public const int emPassRes_Last_Bata = 8;
        public const int emPassRes_Press_Feed = 9;
        public const int emPassRes_Press_Conc = 10;
        public const int emPassRes_Press_DP = 11;
        public const int emPassRes_Avg_Flux = 12;
        public const int emPassRes_TDS_Feed = 13;
        public const int emPassRes_TDS_Perm = 14;
        public const int emPassRes_TDS_Conc = 15;
        public const int emPassRes_TDS_Rej = 16;


        /// <summary>
        /// IONLOAD.XLS와 같도록...
        /// </summary>
        public const int emLoadIonCol_Ion = 0;
        /// <summary>
        /// Column positions 0 to 4, in the same order as the emMIonInfo_* names above.
        /// </summary>
        public const int emLoadIonCol_Charge = 1;
        public const int emLoadIonCol_Mw = 2;
        public const int emLoadIonCol_ppm = 3;
        public const int emLoadIonCol_meq_l = 4;


        /// <summary>
        /// SysConfigUI_V1.1
        /// </summary>
        public const int emScaleCalOpt_No_Check = 0;
        public const int emScaleCalOpt_RecGvnLSI = 1;
        public const int emScaleCalOpt_MaxRec80CaSO4 = 2;

        public const int emLesSCResCol_P1_Raw = 1;
        /// <summary>
        /// Pass 2 columns are the pass 1 columns plus 3: Raw 1 → 4, Feed 2 → 5, Conc 3 → 6. Column
        /// 0 is not used by this group.
        /// </summary>
        public const int emLesSCResCol_P1_Feed = 2;
        public const int emLesSCResCol_P1_Conc = 3;
        public const int emLesSCResCol_P2_Raw = 4;
        public const int emLesSCResCol_P2_Feed = 5;
        public const int emLesSCResCol_P2_Conc = 6;

        public const int emLesSCResRow_pH = 0;
        public const int emLesSCResRow_LSI = 1;
        public const int emLesSCResRow_SDSI = 2;
        public const int emLesSCResRow_I_S = 3;
        public const int emLesSCResRow_TDS = 4;
        public const int emLesSCResRow_HCO3 = 5;
        public const int emLesSCResRow_CO3 = 6;
        public const int emLesSCResRow_CO2 = 7;
        public const int emLesSCResRow_CaSO4 = 8;
        public const int emLesSCResRow_BaSO4 = 9;
        public const int emLesSCResRow_SrSO4 = 10;
        public const int emLesSCResRow_CaF2 = 11;
        public const int emLesSCResRow_SiO2 = 12;

        /// <summary>
        /// Columns start at 1. Feed, Prod and Conc share values 1 to 3 with emFPC_*, and the info
        /// name/value pair follows at 7 and 8.
        /// </summary>
        public const int emPTmpArrayCol_Feed = 1;
        public const int emPTmpArrayCol_Prod = 2;
        public const int emPTmpArrayCol_Conc = 3;
        public const int emPTmpArrayCol_FFConc = 4;
        public const int emPTmpArrayCol_IonCp = 5;
        public const int emPTmpArrayCol_IonTDS = 6;
        public const int emPTmpArrayCol_InfoName = 7;
        public const int emPTmpArrayCol_InfoVal = 8;

        //ProjectBaseUI_V1.1

        public const int emPMainCol_Base = 1;
        /// <summary>
        /// Same values 1 to 37 as the emPMain_* table codes, kept in the same order.
        /// </summary>
        public const int emPMainCol_Flow_Info = 2;
        public const int emPMainCol_Flow_IonInfo = 3;
        public const int emPMainCol_SysM_Raw = 4;
        public const int emPMainCol_SysM_Feed = 5;
        public const int emPMainCol_SysM_Prod = 6;
        public const int emPMainCol_SysM_Conc = 7;
        public const int emPMainCol_Pass1_Feed = 8;
        public const int emPMainCol_Pass1_Prod = 9;
        public const int emPMainCol_Pass1_Conc = 10;
        public const int emPMainCol_Pass2_Feed = 11;
        public const int emPMainCol_Pass2_Prod = 12;
        public const int emPMainCol_Pass2_Conc = 13;
        public const int emPMainCol_Pass1_Last_Prod = 14;
        public const int emPMainCol_Pass2_Last_Prod = 15;
        public const int emPMainCol_Pass2_Last_Conc = 16;
        public const int emPMainCol_ReCyc_Pass1 = 17;
        public const int emPMainCol_ReCyc_Pass2 = 18;
        public const int emPMainCol_Pass1_Blend = 19;
        public const int emPMainCol_Pass2_Blend = 20;
        public const int emPMainCol_Flow_InitInfo = 21;

        public const int emPMainCol_Ele_ConcMeq = 22;
        public const int emPMainCol_Ele_PermMeq = 23;
        public const int emPMainCol_Ele_MeqDiff = 24;
        public const int emPMainCol_Ele_ConcAvg = 25;
        public const int emPMainCol_Ele_MembMeq = 26;

        public const int emPMainCol_Ves_IonCp = 27;

        public const int emPMainCol_Res_Fi = 28;
        public const int emPMainCol_Res_Pi = 29;
        public const int emPMainCol_Res_Ci = 30;
        public const int emPMainCol_Res_FInfo = 31;
        public const int emPMainCol_Res_EleFeed = 32;
        public const int emPMainCol_Res_EleProd = 33;
        public const int emPMainCol_IonUnit = 34;
        public const int emPMainCol_Pass_Split = 35;
        public const int emPMainCol_Pass1_Before = 36;
        public const int emPMainCol_Pass2_Before = 37;


        /// <summary>
        /// SysConfigUI_V1.1 - StatusStripUnitUI
        /// </summary>
        public const int emUnit_Flow = 0;
        /// <summary>
        /// emUnit_* picks the kind of unit, and the groups below number the choices within each
        /// kind from 0, so a stored unit needs both numbers to be read correctly.
        /// </summary>
        public const int emUnit_Pressure = 1;
        public const int emUnit_Flux = 2;
        public const int emUnit_Temp = 3;

        /// <summary>
        /// Flow unit choices 0 to 3, in the order m3/hr, GPM, GPD, m3/day.
        /// </summary>
        public const int emFlowUnit_m3_hr = 0;
        public const int emFlowUnit_GPM = 1;
        public const int emFlowUnit_GPD = 2;
        public const int emFlowUnit_m3_day = 3;

        /// <summary>
        /// Pressure choices 0 to 4, with Kg_cm2 first at 0.
        /// </summary>
        public const int emPresUnit_Kg_cm2 = 0;
        public const int emPresUnit_Bar = 1;
        public const int emPresUnit_atm = 2;
        public const int emPresUnit_psig = 3;
        public const int emPresUnit_kPa = 4;

        public const int emFluxUnit_lmh = 0;
        public const int emFluxUnit_gfd = 1;

        public const int emTempUnit_C = 0;
        public const int emTempUnit_F = 1;


        /// <summary>
        /// Cost unit systems: SI is 0, US is 1.
        /// </summary>
        public const int emCostUnit_SI = 0;
        public const int emCostUnit_US = 1;

        /// <summary>
        /// Cost Capital 계산시 GRow 번호
        /// </summary>
        public const int emCostCapital_Membrane = 0;
        /// <summary>
        /// Capital input rows are 0 to 3. The result rows below reuse 0 to 2 for the same items but
        /// put Total at 3, where the input rows have Proj_life.
        /// </summary>
        public const int emCostCapital_Vessel = 1;
        public const int emCostCapital_Skid = 2;
        public const int emCostCapital_Proj_life = 3;

        public const int emCostResCapital_Membrane = 0;
        public const int emCostResCapital_Vessel = 1;
        public const int emCostResCapital_Skid = 2;
        public const int emCostResCapital_Total = 3;

        /// <summary>
        /// Cost result and total cost columns start at 1, while their rows start at 0.
        /// </summary>
        public const int emCostResCol_CostBlock = 1;
        public const int emCostResCol_CostTotal = 2;
        public const int emCostResCol_SpecCost = 3;

        public const int emTotalCostRow_Energy_Con = 0;
        public const int emTotalCostRow_Energy_Con_ERD = 1;
        public const int emTotalCostRow_Capital = 2;
        public const int emTotalCostRow_Operating = 3;
        public const int emTotalCostRow_Total = 4;

        public const int emTotalCostCol_Pass1 = 1;
        public const int emTotalCostCol_Pass2 = 2;
        public const int emTotalCostCol_Total = 3;

        // Operation Cost Item
        public const int emOperCost_Power_Power = 1;
        /// <summary>
        /// Power items are numbered 1 to 5, with the select flag at 0, even though it is declared
        /// last. Cleaning uses the same layout, while the treatment items have no 0 entry here.
        /// </summary>
        public const int emOperCost_Power_PowerCost = 2;
        public const int emOperCost_Power_PumpEffi = 3;
        public const int emOperCost_Power_MotorEffi = 4;
        public const int emOperCost_Power_RunTime = 5;
        public const int emOperCost_Power_Sel = 0;

        public const int emOperCost_Cleaning_Sel = 0;
        public const int emOperCost_Clean_CleanChem = 1;
        public const int emOperCost_Clean_ChemCost = 2;
        public const int emOperCost_Clean_DosingConc = 3;
        public const int emOperCost_Clean_ChemConc = 4;
        public const int emOperCost_Clean_Frequency = 5;
        public const int emOperCost_Clean_CIPVol = 6;

        public const int emOperCost_Treatment_PPTChem = 1;
        public const int emOperCost_Treatment_ChemCost = 2;
        public const int emOperCost_Treatment_DosingConc = 3;
        public const int emOperCost_Treatment_ChemConc = 4;
        public const int emOperCost_Treatment_DosingPoint = 5;

        /// <summary>
        /// Membrane replacement uses index 0 and the replacement rate 1.
        /// </summary>
        public const int emOperCost_Memb_Rep = 0;
        public const int emOperCost_Rep_Rate = 1;

        // Base Cost Item
        public const int emBaseCost_Duty_Duty = 2;
        public const int emBaseCost_StandBy_StandBy = 1;


        /// <summary>
        /// Message table columns 0 to 6; Chk_Val at 6 follows YesNo at 5.
        /// </summary>
        public const int emEWMsgCol_Msg = 0;
        public const int emEWMsgCol_Limit_Value = 1;
        public const int emEWMsgCol_unit = 2;
        public const int emEWMsgCol_Elem_Type = 3;
        public const int emEWMsgCol_Pass = 4;
        public const int emEWMsgCol_YesNo = 5;

        public const int emEWMsgCol_Chk_Val = 6;

        /// <summary>
        /// Rows 0 and 1 hold the error for each pass. Pass 1 flow and pressure warnings use 2 to 6,
        /// and pass 2 uses the same order at 7 to 11, so a pass 2 row is its pass 1 row plus 5, for
        /// example Rec 3 → 8.
        /// </summary>
        public const int emEWMsgRow_Err_P1 = 0;
        public const int emEWMsgRow_Err_P2 = 1;
        public const int emEWMsgRow_War_P1_FFlow = 2;
        public const int emEWMsgRow_War_P1_Rec = 3;
        public const int emEWMsgRow_War_P1_FPres = 4;
        public const int emEWMsgRow_War_P1_PFlux = 5;
        public const int emEWMsgRow_War_P1_CFlow = 6;

        public const int emEWMsgRow_War_P2_FFlow = 7;
        public const int emEWMsgRow_War_P2_Rec = 8;
        public const int emEWMsgRow_War_P2_FPres = 9;
        public const int emEWMsgRow_War_P2_PFlux = 10;
        public const int emEWMsgRow_War_P2_CFlow = 11;

        public const int emEWMsgRow_War_P1_CaSO4 = 12;
        public const int emEWMsgRow_War_P1_SiO2 = 13;
        public const int emEWMsgRow_War_P1_CaF2 = 14;
        public const int emEWMsgRow_War_P1_BaSO4 = 15;
        public const int emEWMsgRow_War_P1_SrSO4 = 16;

        public const int emEWMsgRow_War_P1_LSI = 17;
        public const int emEWMsgRow_War_P1_SDSI = 18;

        /// <summary>
        /// Pass 2 scaling warnings are the pass 1 rows plus 7: CaSO4 12 → 19, through SDSI 18 → 25.
        /// </summary>
        public const int emEWMsgRow_War_P2_CaSO4 = 19;
        public const int emEWMsgRow_War_P2_SiO2 = 20;
        public const int emEWMsgRow_War_P2_CaF2 = 21;
        public const int emEWMsgRow_War_P2_BaSO4 = 22;
        public const int emEWMsgRow_War_P2_SrSO4 = 23;

        public const int emEWMsgRow_War_P2_LSI = 24;
        public const int emEWMsgRow_War_P2_SDSI = 25;

        // SINGLE PROJECT TREE
        //multiProejctUI
        public const int emMainTab_ProjectInfo = 0;
        public const int emMainTab_Feed = 1;
        public const int emMainTab_System = 2;
        public const int emMainTab_Cost = 3;

        public const int emResTab_Scan = 0;
        public const int emResTab_Diag = 1;
        public const int emResTab_Cost = 2;

        /// <summary>
        /// 1-based columns; see emPassRes_* for how they line up with the 0-based indexes.
        /// </summary>
        public const int emPassResCol_Vess_Qty = 1;
        public const int emPassResCol_Elem_Qty = 2;
        public const int emPassResCol_Elem_Type = 3;
        public const int emPassResCol_Flow_Feed = 4;
        public const int emPassResCol_Flow_Conc = 5;
        public const int emPassResCol_Flow_Perm = 6;
        public const int emPassResCol_Flow_Rec = 7;
        public const int emPassResCol_Last_CP = 8;
        public const int emPassResCol_Pres_Feed = 9;
        public const int emPassResCol_Pres_Conc = 10;
        public const int emPassResCol_Pres_Dp = 11;
        public const int emPassResCol_Avg_Flux = 12;
        public const int emPassResCol_TDS_Feed = 13;
        public const int emPassResCol_TDS_Perm = 14;
        public const int emPassResCol_TDS_Conc = 15;
        public const int emPassResCol_TDS_Rej = 16;

        /// <summary>
        /// Array result rows 0 to 15. Rows 10 to 15 follow the eight flow, pressure and flux rows
        /// and the element index at 9.
        /// </summary>
        public const int emArrayResRow_Feed = 0;
        public const int emArrayResRow_Perm = 1;
        public const int emArrayResRow_Conc = 2;
        public const int emArrayResRow_Rec = 3;
        public const int emArrayResRow_Conc_Pol = 4;
        public const int emArrayResRow_Feed_Press = 5;
        public const int emArrayResRow_Diff_P = 6;
        public const int emArrayResRow_Flux = 7;
        public const int emArrayResRow_Beta = 8;
        public const int emArrayResRow_Ele_Idx = 9;
        public const int emArrayResRow_MFF = 10;
        public const int emArrayResRow_MR = 11;
        public const int emArrayResRow_MFP = 12;
        public const int emArrayResRow_MF = 13;
        public const int emArrayResRow_MC = 14;
        public const int emArrayResRow_OP = 15;
        /// <summary>
        /// A relative path with no directory, so it resolves against whatever base path the caller
        /// uses, or the process working directory if none.
        /// </summary>
        public const string LoadingImagePath = @"loading.gif";

        /// <summary>
        /// SysDesignUI_V11
        /// </summary>
        public const int emP1FlowCol_No = 0;
        public const int emP1FlowCol_Flow = 1;
        public const int emP1FlowCol_Press = 2;
        public const int emP1FlowCol_TDS = 3;

        public const int emP1SysCol_Title = 0;
        public const int emP1SysCol_FWType = 1;
        public const int emP1SysCol_DProd_Flow = 2;
        public const int emP1SysCol_NoPV = 3;
        public const int emP1SysCol_NoElement = 4;
        public const int emP1SysCol_ArrConfig = 5;
        public const int emP1SysCol_RecRatio = 6;
        public const int emP1SysCol_AvgPermFlux = 7;
        public const int emP1SysCol_PermF_Back = 8;
        public const int emP1SysCol_PermF_Front = 9;

        public const int emP1SysRow_Pass1 = 0;
        public const int emP1SysRow_Pass2 = 1;

        /// <summary>
        /// Sets the limit of eight arrays; array settings and results need room for indexes 0 to 7.
        /// </summary>
        public const int emArrMaxCnt = 8;
        /// <summary>
        /// Both report paths are absolute and end with a separator, so a file name can be appended
        /// directly without adding one.
        /// </summary>
        public const string emRptPath_Oper = @"C:\EvlaRel/Report/";
        public const string emRptImgPath_Oper = @"C:/EvlaRel/Report/Image/";
        #endregion
    }
}
