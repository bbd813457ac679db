// Stand-in for Traysoft AddTapi (a TAPI telephony component that can't be had here). It holds only the
// members the main window calls; no telephony device is driven.
namespace Traysoft.AddTapi
{
    public static class TapiApp
    {
        public static string SerialNumber { get; set; }

        public static void Initialize(string strAppName)
        {
        }
    }
}
