/*
 * Holds the service addresses the collector requests, as static strings; the constructor does
 * nothing, so callers read the fields through the class name. When the environment variable
 * QQ_HOST is set (for example http://127.0.0.1:8760), every requested address keeps its path and
 * query but takes that scheme and host instead.
 */
using System;

namespace QQCollect.src.config
{
    class QQUrl
    {
        public QQUrl()
        {

        }
        //我的群列表

        public static string GROUP_LIST = At("https://qun.qq.com/cgi-bin/qun_mgr/get_group_list");

        //我的好友列表

        public static string FRIEND_LIST = At("https://qun.qq.com/cgi-bin/qun_mgr/get_friend_list");

        //群成员列表

        public static string GROUP_MEMBERS = At("https://qun.qq.com/cgi-bin/qun_mgr/search_group_members");

        /// <summary>
        /// Same address as GROUP_MEMBERS, so either name reaches the member search.
        /// </summary>
        public static string QQun_MEMBERS = At("https://qun.qq.com/cgi-bin/qun_mgr/search_group_members");
        public static string QQun_SEARCH = At("http://qun.qq.com/cgi-bin/group_search/pc_group_search");

        //进入群管理的页面，未登录时先转到登录

        public static string MEMBER_PAGE = At("https://qun.qq.com/member.html");

        //成员头像，后接QQ号与尺寸

        public static string AVATAR = At("https://q4.qlogo.cn/g?b=qq&nk=");

        public static string QQun_SEARCH_REFERER = " http://find.qq.com/index.html?version=1&im_version=5551&width=910&height=610&search_target=0";

        private static string At(string url)
        {
            string host = Environment.GetEnvironmentVariable("QQ_HOST");
            return string.IsNullOrEmpty(host) ? url : host.TrimEnd('/') + new Uri(url).PathAndQuery;
        }
    }
}
