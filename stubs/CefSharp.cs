/*
 * Stand-in for CefSharp's WinForms browser (namespaces CefSharp and CefSharp.WinForms), which no
 * package registry serves and which cannot run here. It renders nothing: once its handle exists
 * it loads its address over HTTP with its own cookie jar, follows the redirects, keeps the
 * cookies the server sets and raises AddressChanged, from a background thread as CefSharp does,
 * with the address it ends on. Its cookie manager hands those cookies on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp
{
    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(string address)
        {
            this.Address = address;
        }

        public string Address { get; private set; }
    }

    public class Cookie
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class CookieManager
    {
        private readonly CookieContainer jar;

        public CookieManager(CookieContainer jar)
        {
            this.jar = jar;
        }

        public Task<List<Cookie>> VisitUrlCookiesAsync(string url, bool includeHttpOnly)
        {
            List<Cookie> cookies = this.jar.GetCookies(new Uri(url)).Cast<System.Net.Cookie>()
                .Where(c => includeHttpOnly || !c.HttpOnly)
                .Select(c => new Cookie { Name = c.Name, Value = c.Value }).ToList();
            return Task.FromResult(cookies);
        }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        private readonly CookieContainer jar = new CookieContainer();

        public ChromiumWebBrowser(string address)
        {
            this.Address = address;
        }

        public event EventHandler<AddressChangedEventArgs> AddressChanged;

        public string Address { get; private set; }

        public CookieManager GetCookieManager()
        {
            return new CookieManager(this.jar);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            string address = this.Address;
            Task.Run(() => this.Load(address));
        }

        private void Load(string address)
        {
            Uri uri = new Uri(address);
            for (int hops = 0; hops < 20; hops++)
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.CookieContainer = this.jar;
                request.AllowAutoRedirect = false;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    string location = response.Headers[HttpResponseHeader.Location];
                    if ((int)response.StatusCode / 100 != 3 || location == null)
                    {
                        break;
                    }
                    uri = new Uri(uri, location);
                }
            }
            this.Address = uri.ToString();
            this.AddressChanged?.Invoke(this, new AddressChangedEventArgs(this.Address));
        }
    }
}
