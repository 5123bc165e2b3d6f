/*
 * Static status strings that the dashboard popups read to choose their text.
 */
namespace NessViewer
{
    class DashboardStatus
    {
        public static string testplanStatus;
        public static string scanStatus;
        public static string POAMstatus;
        public static string pluginStatus;
    }
}
