namespace BRARERIX.EVLAREL.COMMON.Base
{
    /// <summary>
    /// Server (shop) a screen or a DB call belongs to. DBConn runs a statement on ConnectProd for
    /// Prod and on ConnectDev for every other value.
    /// </summary>
    public class CServerInfo
    {
        public enum ServerType
        {
            Dev,
            Prod,
            LOCAL,
            NIS,
            SHOP1
        }
    }
}
