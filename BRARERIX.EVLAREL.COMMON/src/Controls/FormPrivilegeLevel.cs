namespace BRARERIX.EVLAREL.COMMON.Controls
{
    /// <summary>
    /// Privilege values of Button.FormPrivilege / frmBase.FormPrivilege (int):
    /// 1-열람, 2 이상-전체, others-사용불가.
    /// </summary>
    public static class FormPrivilegeLevel
    {
        public const int None = 0;
    }
}
