/*
 * Process-wide static settings, left null or false until a caller assigns them.
 */
namespace Pos.cPOSSync
{
    public class clsGlobal
    {
        public static string CposApi;
        public static string CposApiKey;
        public static string StoreCode;
        public static bool IsForDPOS;
    }
}
