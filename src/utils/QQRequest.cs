/*
 * Posts to a group-service address with the signed-in browser's cookies. getPost reads the
 * browser's cookies for the address, keeps them in cookieStr as "name=value; name=value" for the
 * requests that follow, posts data and returns the reply text.
 */
using CefSharp;
using CefSharp.WinForms;
using System.Linq;
using System.Threading.Tasks;

namespace QQCollect.src.utils
{
    public class QQRequest
    {
        public static string cookieStr = "";

        private string url;

        private string data;

        private ChromiumWebBrowser browser;

        public QQRequest(string url, string data, ChromiumWebBrowser browser)
        {
            this.url = url;
            this.data = data;
            this.browser = browser;
        }

        public async Task<string> getPost()
        {
            var cookies = await this.browser.GetCookieManager().VisitUrlCookiesAsync(this.url, true);
            cookieStr = string.Join("; ", cookies.Select(c => c.Name + "=" + c.Value));
            HttpItem item = new HttpItem
            {
                URL = this.url,
                Method = "POST",
                Postdata = this.data,
                ContentType = "application/x-www-form-urlencoded; charset=UTF-8",
                Cookie = cookieStr
            };
            return await Task.Run(() => new HttpHelper().GetHtml(item).Html);
        }
    }
}
