using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QQCollect.src.config;
using QQCollect.src.controller;
using QQCollect.src.entity;
using QQCollect.src.utils;
using Xunit;
using static QQCollect.Tests.Harness;

namespace QQCollect.Tests
{
    [Collection("service")]
    public class SignInTests
    {
        [Fact]
        public void SignInListsCreatedAndJoinedGroups()
        {
            Ui(() =>
            {
                ListView list = Get<ListView>(SignedIn(), "lv_quns");
                Assert.True(list.Visible);
                Assert.Equal(new[] { "技术交流群|600001|我创建的", "读书会|600002|我加入的" },
                    list.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
                Assert.Contains("uin=o10001", QQRequest.cookieStr.Split(';').Select(c => c.Trim()));
            });
        }

        [Fact]
        public void OpeningAGroupLoadsItsMembersThirteenToAPage()
        {
            Ui(() =>
            {
                Thread ui = Thread.CurrentThread;
                bool elsewhere = false;
                QQunForm form = Open(0, f => Get<DataGridView>(f, "dg_grid").RowsAdded += (s, e) => elsewhere |= Thread.CurrentThread != ui);
                Assert.False(elsewhere, "rows were added off the UI thread");
                Assert.Equal("600001", QQInfo.gc);
                Assert.Equal("技术交流群", Get<Label>(form, "lb_name").Text);
                Assert.Equal(new[] { "30", "1", "3" }, Labels(form));
                DataGridView grid = Get<DataGridView>(form, "dg_grid");
                Assert.Equal(13, grid.Rows.Count);
                Assert.Equal("（群主）群主大人", grid.Rows[0].Cells[0].Value);
                Assert.Equal(new Size(25, 25), ((Image)grid.Rows[0].Cells[1].Value).Size);
                form.Close();
            });
        }

        [Fact]
        public void MembersComeInWindowsOfTwentyOneUpToTheCount()
        {
            Ui(() =>
            {
                // Two windows (0-20, 21-30) for the owned group, one for the joined group's four.
                foreach (var (index, count) in new[] { (0, 30), (1, 4) })
                {
                    QQunForm form = Open(index);
                    List<QunMemeber> members = Get<List<QunMemeber>>(form, "qunMemeTotal");
                    Assert.Equal(count, members.Select(m => m.QqNum).Distinct().Count());
                    Assert.Equal(count, members.Count);
                    Assert.Equal(((count + 12) / 13).ToString(), Get<Label>(form, "lb_totalPage").Text);
                    form.Close();
                }
            });
        }

        [Fact]
        public void GroupListErrorShowsTheCodeAndAddsNothing()
        {
            Ui(() =>
            {
                SignedIn();
                var signedIn = Form1.chromeBrowser;
                string cookies = QQRequest.cookieStr;
                Form1.chromeBrowser = new CefSharp.WinForms.ChromiumWebBrowser("about:blank");
                var task = new QunsCtroller().getQunInfo();
                string message = CloseMessages(() => task.IsCompleted);
                Form1.chromeBrowser = signedIn;
                QQRequest.cookieStr = cookies;
                Assert.Equal("提示", message);
                Assert.Single(QunsCtroller.createQuns);
                Assert.Single(QunsCtroller.joinQuns);
            });
        }

        [Fact]
        public void AFailedMemberLoadShowsAMessageAndAnEmptyList()
        {
            Ui(() =>
            {
                SignedIn();
                string cookies = QQRequest.cookieStr;
                // Without the skey cookie no bkn can be made, so the load fails.
                QQRequest.cookieStr = "uin=o10001";
                QQunForm form = Start(0);
                string message = CloseMessages(() => !Get<Panel>(form, "pl_wait").Visible);
                QQRequest.cookieStr = cookies;
                Assert.Equal("提示", message);
                Assert.Equal(new[] { "0", "0", "0" }, Labels(form));
                form.Close();
            });
        }

        [Fact]
        public void BknFollowsTheHashOfTheSkey()
        {
            Assert.Equal("5381", Tools.getBkn(""));
            Assert.Equal("2088882539", Tools.getBkn("@abc"));
            Assert.Equal("796202271", Tools.getBkn("@F22dSopNl"));
        }
    }
}
