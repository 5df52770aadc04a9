/*
 * Posts an empty body to the group-list address through the shared browser and parses the JSON
 * reply. It then appends each created group to createQuns and each joined group to joinQuns. Both
 * lists are static and shared by every instance, and getQunInfo never clears them, so a second
 * call appends the same groups again. Callers should await getQunInfo before reading the lists.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QQCollect.src.config;
using QQCollect.src.entity;
using QQCollect.src.utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace QQCollect.src.controller
{
    public class QunsCtroller
    {
        public  static List<Qun> createQuns = new List<Qun>();

        public  static List<Qun> joinQuns = new List<Qun>();
        public QunsCtroller()
        {

        }
        private string qq_url = QQUrl.GROUP_LIST;

        private string data = "";
        public async Task getQunInfo()

        {
         
            var request = new QQRequest(qq_url,  data, Form1.chromeBrowser);
            var jsonResultString = await request.getPost();
            var jsonResult = (JObject)JsonConvert.DeserializeObject(jsonResultString);
            // A missing ec converts to 0. A non-zero code only shows a message; parsing still goes
            // on.
            int errCode = Convert.ToInt32(jsonResult["ec"]);
            if (errCode != 0)
            {
                MessageBox.Show("请求失败！errCode:" + errCode, "提示");
            }
            if (jsonResult["create"] != null)
            {
                for (int j = 0; j < jsonResult["create"].Count(); j++)
                {
                    var qun = new Qun();
                    // Each entry must carry gc, gn and owner, since ToString on a missing key's
                    // null token throws.
                    qun.Gc = jsonResult["create"][j]["gc"].ToString();
                    qun.Gn = jsonResult["create"][j]["gn"].ToString();
                    qun.Owner = jsonResult["create"][j]["owner"].ToString();
                    createQuns.Add(qun);
                }
            }
            //加入的群聊
            if (jsonResult["join"] != null)
            {
                for (var j = 0; j < jsonResult["join"].Count(); j++)
                {
                    var qun = new Qun();
                    qun.Gc = jsonResult["join"][j]["gc"].ToString();
                    qun.Gn = jsonResult["join"][j]["gn"].ToString();
                    qun.Owner = jsonResult["join"][j]["owner"].ToString();
                    joinQuns.Add(qun);
                }
            }
        }
    }
}
