/*
 * Process-wide static settings shared by every caller and kept for the application's lifetime.
 */
namespace AutoUpdater
{
    public static class clsAutoUpdateGlobal
    {
        public static string CposApi;
        public static string CposApiKey;
        public static string CurrentVersion;

        public static bool CheckForUpdate =false;

        public static string StoreCode = "PMBJK00001";
        public static int ExeId =1;
        public static int DbId  =1;
    }
}
