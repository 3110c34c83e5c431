namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Section numbers passed to GCost.GrdSSOperRowActivate (first argument = pass, 1 or other;
    /// third argument = column, not read there).
    /// </summary>
    public static class GConfigProtocol
    {
        public enum CostSection
        {
            /// <summary>pass 2 operation tables (dtP2Oper*)</summary>
            Auxiliary = 2
        }

        public enum CostSubSection
        {
            UpDown = 2
        }
    }
}
