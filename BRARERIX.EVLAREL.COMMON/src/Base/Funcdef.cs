namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Process-wide mutable settings shared across the application; any write is seen by every
    /// caller, so changes made during one calculation carry into the next.
    /// </summary>
    public static class Funcdef
    {
        public static bool gblnPassLogic = false; //2Pass LogicUse
        public static bool mblnCalcYN = false; // calc fail infomation
        public static bool gOperSetFirst = false;
        public static bool gblnInitGraph = true; //initial graph function

        /// <summary>
        /// Declared as object, so each coefficient is boxed and must be cast to double before use
        /// in arithmetic.
        /// </summary>
        public static object gdblAlphaH = 0d; //global 변수 선언
        public static object gdblAlphaL = 0d; //global 변수 선언
        public static object gdblBetaH = -50.645805; //global 변수 선언
        public static object gdblBetaL = -90.475562; //global 변수 선언
        public static object gdblGamMaH = 112.48395; //global 변수 선언
        public static object gdblGamMaL = 188.884422; //global 변수 선언

        public static int gintWaterKindRow = 1; //global WaterKind Row 변수 선언 global variable declaration
        public static int gintwaterKindCol = 11; //global WaterKind Col 변수 선언 global variable declaration
        public static int gintwaterKindCol2 = 61; //global WaterKind Col 변수 선언 global variable declaration

        public static int gintWaterCntRow = 3; //global variable declaration
        public static int gintWaterCntCol = 10; //global variable declaration

        public static int gintwaterMinRow = 3; //global
        public static int gintwaterMaxRow = 4; //global
        public static int gintwaterDFMRow = 5; //global
        public static int gintwaterFDRow = 6; //global
        public static int gintwaterSPIRow = 7; //global
        public static int gintwater04MRow = 8; //global
        public static int gintwater16MRow = 9; //global

        public static int gintMaxRec = 55; //global
        public static int gintMaxFlux = 65; //global
        public static int gintMinConc = 75; //global
        public static int gintMaxRecP2 = 63; //global
        public static int gintMaxFluxP2 = 73; //global
        public static int gintMinConcP2 = 83; //global
        public static int gintMaxFeedFlow = 84; //global
        public static int gintMaxFeedP2 = 92;
        public static int gintMaxFeedPres = 94; //global

        /// <summary>
        /// Unit factors kept at fixed precision; changing one shifts every converted value that
        /// relies on it.
        /// </summary>
        public static double gdblm3Hr = 0.2271; //global
        public static double gdblGPD = 1440; //global
        public static double gdblm3Day = 5.4504; //global
        /// <summary>
        /// The ratio of gdblpsig to gdblBar is 14.22335 / 0.980665, about 14.5, matching psi per
        /// bar.
        /// </summary>
        public static double gdblpsig = 14.22335; //global
        public static double gdblkPa = 98.066543; //global
        public static double gdblBar = 0.980665; //global
        public static double gdblatm = 0.967842; //global
        public static double gdblLMH = 1.697674; //global
        public static double gdblm2 = 0.092904; //global

        public static double gPassQty = 0;

        public static double Pass_1_Perm_Blend_Tag = 0;
        public static double Pass_1_Pass_Split_Tag = 0;

        public static double Pass_2_Perm_Blend_Tag = 0;
        public static double Pass_2_Pass_Split_Tag = 0;
        /// <summary>
        /// String filter expressions; the single-quoted ion names and currow bounds must match the
        /// data's column names and values exactly.
        /// </summary>
        public static string IonFilter = "ion != 'BOH4' && ion != 'BOH3'";
        /// <summary>
        /// Keeps rows below 10 or above 15, so rows 10 to 15 inclusive are excluded.
        /// </summary>
        public static string PassFilter = "currow < 10 || currow > 15";
        public static string ArrFilter = "currow < 5";
        public static string HybridFilter = "currow < 2";
        /// <summary>
        /// Column positions below are fixed grid indexes; moving a grid column without updating
        /// these breaks lookups.
        /// </summary>
        public static int gintWaterProfile = 20; //Port Number
        public static int gintWaterProfile_Tot = 61; //Port Number For Sum
        public static int gintWPFeedQty = 79; //Water Profile Variable. Last Port Colum Number
        public static int gintWProfileUnit = 80; //Water Profile Variable.
        /// <summary>
        /// Start and end columns are inclusive by name, giving columns 2 to 7 when both ends are
        /// used.
        /// </summary>
        public static int gintElePropColStd = 2; //Element Property Setting Variable of starting Colum Number
        public static int gintElePropColEnd = 7; //Element Property Setting Variable of ending Colum Number
    }
}
