// Placeholders for namespaces of the print part that other parts import but take no type from
// (frmMain.2.cs, frmMain.11.cs, frmMain.18.cs, frmMain.Variable.cs, frmResult.3.cs, frmResult.5.cs).
namespace BRARERIX.EVLAREL.PRINT
{
    /// <summary>Placeholder so that <c>using BRARERIX.EVLAREL.PRINT;</c> resolves.</summary>
    public static class NamespacePlaceholder
    {
    }
}

namespace BRARERIX.EVLAREL.PRINT.Base
{
    /// <summary>Placeholder so that <c>using BRARERIX.EVLAREL.PRINT.Base;</c> resolves.</summary>
    public static class NamespacePlaceholder
    {
    }
}
