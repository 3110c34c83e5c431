// Placeholders for namespaces of the print part that other parts import but take no type from
// (frmMain.OperatingCost.cs, frmMain.CaseBind.cs, frmMain.NumericInput.cs, frmCaseManage.PassHandlers.cs, frmResult.SheetSetup.cs, frmResult.CellEvents.cs).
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
