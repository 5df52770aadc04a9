/*
 * The group being opened: its number and name, set by Form1 before it shows QQunForm.
 */
namespace QQCollect.src.config
{
    public class QQInfo
    {
        public static string gc;

        public static string gName;
    }
}
