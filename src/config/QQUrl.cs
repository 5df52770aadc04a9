/*
 * Holds the service addresses the collector requests, as static strings; the constructor does
 * nothing, so callers read the fields through the class name.
 */
namespace QQCollect.src.config
{
    class QQUrl
    {
        public QQUrl()
        {

        }
        //我的群列表

        public static string GROUP_LIST = "https://qun.qq.com/cgi-bin/qun_mgr/get_group_list";

        //我的好友列表

        public static string FRIEND_LIST = "https://qun.qq.com/cgi-bin/qun_mgr/get_friend_list";

        //群成员列表

        public static string GROUP_MEMBERS = "https://qun.qq.com/cgi-bin/qun_mgr/search_group_members";

        /// <summary>
        /// Same address as GROUP_MEMBERS, so either name reaches the member search.
        /// </summary>
        public static string QQun_MEMBERS = "https://qun.qq.com/cgi-bin/qun_mgr/search_group_members";
        public static string QQun_SEARCH = "http://qun.qq.com/cgi-bin/group_search/pc_group_search";
        public static string QQun_SEARCH_REFERER = " http://find.qq.com/index.html?version=1&im_version=5551&width=910&height=610&search_target=0";

    }
}
