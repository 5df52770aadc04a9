using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using QQCollect.src.entity;
using Xunit;
using static QQCollect.Tests.Harness;

namespace QQCollect.Tests
{
    [Collection("service")]
    public class MemberWindowTests
    {
        /// <summary>
        /// The whole filtered list, not just the page in the grid; the paging test slices it 13 at
        /// a time to predict each page.
        /// </summary>
        private static IEnumerable<string> Shown(QQunForm form)
        {
            return Get<List<QunMemeber>>(form, "qunMemes").Select(m => m.QqNum);
        }

        /// <summary>
        /// Column 3 of each grid row holds the member's number, so this lists the page on screen.
        /// </summary>
        private static IEnumerable<string> GridNumbers(QQunForm form)
        {
            return Get<DataGridView>(form, "dg_grid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value.ToString());
        }

        private static void Search(QQunForm form, string word, params string[] buttons)
        {
            Get<TextBox>(form, "tb_word").Text = word;
            foreach (string button in buttons)
            {
                Click(form, button);
            }
            Click(form, "bt_search");
        }

        [Fact]
        public void PagingTurnsAndJumpsAndClampsAtBothEnds()
        {
            Ui(() =>
            {
                QQunForm form = Open(0);
                List<string> all = Shown(form).ToList();
                TextBox jump = Get<TextBox>(form, "tb_page");
                // Previous on page 1 stays on page 1 and keeps the first 13 rows.
                Click(form, "bt_prePage");
                Assert.Equal(all.Take(13), GridNumbers(form));
                Click(form, "bt_nexPage");
                Assert.Equal(all.Skip(13).Take(13), GridNumbers(form));
                // From page 2 the first Next reaches page 3 and the second changes nothing. With
                // 30 members at 13 a page there are (30 + 12) / 13 = 3 pages, and the last one
                // holds 30 - 26 = 4 members.
                Click(form, "bt_nexPage");
                Click(form, "bt_nexPage");
                Assert.Equal(new[] { "30", "3", "3" }, Labels(form));
                Assert.Equal(all.Skip(26), GridNumbers(form));
                // An empty jump box and a page of 0 both leave the page unchanged, while 9 lands
                // on the last page, 3.
                jump.Text = "";
                Click(form, "bt_confirm");
                Assert.Equal("3", Get<Label>(form, "lb_page").Text);
                jump.Text = "2";
                Click(form, "bt_confirm");
                Assert.Equal(all.Skip(13).Take(13), GridNumbers(form));
                jump.Text = "0";
                Click(form, "bt_confirm");
                Assert.Equal("2", Get<Label>(form, "lb_page").Text);
                jump.Text = "9";
                Click(form, "bt_confirm");
                Assert.Equal(new[] { "30", "3", "3" }, Labels(form));
                // OnKeyPress is raised directly, and the box must mark the letter as handled so
                // that it never reaches the text.
                KeyPressEventArgs letter = new KeyPressEventArgs('a');
                Raise(jump, "OnKeyPress", letter);
                Assert.True(letter.Handled, "the page box takes digits only");
                form.Close();
            });
        }

        [Fact]
        public void KeywordSearchMatchesNumberNickAndCardInAnyCase()
        {
            Ui(() =>
            {
                QQunForm form = Open(0);
                // Upper-case ALICE still finds five members, which fit on one page, so the labels
                // read 5, 1, 1.
                Search(form, "ALICE");
                Assert.Equal(new[] { "10107", "10121", "10156", "10163", "10240" }, GridNumbers(form));
                Assert.Equal(new[] { "5", "1", "1" }, Labels(form));
                Search(form, "10107");
                Assert.Equal(new[] { "10107" }, GridNumbers(form));
                // No match gives a count of 0 and 0 total pages, since (0 + 12) / 13 = 0; the
                // current page label is not checked.
                Search(form, "zzz");
                Assert.Empty(GridNumbers(form));
                Assert.Equal(new[] { "0", "0" }, new[] { Labels(form)[0], Labels(form)[2] });
                form.Close();
            });
        }

        [Fact]
        public void FilterButtonsApplyWhenSearchIsPressed()
        {
            Ui(() =>
            {
                QQunForm form = Open(0);
                // Choosing a sex filter alone leaves the count at 30. Only the search applies it,
                // here keeping the 12 members with G of 1, all shown as 女.
                Click(form, "bt_sex_2");
                Assert.Equal("30", Labels(form)[0]);
                Click(form, "bt_search");
                Assert.Equal(12, Get<List<QunMemeber>>(form, "qunMemes").Count(m => m.G == 1));
                Assert.Equal("12", Labels(form)[0]);
                Assert.All(Get<DataGridView>(form, "dg_grid").Rows.Cast<DataGridViewRow>(), r => Assert.Equal("女", r.Cells[4].Value));
                form.Close();
            });
        }

        [Fact]
        public void EachFilterRangeKeepsItsLowerBoundAndDropsItsUpper()
        {
            Ui(() =>
            {
                QQunForm form = Open(0);
                // The number of members each single range keeps. The five age, join and speak
                // counts each add up to 30, the full group. The two sex counts add up to 26, which
                // leaves 4 members of unknown sex in neither.
                var expected = new Dictionary<string, int>
                {
                    ["bt_sex_1"] = 14, ["bt_sex_2"] = 12,
                    ["bt_age_1"] = 4, ["bt_age_2"] = 6, ["bt_age_3"] = 6, ["bt_age_4"] = 6, ["bt_age_5"] = 8,
                    ["bt_join_1"] = 6, ["bt_join_2"] = 6, ["bt_join_3"] = 6, ["bt_join_4"] = 5, ["bt_join_5"] = 7,
                    ["bt_speak_1"] = 8, ["bt_speak_2"] = 6, ["bt_speak_3"] = 6, ["bt_speak_4"] = 5, ["bt_speak_5"] = 5
                };
                foreach (var bucket in expected)
                {
                    // Reset comes before each button so that a range chosen earlier does not
                    // narrow the next count.
                    Click(form, "bt_resert");
                    Search(form, "", bucket.Key);
                    Assert.True(bucket.Value == Shown(form).Count(), bucket.Key);
                }
                form.Close();
            });
        }

        [Fact]
        public void KeywordAndEveryFilterStageCombineThenResetRestoresAll()
        {
            Ui(() =>
            {
                QQunForm form = Open(0);
                // The keyword and four filters together narrow the 30 members to one.
                Search(form, "alice", "bt_sex_2", "bt_age_3", "bt_join_3", "bt_speak_4");
                Assert.Equal(new[] { "10121" }, Shown(form));
                // Reset restores 30 members on page 1 of 3 and the button colours: grey 160, 160,
                // 160 on bt_sex_no and 67, 72, 80 on bt_speak_4.
                Click(form, "bt_resert");
                Assert.Equal(new[] { "30", "1", "3" }, Labels(form));
                Assert.Equal(Color.FromArgb(160, 160, 160).ToArgb(), Get<Button>(form, "bt_sex_no").BackColor.ToArgb());
                Assert.Equal(Color.FromArgb(67, 72, 80).ToArgb(), Get<Button>(form, "bt_speak_4").BackColor.ToArgb());
                // An empty search after reset keeps all 30, so reset cleared the filters as well
                // as the labels.
                Search(form, "");
                Assert.Equal(30, Shown(form).Count());
                form.Close();
            });
        }

        [Fact]
        public void FilterPanelSlidesOpenAndShut()
        {
            Ui(() =>
            {
                QQunForm form = Open(0);
                Panel panel = Get<Panel>(form, "pl_search");
                // The panel starts shut, with Hidden true, and must reach its stored full height.
                // WaitFor pumps messages, so the slide can go on while this thread waits.
                int height = Get<int>(form, "pl_searchHeight");
                Assert.True(Get<bool>(form, "Hidden"));
                Click(form, "bt_find");
                WaitFor(() => panel.Height >= height && !Get<bool>(form, "Hidden"), 5);
                Click(form, "pictureBox1");
                WaitFor(() => panel.Height <= 0 && Get<bool>(form, "Hidden"), 5);
                form.Close();
            });
        }

        [Fact]
        public void ExportSavesTheShownMembersThroughTheDialog()
        {
            // The path is built outside Ui so the workbook can be read after the window has closed
            // and Ui has returned.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            Ui(() =>
            {
                QQunForm form = Open(0);
                Search(form, "alice");
                // The save dialog is modal, and Click does not return until it closes. A timer,
                // whose ticks still run inside the dialog's message loop, finds the dialog by its
                // title, types the path into the file-name box and presses Save.
                Timer answer = new Timer { Interval = 200 };
                answer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Text == "导出到");
                    if (dialog != null)
                    {
                        answer.Stop();
                        dialog.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".xlsx")).Text = path;
                        dialog.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                };
                answer.Start();
                Click(form, "bt_export");
                form.Close();
            });
            using (ExcelPackage package = new ExcelPackage(new FileInfo(path)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets[1];
                // Row 1 holds seven column titles, rows 2 to 6 hold the five alice matches in grid
                // order, and row 7 is empty.
                Assert.Equal(new[] { "成员", "群昵称", "QQ号", "性别", "Q龄", "入群时间", "最后发言时间" }, Enumerable.Range(1, 7).Select(c => sheet.Cells[1, c].Text));
                Assert.Equal(new[] { "10107", "10121", "10156", "10163", "10240" }, Enumerable.Range(2, 5).Select(r => sheet.Cells[r, 3].Text));
                // The first match's row: the role prefix before the nick in the member cell, an
                // empty card, then the number, sex 女 and Q age 0.
                Assert.Equal(new[] { "（管理员）Alice", "", "10107", "女", "0" }, Enumerable.Range(1, 5).Select(c => sheet.Cells[2, c].Text));
                Assert.Equal("", sheet.Cells[7, 3].Text);
                // A note follows below the table, at row 9, column 5.
                Assert.StartsWith("如有问题", sheet.Cells[9, 5].Text);
            }
            File.Delete(path);
        }

        [Fact]
        public void CloseButtonClosesTheMemberWindow()
        {
            Ui(() =>
            {
                QQunForm form = Open(0);
                // The close picture box disposes the window, which also removes it from OpenForms.
                Click(form, "pc_close");
                Assert.True(form.IsDisposed);
                Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
            });
        }
    }
}
