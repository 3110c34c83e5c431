namespace BRARERIX.EVLAREL.COMMON.Base
{
    // Classes that are only named by using-alias / using-static directives (frmMain.NumericInput.cs,
    // frmMain.General.cs); no member of them is used.
    public static class GConfigExec { }
    public static class GConfigFoulingInfo { }
    public static class GConfigInflowIons { }
    public static class GConfigRawInfo { }
    public static class GCode { }
    public static class GConfigPass { }
    public static class GConfigRO { }
    public static class GUnit { }
    public static class GLog4Net { }
}
