namespace BRARERIX.EVLAREL.RESULT
{
    /// <summary>
    /// Placeholder: MAIN names this type only as the target of an unused alias
    /// (frmMain.PassRecalc.cs: <c>using RT = BRARERIX.EVLAREL.RESULT.MainFService&lt;MAIN.frmMain&gt;</c>).
    /// </summary>
    public class MainFService<T>
    {
    }
}

namespace BRARERIX.EVLAREL.RESULT.Base
{
    /// <summary>Placeholder so that <c>using BRARERIX.EVLAREL.RESULT.Base;</c> (frmMain.OperatingCost.cs) resolves.</summary>
    public static class NamespacePlaceholder
    {
    }
}
