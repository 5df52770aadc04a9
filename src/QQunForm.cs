/*
 * Loads a chat group's member list through the signed-in session, shows it thirteen rows per page
 * in a grid, filters it and exports it to a worksheet. On construction a background task parses
 * the session cookie string, requests members in batches of 21 and parses each JSON batch into
 * member records. A continuation then copies the records into the master list and draws the first
 * page. The grid, paging and export all read qunMemes. Search narrows qunMemes by keyword, then by
 * gender, account age, time since joining and time since last speaking, and reset points it back
 * at the full list. The filter buttons only set the criteria fields; nothing is filtered again
 * until search is pressed.
 */
using Bunifu.Framework.UI;
using Codeplex.Data;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using QQCollect.src.config;
using QQCollect.src.entity;
using QQCollect.src.utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace QQCollect
{
	public class QQunForm : Form
	{
		/// <summary>
		/// Name/value pairs split from the session cookie string; only "skey" is read, to derive
		/// the bkn token sent with every member request.
		/// </summary>
		private Dictionary<string, string> webCookies = new Dictionary<string, string>();

		/// <summary>
		/// Recomputed by showPage from pageSize and totalNum.
		/// </summary>
		private int totalPage;

		/// <summary>
		/// Counts from 1 once loading finishes; it stays 0 until then.
		/// </summary>
		private int currentPage;

		/// <summary>
		/// Kept equal to qunMemes.Count by addGridRow; export relies on this to know how many rows
		/// to write.
		/// </summary>
		private int totalNum;

		/// <summary>
		/// Accumulates every parsed member across all batches; the load task returns this same list
		/// object.
		/// </summary>
		private List<QunMemeber> qunMemebers = new List<QunMemeber>();

		/// <summary>
		/// The list currently shown and exported; after a search it is the searchMemes object
		/// itself, after a reset it is the qunMemeTotal object.
		/// </summary>
		private List<QunMemeber> qunMemes = new List<QunMemeber>();

		/// <summary>
		/// Full copy of the loaded members, used by resertData to undo a search.
		/// </summary>
		private List<QunMemeber> qunMemeTotal = new List<QunMemeber>();

		/// <summary>
		/// Working list that holds each filter stage's survivors; cleared at the start of every
		/// search.
		/// </summary>
		private List<QunMemeber> searchMemes = new List<QunMemeber>();

		/// <summary>
		/// Rows per grid page, independent of the 21-member request batches.
		/// </summary>
		private int pageSize = 13;

		/// <summary>
		/// Designer height of the filter panel, saved before the panel is collapsed so the slide
		/// animation knows where to stop.
		/// </summary>
		private int pl_searchHeight;

		/// <summary>
		/// 3 disables the gender filter; any other value is compared with a member's G (0 and 1 are
		/// shown as male and female).
		/// </summary>
		private int searchSex = 3;

		/// <summary>
		/// "min|max" string: if either half is "666666" the stage is skipped, and a max of 0 means
		/// no upper bound; the range is min-inclusive and max-exclusive.
		/// </summary>
		private string searchQage = "666666|666666";

		/// <summary>
		/// Same format, measured in seconds elapsed since the member's JoinTime.
		/// </summary>
		private string searchJoin = "666666|666666";

		/// <summary>
		/// Same format, measured in seconds elapsed since the member's LastSpeakTime.
		/// </summary>
		private string searchSpeak = "666666|666666";

		/// <summary>
		/// True while the filter panel is collapsed; timer1_Tick reads it to choose whether to grow
		/// or shrink the panel.
		/// </summary>
		private bool Hidden = true;

		private IContainer components;

		private BunifuThinButton2 bt_export;

		private BunifuThinButton2 bt_resert;

		private BunifuThinButton2 bt_search;

		private Label label5;

		private Panel panel2;

		private TextBox tb_word;

		private Label lb_count;

		private BunifuCustomDataGrid dg_grid;

		private BunifuThinButton2 bt_nexPage;

		private BunifuThinButton2 bt_prePage;

		private BunifuThinButton2 bt_confirm;

		private Label label7;

		private TextBox tb_page;

		private Label label6;

		private Label lb_totalPage;

		private Label label4;

		private Label lb_page;

		private BunifuThinButton2 bt_find;

		private Panel pl_search;

		private Button bt_speak_5;

		private Button bt_speak_4;

		private Button bt_speak_3;

		private Button bt_speak_2;

		private Button bt_speak_1;

		private Button bt_speak_no;

		private Label label9;

		private Button bt_join_5;

		private Button bt_join_4;

		private Button bt_join_3;

		private Button bt_join_2;

		private Button bt_join_1;

		private Button bt_join_no;

		private Label label8;

		private Button bt_age_5;

		private Button bt_age_4;

		private Button bt_age_3;

		private Button bt_age_2;

		private Button bt_age_1;

		private Button bt_age_no;

		private Button bt_sex_no;

		private Label label3;

		private Button bt_sex_2;

		private Button bt_sex_1;

		private Label label1;

		private Timer timer1;

		private DataGridViewTextBoxColumn mem;

		private DataGridViewImageColumn avater;

		private DataGridViewTextBoxColumn nic_name;

		private DataGridViewTextBoxColumn qq_name;

		private DataGridViewTextBoxColumn sex;

		private DataGridViewTextBoxColumn q_age;

		private DataGridViewTextBoxColumn join_time;

		private DataGridViewTextBoxColumn last_speak_time;

		private Label label2;

		private PictureBox pictureBox1;

		private Label label10;

		private Label lb_name;

		private PictureBox pc_close;

		private Panel pl_wait;

		private PictureBox pictureBox2;

		private Label label12;

		private Label label11;

		/// <summary>
		/// The designer setup must run first, because InitializeQQunForm reads pl_search's height
		/// and writes to the labels.
		/// </summary>
		public QQunForm()
		{
			this.InitializeComponent();
			this.InitializeQQunForm();
		}

		/// <summary>
		/// Collapses the filter panel, shows zero counts and starts the background load; pl_wait
		/// covers the form until the continuation hides it.
		/// </summary>
		private void InitializeQQunForm()
		{
			this.pl_searchHeight = this.pl_search.Height;
			this.pl_search.Height = 0;
			this.currentPage = 0;
			this.totalPage = 0;
			this.totalNum = 0;
			this.lb_name.Text = QQInfo.gName;
			this.showPage();
			Task<List<QunMemeber>> task = new Task<List<QunMemeber>>(delegate
			{
				// Each ';'-separated pair is split at '=' and trimmed; a repeated cookie name
				// would make Dictionary.Add throw inside the task.
				foreach (string cookie in QQRequest.cookieStr.Split(';'))
				{
					string[] pair = cookie.Split('=');
					this.webCookies.Add(pair[0].Trim(), pair[1].Trim());
				}
				int st = 0;
				int end = 20;
				// The first request covers indexes 0 to 20, that is 21 members, and its count
				// field gives the total.
				dynamic d = DynamicJson.Parse(this.httpResult(st, end));
				this.addQunMems(d.mems.ToString());
				// A nonzero ec only shows a message; parsing and paging continue.
				if (d.ec != 0)
				{
					MessageBox.Show("请求失败,请重试", "提示");
				}
				this.totalNum = (int)d.count;
				// batchCount is the number of 21-member batches to request in all; the loop below
				// fetches the ones after the first.
				int batchCount = Tools.conuntTotalPage(21, this.totalNum);
				this.totalPage = Tools.conuntTotalPage(this.pageSize, this.totalNum);
				this.currentPage = 1;
				// Each pass moves the window by 21 and clamps its end to the total. Example with
				// 50 members and three batches: 21–41, then 42–62 clamped to 42–50.
				for (int j = 1; j < batchCount; j++)
				{
					st += 21;
					end = st + 20;
					if (end > this.totalNum)
					{
						end = this.totalNum;
					}
					// Waits one second between consecutive requests.
					System.Threading.Thread.Sleep(1000);
					d = DynamicJson.Parse(this.httpResult(st, end));
					this.addQunMems(d.mems.ToString());
				}
				return this.qunMemebers;
			});
			task.Start();
			// Runs on the UI thread after the task ends; a faulted task shows a message instead. The
			// scheduler is hidden so that the web requests made inside queue no work behind it.
			task.ContinueWith(delegate(Task<List<QunMemeber>> t)
			{
				this.pl_wait.Hide();
				if (t.IsFaulted)
				{
					MessageBox.Show("请求失败,请重试", "提示");
					return;
				}
				this.qunMemes = t.Result;
				// Fills qunMemeTotal so a later reset can restore the unfiltered list.
				for (int k = 0; k < this.qunMemes.Count; k++)
				{
					this.qunMemeTotal.Add(this.qunMemes[k]);
				}
				this.addGridRow();
				this.showPage();
			}, System.Threading.CancellationToken.None, TaskContinuationOptions.HideScheduler, TaskScheduler.FromCurrentSynchronizationContext());
		}

		/// <summary>
		/// Rebuilds the grid for currentPage only. Example: page 3 skips (3−1)×13 = 26 members and
		/// shows the 27th to 39th.
		/// </summary>
		private void addGridRow()
		{
			this.dg_grid.Rows.Clear();
			this.totalNum = this.qunMemes.Count;
			foreach (QunMemeber item in this.qunMemes.Skip((this.currentPage - 1) * this.pageSize).Take(this.pageSize).ToList())
			{
				string sexText;
				// G 0 and 1 map to male and female; every other value is shown as unknown.
				if (item.G == 0)
				{
					sexText = "男";
				}
				else if (item.G == 1)
				{
					sexText = "女";
				}
				else
				{
					sexText = "未知";
				}
				string roleTag;
				// Role 0 and 1 get an owner or admin tag in front of the nickname; other roles get
				// none.
				if (item.Role == 0)
				{
					roleTag = "（群主）";
				}
				else if (item.Role == 1)
				{
					roleTag = "（管理员）";
				}
				else
				{
					roleTag = "";
				}
				string joinText = "";
				// A JoinTime of 0 is shown as fixed early-date text instead of being converted.
				if (item.JoinTime == 0)
				{
					joinText = "2012年5月以前";
				}
				else
				{
					joinText = Tools.uxtime(item.JoinTime);
				}
				string speakText = Tools.uxtime(item.LastSpeakTime);
				// Downloads each shown member's avatar synchronously, one web request per row, so
				// every redraw blocks while up to 13 images load.
				Image avatar = Image.FromStream(new MemoryStream(new WebClient().DownloadData(QQUrl.AVATAR + item.QqNum + "&s=100")));
				Image image = Tools.cutEllipse(avatar, new Rectangle(0, 0, avatar.Width, avatar.Height), new Size(25, 25));
				avatar.Dispose();
				// The value order must match the column order: mem, avater, nic_name, qq_name,
				// sex, q_age, join_time, last_speak_time.
				this.dg_grid.Rows.Add(new object[]
				{
					roleTag + item.Nick,
					image,
					item.Card,
					item.QqNum,
					sexText,
					item.Qage.ToString(),
					joinText,
					speakText
				});
			}
			this.showPage();
		}

		/// <summary>
		/// Posts one member-range request and returns the raw response text. st and end are the
		/// index window chosen by the caller; the group id comes from QQInfo.gc. It needs
		/// webCookies to hold "skey", or the dictionary indexer throws.
		/// </summary>
		private string httpResult(int st, int end)
		{
			string bkn = Tools.getBkn(this.webCookies["skey"]);
			HttpHelper httpHelper = new HttpHelper();
			HttpItem item = new HttpItem
			{
				URL = QQUrl.QQun_MEMBERS,
				Referer = "https://qun.qq.com/member.html",
				Method = "POST",
				Postdata = "gc=" + QQInfo.gc + "&st=" + st + "&end=" + end + "&sort=0&bkn=" + bkn,
				Host = "qun.qq.com",
				ContentType = "application/x-www-form-urlencoded; charset=UTF-8",
				Cookie = QQRequest.cookieStr,
				PostDataType = PostDataType.Byte
			};
			return httpHelper.GetHtml(item).Html;
		}

		/// <summary>
		/// Parses a JSON array of members and maps uin, role, g, join_time, last_speak_time, qage,
		/// nick, card and lv. Every entry is appended to qunMemebers, which is never cleared, so
		/// passing the same batch twice adds duplicates.
		/// </summary>
		private void addQunMems(string qunMemStr)
		{
			dynamic members = DynamicJson.Parse(qunMemStr);
			foreach (dynamic item in (IEnumerable)members)
			{
				QunMemeber qunMemeber = new QunMemeber();
				int level = (int)item.lv.level;
				int point = (int)item.lv.point;
				QunLevel qunLevel = new QunLevel(level, point);
				qunMemeber.QqNum = item.uin.ToString();
				qunMemeber.Role = (int)item.role;
				qunMemeber.G = (int)item.g;
				qunMemeber.JoinTime = (int)item.join_time;
				qunMemeber.LastSpeakTime = (int)item.last_speak_time;
				qunMemeber.Qage = (int)item.qage;
				qunMemeber.Nick = item.nick;
				qunMemeber.Card = item.card;
				qunMemeber.QunLevel = qunLevel;
				this.qunMemebers.Add(qunMemeber);
			}
		}

		/// <summary>
		/// At page 1 the counter is clamped and the method returns without redrawing.
		/// </summary>
		private void bt_prePage_Click(object sender, EventArgs e)
		{
			this.currentPage--;
			if (this.currentPage < 1)
			{
				this.currentPage = 1;
				return;
			}
			this.addGridRow();
		}

		/// <summary>
		/// Past the last page the counter is clamped to totalPage and nothing is redrawn.
		/// </summary>
		private void bt_nexPage_Click(object sender, EventArgs e)
		{
			this.currentPage++;
			if (this.currentPage > this.totalPage)
			{
				this.currentPage = this.totalPage;
				return;
			}
			this.addGridRow();
		}

		/// <summary>
		/// Called after every redraw, so the page and count labels always match totalNum.
		/// </summary>
		private void showPage()
		{
			this.totalPage = Tools.conuntTotalPage(this.pageSize, this.totalNum);
			this.lb_totalPage.Text = this.totalPage.ToString();
			this.lb_page.Text = this.currentPage.ToString();
			this.lb_count.Text = this.totalNum.ToString();
		}

		/// <summary>
		/// Runs the stages in a fixed order: keyword, gender, account age, join span, last-speak
		/// span. Each stage copies the previous survivors into searchMemes and refills list with
		/// those that pass.
		/// </summary>
		private void bt_search_Click(object sender, EventArgs e)
		{
			this.searchMemes.Clear();
			// Restores the full list and page 1 first, so each search starts from all members
			// instead of narrowing the last result.
			this.resertData();
			List<QunMemeber> list = new List<QunMemeber>();
			string word = this.tb_word.Text.Trim();
			// The placeholder text and an empty box both skip the keyword stage.
			if (word != "成名称或QQ" && word != string.Empty)
			{
				foreach (QunMemeber item in this.qunMemes)
				{
					// Case-insensitive substring match against the account number, nickname and
					// group card; any one match keeps the member.
					bool inNum = item.QqNum.ToUpper().Contains(word.ToUpper());
					bool inNick = item.Nick.ToUpper().Contains(word.ToUpper());
					bool inCard = item.Card.ToUpper().Contains(word.ToUpper());
					if (inNum | inNick | inCard)
					{
						list.Add(item);
					}
				}
			}
			else
			{
				foreach (QunMemeber item in this.qunMemebers)
				{
					list.Add(item);
				}
			}
			for (int i = 0; i < list.Count; i++)
			{
				this.searchMemes.Add(list[i]);
			}
			list.Clear();
			for (int i = 0; i < this.searchMemes.Count; i++)
			{
				QunMemeber qunMemeber = this.searchMemes[i];
				if (this.searchSex == qunMemeber.G)
				{
					list.Add(qunMemeber);
				}
				else if (this.searchSex == qunMemeber.G)
				{
					list.Add(qunMemeber);
				}
				else if (this.searchSex == 3)
				{
					list.Add(this.searchMemes[i]);
				}
			}
			this.searchMemes.Clear();
			for (int i = 0; i < list.Count; i++)
			{
				this.searchMemes.Add(list[i]);
			}
			list.Clear();
			for (int i = 0; i < this.searchMemes.Count; i++)
			{
				QunMemeber qunMemeber = this.searchMemes[i];
				string[] range = this.searchQage.Split('|');
				// When the range is switched off, the first iteration copies every member and
				// breaks, so the stage passes everything through. Example "1|3": Qage 1 and 2
				// pass, 3 does not; "7|0" keeps 7 and above.
				if (range[0] != "666666" && range[1] != "666666")
				{
					int min = Convert.ToInt16(range[0]);
					int max = Convert.ToInt16(range[1]);
					if (max != 0)
					{
						if (qunMemeber.Qage >= min && qunMemeber.Qage < max)
						{
							list.Add(qunMemeber);
						}
					}
					else if (qunMemeber.Qage >= min)
					{
						list.Add(qunMemeber);
					}
				}
				else
				{
					for (int j = 0; j < this.searchMemes.Count; j++)
					{
						list.Add(this.searchMemes[j]);
					}
					break;
				}
			}
			this.searchMemes.Clear();
			for (int i = 0; i < list.Count; i++)
			{
				this.searchMemes.Add(list[i]);
			}
			list.Clear();
			for (int i = 0; i < this.searchMemes.Count; i++)
			{
				int timeStamp = Tools.getTimeStamp();
				QunMemeber qunMemeber = this.searchMemes[i];
				string[] range = this.searchJoin.Split('|');
				if (range[0] != "666666" && range[1] != "666666")
				{
					int min = Convert.ToInt32(range[0]);
					int max = Convert.ToInt32(range[1]);
					// Elapsed seconds since joining. Example: a member who joined 45 days ago
					// gives 3888000, which falls in 2592000–7776000.
					int elapsed = timeStamp - qunMemeber.JoinTime;
					if (max != 0)
					{
						if (elapsed >= min && elapsed < max)
						{
							list.Add(qunMemeber);
						}
					}
					else if (elapsed >= min)
					{
						list.Add(qunMemeber);
					}
				}
				else
				{
					for (int j = 0; j < this.searchMemes.Count; j++)
					{
						list.Add(this.searchMemes[j]);
					}
					break;
				}
			}
			this.searchMemes.Clear();
			for (int i = 0; i < list.Count; i++)
			{
				this.searchMemes.Add(list[i]);
			}
			list.Clear();
			for (int i = 0; i < this.searchMemes.Count; i++)
			{
				int timeStamp = Tools.getTimeStamp();
				QunMemeber qunMemeber = this.searchMemes[i];
				string[] range = this.searchSpeak.Split('|');
				if (range[0] != "666666" && range[1] != "666666")
				{
					int min = Convert.ToInt32(range[0]);
					int max = Convert.ToInt32(range[1]);
					// The same comparison as the join stage, applied to the time since last
					// speaking.
					int elapsed = timeStamp - qunMemeber.LastSpeakTime;
					if (max != 0)
					{
						if (elapsed >= min && elapsed < max)
						{
							list.Add(qunMemeber);
						}
					}
					else if (elapsed >= min)
					{
						list.Add(qunMemeber);
					}
				}
				else
				{
					for (int j = 0; j < this.searchMemes.Count; j++)
					{
						list.Add(this.searchMemes[j]);
					}
					break;
				}
			}
			this.searchMemes.Clear();
			for (int i = 0; i < list.Count; i++)
			{
				this.searchMemes.Add(list[i]);
			}
			list.Clear();
			// qunMemes now refers to searchMemes itself; the next search clears it at its start
			// and then resertData points qunMemes back at the full list.
			this.qunMemes = this.searchMemes;
			this.totalNum = this.qunMemes.Count;
			this.totalPage = Tools.conuntTotalPage(this.pageSize, this.totalNum);
			this.addGridRow();
		}

		/// <summary>
		/// Points qunMemes back at the full list and redraws page 1, which downloads that page's
		/// avatars again.
		/// </summary>
		private void resertData()
		{
			this.currentPage = 1;
			this.qunMemes = this.qunMemeTotal;
			this.totalNum = this.qunMemeTotal.Count;
			this.addGridRow();
		}

		/// <summary>
		/// Jumps to the typed page. Empty input, pages below 1 and the current page are ignored,
		/// and pages above the last are clamped. Convert.ToInt16 throws on text that is not a
		/// number or is above 32767.
		/// </summary>
		private void bt_confirm_Click(object sender, EventArgs e)
		{
			if (this.tb_page.Text.Trim() == string.Empty)
			{
				return;
			}
			int num = Convert.ToInt16(this.tb_page.Text);
			if (num < 1 || num == this.currentPage)
			{
				return;
			}
			if (num > this.totalPage)
			{
				num = this.totalPage;
			}
			this.currentPage = num;
			this.addGridRow();
		}

		/// <summary>
		/// Cancels every key except digits and backspace typed in the page box.
		/// </summary>
		private void tb_page_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
				return;
			}
			e.Handled = false;
		}

		/// <summary>
		/// A shared handler for the three gender buttons. It picks the value by button text, and
		/// because it first resets the group's colors, only the clicked button stays highlighted.
		/// </summary>
		private void bt_sex_Click(object sender, EventArgs e)
		{
			Button button = sender as Button;
			this.setButtonDefaultColor("bt_sex");
			button.BackColor = Color.FromArgb(255, 160, 160, 160);
			if (button.Text == "不限")
			{
				this.searchSex = 3;
			}
			if (button.Text == "男")
			{
				this.searchSex = 0;
			}
			if (button.Text == "女")
			{
				this.searchSex = 1;
			}
		}

		/// <summary>
		/// Maps each age button's label to a year range, for example "1|3" for one to three years
		/// and "7|0" for seven years or more.
		/// </summary>
		private void bt_age_Click(object sender, EventArgs e)
		{
			Button button = sender as Button;
			this.setButtonDefaultColor("bt_age");
			button.BackColor = Color.FromArgb(255, 160, 160, 160);
			if (button.Text == "不限")
			{
				this.searchQage = "666666|666666";
			}
			if (button.Text == "1年内")
			{
				this.searchQage = "0|1";
			}
			if (button.Text == "1年-3年")
			{
				this.searchQage = "1|3";
			}
			if (button.Text == "3年-5年")
			{
				this.searchQage = "3|5";
			}
			if (button.Text == "5年-7年")
			{
				this.searchQage = "5|7";
			}
			if (button.Text == "7年以上")
			{
				this.searchQage = "7|0";
			}
		}

		/// <summary>
		/// Ranges are in seconds: 30 × 86400 = 2592000, 90 days = 7776000, 180 days = 15552000 and
		/// 365 days = 31536000; the first bucket starts at 1 instead of 0.
		/// </summary>
		private void bt_join_Click(object sender, EventArgs e)
		{
			Button button = sender as Button;
			this.setButtonDefaultColor("bt_join");
			button.BackColor = Color.FromArgb(255, 160, 160, 160);
			if (button.Text == "不限")
			{
				this.searchJoin = "666666|666666";
			}
			if (button.Text == "一月内")
			{
				this.searchJoin = "1|2592000";
			}
			if (button.Text == "1-3个月")
			{
				this.searchJoin = "2592000|7776000";
			}
			if (button.Text == "3-6个月")
			{
				this.searchJoin = "7776000|15552000";
			}
			if (button.Text == "6-12个月")
			{
				this.searchJoin = "15552000|31536000";
			}
			if (button.Text == "一年以上")
			{
				this.searchJoin = "31536000|0";
			}
		}

		/// <summary>
		/// Uses the same second-based ranges as the join buttons, stored in searchSpeak.
		/// </summary>
		private void bt_speak_Click(object sender, EventArgs e)
		{
			Button button = sender as Button;
			this.setButtonDefaultColor("bt_speak");
			button.BackColor = Color.FromArgb(255, 160, 160, 160);
			if (button.Text == "不限")
			{
				this.searchSpeak = "666666|666666";
			}
			if (button.Text == "一月内")
			{
				this.searchSpeak = "1|2592000";
			}
			if (button.Text == "1-3个月")
			{
				this.searchSpeak = "2592000|7776000";
			}
			if (button.Text == "3-6个月")
			{
				this.searchSpeak = "7776000|15552000";
			}
			if (button.Text == "6-12个月")
			{
				this.searchSpeak = "15552000|31536000";
			}
			if (button.Text == "一年以上")
			{
				this.searchSpeak = "31536000|0";
			}
		}

		/// <summary>
		/// Gives one button group the unselected color. "all" highlights each "no limit" button and
		/// resets the others, matching the criteria that the reset button restores.
		/// </summary>
		private void setButtonDefaultColor(string bt_prefix)
		{
			Color backColor = Color.FromArgb(255, 67, 72, 80);
			Color backColor2 = Color.FromArgb(255, 160, 160, 160);
			if (bt_prefix == "bt_sex")
			{
				this.bt_sex_no.BackColor = backColor;
				this.bt_sex_1.BackColor = backColor;
				this.bt_sex_2.BackColor = backColor;
			}
			if (bt_prefix == "bt_age")
			{
				this.bt_age_no.BackColor = backColor;
				this.bt_age_1.BackColor = backColor;
				this.bt_age_2.BackColor = backColor;
				this.bt_age_3.BackColor = backColor;
				this.bt_age_4.BackColor = backColor;
				this.bt_age_5.BackColor = backColor;
			}
			if (bt_prefix == "bt_join")
			{
				this.bt_join_no.BackColor = backColor;
				this.bt_join_1.BackColor = backColor;
				this.bt_join_2.BackColor = backColor;
				this.bt_join_3.BackColor = backColor;
				this.bt_join_4.BackColor = backColor;
				this.bt_join_5.BackColor = backColor;
			}
			if (bt_prefix == "bt_speak")
			{
				this.bt_speak_no.BackColor = backColor;
				this.bt_speak_1.BackColor = backColor;
				this.bt_speak_2.BackColor = backColor;
				this.bt_speak_3.BackColor = backColor;
				this.bt_speak_4.BackColor = backColor;
				this.bt_speak_5.BackColor = backColor;
			}
			if (bt_prefix == "all")
			{
				this.bt_sex_no.BackColor = backColor2;
				this.bt_age_no.BackColor = backColor2;
				this.bt_join_no.BackColor = backColor2;
				this.bt_speak_no.BackColor = backColor2;
				this.bt_sex_1.BackColor = backColor;
				this.bt_sex_2.BackColor = backColor;
				this.bt_age_1.BackColor = backColor;
				this.bt_age_2.BackColor = backColor;
				this.bt_age_3.BackColor = backColor;
				this.bt_age_4.BackColor = backColor;
				this.bt_age_5.BackColor = backColor;
				this.bt_join_1.BackColor = backColor;
				this.bt_join_2.BackColor = backColor;
				this.bt_join_3.BackColor = backColor;
				this.bt_join_4.BackColor = backColor;
				this.bt_join_5.BackColor = backColor;
				this.bt_speak_1.BackColor = backColor;
				this.bt_speak_2.BackColor = backColor;
				this.bt_speak_3.BackColor = backColor;
				this.bt_speak_4.BackColor = backColor;
				this.bt_speak_5.BackColor = backColor;
			}
		}

		/// <summary>
		/// Every 20 ms tick moves the panel height by 8 px toward its target, then stops and flips
		/// Hidden. Example: a 157 px panel opens in 20 ticks, because 20 × 8 = 160 ≥ 157.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (this.Hidden)
			{
				this.pl_search.Height += 8;
				if (this.pl_search.Height >= this.pl_searchHeight)
				{
					this.timer1.Stop();
					this.Hidden = false;
					return;
				}
			}
			else
			{
				this.pl_search.Height -= 8;
				if (this.pl_search.Height <= 0)
				{
					this.timer1.Stop();
					this.Hidden = true;
				}
			}
		}

		/// <summary>
		/// Opens or closes the panel; the direction comes from Hidden, so the same button toggles
		/// it.
		/// </summary>
		private void bt_find_Click(object sender, EventArgs e)
		{
			this.timer1.Start();
		}

		/// <summary>
		/// Clears all criteria to their "no limit" values and restores the full list without
		/// running the filter stages.
		/// </summary>
		private void bt_resert_Click(object sender, EventArgs e)
		{
			this.searchSex = 3;
			this.searchQage = "666666|666666";
			this.searchJoin = "666666|666666";
			this.searchSpeak = "666666|666666";
			this.setButtonDefaultColor("all");
			this.resertData();
		}

		/// <summary>
		/// The panel's own icon starts the same toggle, which closes the panel when it is open.
		/// </summary>
		private void pictureBox1_Click(object sender, EventArgs e)
		{
			this.timer1.Start();
		}

		private void pc_close_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Writes the current qunMemes, so a filtered view exports only the matching members.
		/// headers[0] is blank so that header indexes match column numbers 1–7, and data row j holds
		/// member j−2.
		/// </summary>
		private void bt_export_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Title = "导出到";
			saveFileDialog.Filter = "Excel 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx";
			saveFileDialog.FileName = QQInfo.gName + "_" + DateTime.Now.ToString("yyyyMMdd") + ".xlsx";
			saveFileDialog.FilterIndex = 2;
			saveFileDialog.RestoreDirectory = true;
			saveFileDialog.AddExtension = true;
			if (saveFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string fileName = saveFileDialog.FileName;
			using (ExcelPackage excelPackage = new ExcelPackage())
			{
				string[] headers = new string[]
				{
					"",
					"成员",
					"群昵称",
					"QQ号",
					"性别",
					"Q龄",
					"入群时间",
					"最后发言时间"
				};
				ExcelWorksheet excelWorksheet = excelPackage.Workbook.Worksheets.Add("aaaaa");
				excelWorksheet.Row(1).Height = 25.0;
				excelWorksheet.Column(1).Width = 20.0;
				excelWorksheet.Column(2).Width = 20.0;
				excelWorksheet.Column(3).Width = 15.0;
				excelWorksheet.Column(4).Width = 10.0;
				excelWorksheet.Column(5).Width = 10.0;
				excelWorksheet.Column(6).Width = 20.0;
				excelWorksheet.Column(7).Width = 20.0;
				for (int i = 1; i < 8; i++)
				{
					ExcelRange excelRange = excelWorksheet.Cells[1, i];
					excelRange.Style.Font.Name = "宋体";
					excelRange.Style.Font.Bold = true;
					excelRange.Style.Font.Size = 13f;
					excelRange.Value = headers[i];
					excelRange.Style.Border.BorderAround(ExcelBorderStyle.Medium, Color.FromArgb(0, 0, 0));
					excelRange.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
					excelRange.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
				}
				// Ends as the last data row written; the footer goes two rows below it, or in row
				// 3 when the list is empty.
				int lastRow = 0;
				for (int j = 2; j < this.totalNum + 2; j++)
				{
					lastRow = j;
					excelWorksheet.Row(j).Height = 23.0;
					for (int k = 1; k < 8; k++)
					{
						using (ExcelRange excelRange2 = excelWorksheet.Cells[j, k])
						{
							excelRange2.Style.Font.Name = "宋体";
							excelRange2.Style.Font.Size = 11f;
							excelRange2.Style.Border.BorderAround(ExcelBorderStyle.Medium, Color.FromArgb(0, 0, 0));
							excelRange2.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
							excelRange2.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
							if (k == 1)
							{
								string text = "";
								// The owner and admin tags and the gender wording are the same as
								// in the grid, so the grid and the file read alike.
								if (this.qunMemes[j - 2].Role == 0)
								{
									text = "（群主）";
								}
								else if (this.qunMemes[j - 2].Role == 1)
								{
									text = "（管理员）";
								}
								excelRange2.Value = text + this.qunMemes[j - 2].Nick;
								excelRange2.Merge = true;
							}
							if (k == 2)
							{
								excelRange2.Value = this.qunMemes[j - 2].Card;
							}
							if (k == 3)
							{
								excelRange2.Value = this.qunMemes[j - 2].QqNum;
							}
							if (k == 4)
							{
								string value;
								switch (this.qunMemes[j - 2].G)
								{
								case 0:
									value = "男";
									break;
								case 1:
									value = "女";
									break;
								case -1:
									value = "未知";
									break;
								default:
									value = "未知";
									break;
								}
								excelRange2.Value = value;
							}
							if (k == 5)
							{
								excelRange2.Value = this.qunMemes[j - 2].Qage;
							}
							if (k == 6)
							{
								string joinText = "";
								int joinTime = this.qunMemes[j - 2].JoinTime;
								// A JoinTime of 0 gets the same fixed early-date text that the
								// grid shows.
								if (joinTime == 0)
								{
									joinText = "2012年5月以前";
								}
								else
								{
									joinText = Tools.uxtime(joinTime);
								}
								excelRange2.Value = joinText;
							}
							if (k == 7)
							{
								excelRange2.Value = Tools.uxtime(this.qunMemes[j - 2].LastSpeakTime);
							}
						}
					}
				}
				using (ExcelRange excelRange3 = excelWorksheet.Cells[lastRow + 3, 5])
				{
					excelRange3.Value = "如有问题请发邮箱: support@mail.example";
					excelRange3.Style.Font.Size = 15f;
					excelRange3.Style.Font.Name = "新宋体";
					excelWorksheet.Row(lastRow + 3).Height = 30.0;
					excelRange3.Style.Font.Color.SetColor(ColorTranslator.FromHtml("#757171"));
					excelRange3.Style.Font.Bold = true;
					excelRange3.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
					excelRange3.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
				}
				excelWorksheet.Protection.IsProtected = false;
				excelWorksheet.Protection.AllowSelectLockedCells = false;
				excelPackage.SaveAs(new FileInfo(fileName));
			}
		}

		/// <summary>
		/// Disposes the designer's component container, which owns timer1, before disposing the
		/// form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out every control and wires the click handlers. All gender, age, join
		/// and speak buttons share one handler per group. pl_wait is docked to fill the form and
		/// added first, so it covers everything until loading finishes, and timer1 ticks every 20
		/// ms.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(QQunForm));
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			this.bt_export = new BunifuThinButton2();
			this.bt_resert = new BunifuThinButton2();
			this.bt_search = new BunifuThinButton2();
			this.label5 = new Label();
			this.panel2 = new Panel();
			this.tb_word = new TextBox();
			this.lb_count = new Label();
			this.dg_grid = new BunifuCustomDataGrid();
			this.mem = new DataGridViewTextBoxColumn();
			this.avater = new DataGridViewImageColumn();
			this.nic_name = new DataGridViewTextBoxColumn();
			this.qq_name = new DataGridViewTextBoxColumn();
			this.sex = new DataGridViewTextBoxColumn();
			this.q_age = new DataGridViewTextBoxColumn();
			this.join_time = new DataGridViewTextBoxColumn();
			this.last_speak_time = new DataGridViewTextBoxColumn();
			this.bt_nexPage = new BunifuThinButton2();
			this.bt_prePage = new BunifuThinButton2();
			this.bt_confirm = new BunifuThinButton2();
			this.label7 = new Label();
			this.tb_page = new TextBox();
			this.label6 = new Label();
			this.lb_totalPage = new Label();
			this.label4 = new Label();
			this.lb_page = new Label();
			this.bt_find = new BunifuThinButton2();
			this.pl_search = new Panel();
			this.pictureBox1 = new PictureBox();
			this.bt_speak_5 = new Button();
			this.bt_speak_4 = new Button();
			this.bt_speak_3 = new Button();
			this.bt_speak_2 = new Button();
			this.bt_speak_1 = new Button();
			this.bt_speak_no = new Button();
			this.label9 = new Label();
			this.bt_join_5 = new Button();
			this.bt_join_4 = new Button();
			this.bt_join_3 = new Button();
			this.bt_join_2 = new Button();
			this.bt_join_1 = new Button();
			this.bt_join_no = new Button();
			this.label8 = new Label();
			this.bt_age_5 = new Button();
			this.bt_age_4 = new Button();
			this.bt_age_3 = new Button();
			this.bt_age_2 = new Button();
			this.bt_age_1 = new Button();
			this.bt_age_no = new Button();
			this.bt_sex_no = new Button();
			this.label3 = new Label();
			this.bt_sex_2 = new Button();
			this.bt_sex_1 = new Button();
			this.label1 = new Label();
			this.timer1 = new Timer(this.components);
			this.label2 = new Label();
			this.label10 = new Label();
			this.lb_name = new Label();
			this.pc_close = new PictureBox();
			this.pl_wait = new Panel();
			this.pictureBox2 = new PictureBox();
			this.label12 = new Label();
			this.label11 = new Label();
			((ISupportInitialize)this.dg_grid).BeginInit();
			this.pl_search.SuspendLayout();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			((ISupportInitialize)this.pc_close).BeginInit();
			this.pl_wait.SuspendLayout();
			((ISupportInitialize)this.pictureBox2).BeginInit();
			base.SuspendLayout();
			this.bt_export.ActiveBorderThickness = 1;
			this.bt_export.ActiveCornerRadius = 20;
			this.bt_export.ActiveFillColor = Color.FromArgb(40, 45, 54);
			this.bt_export.ActiveForecolor = Color.White;
			this.bt_export.ActiveLineColor = Color.FromArgb(43, 43, 43);
			this.bt_export.BackColor = Color.FromArgb(67, 72, 80);
			this.bt_export.BackgroundImage = (Image)componentResourceManager.GetObject("bt_export.BackgroundImage");
			this.bt_export.ButtonText = "导出Excel";
			this.bt_export.Cursor = Cursors.Hand;
			this.bt_export.Font = new Font("华文新魏", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.bt_export.ForeColor = Color.SeaGreen;
			this.bt_export.IdleBorderThickness = 1;
			this.bt_export.IdleCornerRadius = 20;
			this.bt_export.IdleFillColor = Color.FromArgb(61, 68, 82);
			this.bt_export.IdleForecolor = Color.White;
			this.bt_export.IdleLineColor = Color.FromArgb(43, 43, 43);
			this.bt_export.Location = new Point(739, 1);
			this.bt_export.Margin = new Padding(4);
			this.bt_export.Name = "bt_export";
			this.bt_export.Size = new Size(80, 37);
			this.bt_export.TabIndex = 30;
			this.bt_export.TextAlign = ContentAlignment.MiddleCenter;
			this.bt_export.Click += new EventHandler(this.bt_export_Click);
			this.bt_resert.ActiveBorderThickness = 1;
			this.bt_resert.ActiveCornerRadius = 20;
			this.bt_resert.ActiveFillColor = Color.FromArgb(40, 45, 54);
			this.bt_resert.ActiveForecolor = Color.White;
			this.bt_resert.ActiveLineColor = Color.FromArgb(43, 43, 43);
			this.bt_resert.BackColor = Color.FromArgb(67, 72, 80);
			this.bt_resert.BackgroundImage = (Image)componentResourceManager.GetObject("bt_resert.BackgroundImage");
			this.bt_resert.ButtonText = "重置";
			this.bt_resert.Cursor = Cursors.Hand;
			this.bt_resert.Font = new Font("华文新魏", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.bt_resert.ForeColor = Color.SeaGreen;
			this.bt_resert.IdleBorderThickness = 1;
			this.bt_resert.IdleCornerRadius = 20;
			this.bt_resert.IdleFillColor = Color.FromArgb(61, 68, 82);
			this.bt_resert.IdleForecolor = Color.White;
			this.bt_resert.IdleLineColor = Color.FromArgb(43, 43, 43);
			this.bt_resert.Location = new Point(646, 0);
			this.bt_resert.Margin = new Padding(4);
			this.bt_resert.Name = "bt_resert";
			this.bt_resert.Size = new Size(60, 37);
			this.bt_resert.TabIndex = 29;
			this.bt_resert.TextAlign = ContentAlignment.MiddleCenter;
			this.bt_resert.Click += new EventHandler(this.bt_resert_Click);
			this.bt_search.ActiveBorderThickness = 1;
			this.bt_search.ActiveCornerRadius = 20;
			this.bt_search.ActiveFillColor = Color.FromArgb(40, 45, 54);
			this.bt_search.ActiveForecolor = Color.White;
			this.bt_search.ActiveLineColor = Color.FromArgb(43, 43, 43);
			this.bt_search.BackColor = Color.FromArgb(67, 72, 80);
			this.bt_search.BackgroundImage = (Image)componentResourceManager.GetObject("bt_search.BackgroundImage");
			this.bt_search.ButtonText = "查找";
			this.bt_search.Cursor = Cursors.Hand;
			this.bt_search.Font = new Font("华文新魏", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.bt_search.ForeColor = Color.SeaGreen;
			this.bt_search.IdleBorderThickness = 1;
			this.bt_search.IdleCornerRadius = 20;
			this.bt_search.IdleFillColor = Color.FromArgb(61, 68, 82);
			this.bt_search.IdleForecolor = Color.White;
			this.bt_search.IdleLineColor = Color.FromArgb(43, 43, 43);
			this.bt_search.Location = new Point(571, 0);
			this.bt_search.Margin = new Padding(4);
			this.bt_search.Name = "bt_search";
			this.bt_search.Size = new Size(60, 37);
			this.bt_search.TabIndex = 28;
			this.bt_search.TextAlign = ContentAlignment.MiddleCenter;
			this.bt_search.Click += new EventHandler(this.bt_search_Click);
			this.label5.AutoSize = true;
			this.label5.Font = new Font("华文新魏", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label5.ForeColor = Color.White;
			this.label5.Location = new Point(300, 9);
			this.label5.Name = "label5";
			this.label5.Size = new Size(40, 16);
			this.label5.TabIndex = 27;
			this.label5.Text = "搜索";
			this.panel2.BackColor = Color.Black;
			this.panel2.Location = new Point(343, 30);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(120, 1);
			this.panel2.TabIndex = 25;
			this.tb_word.BackColor = Color.FromArgb(67, 72, 80);
			this.tb_word.BorderStyle = BorderStyle.None;
			this.tb_word.Font = new Font("华文新魏", 11f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_word.ForeColor = Color.White;
			this.tb_word.Location = new Point(344, 9);
			this.tb_word.Name = "tb_word";
			this.tb_word.Size = new Size(120, 16);
			this.tb_word.TabIndex = 26;
			this.tb_word.Text = "成名称或QQ";
			this.lb_count.AutoSize = true;
			this.lb_count.Font = new Font("华文新魏", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lb_count.ForeColor = Color.White;
			this.lb_count.Location = new Point(114, 27);
			this.lb_count.Name = "lb_count";
			this.lb_count.Size = new Size(26, 17);
			this.lb_count.TabIndex = 24;
			this.lb_count.Text = "36";
			this.dg_grid.AllowUserToAddRows = false;
			this.dg_grid.AllowUserToDeleteRows = false;
			this.dg_grid.AllowUserToResizeColumns = false;
			this.dg_grid.AllowUserToResizeRows = false;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = Color.FromArgb(101, 108, 121);
			dataGridViewCellStyle.SelectionBackColor = Color.FromArgb(101, 108, 121);
			this.dg_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dg_grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dg_grid.BackgroundColor = Color.FromArgb(61, 68, 82);
			this.dg_grid.BorderStyle = BorderStyle.None;
			this.dg_grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = Color.FromArgb(61, 68, 82);
			dataGridViewCellStyle2.Font = new Font("华文新魏", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = Color.FromArgb(224, 224, 224);
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			this.dg_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dg_grid.ColumnHeadersHeight = 30;
			this.dg_grid.Columns.AddRange(new DataGridViewColumn[]
			{
				this.mem,
				this.avater,
				this.nic_name,
				this.qq_name,
				this.sex,
				this.q_age,
				this.join_time,
				this.last_speak_time
			});
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			this.dg_grid.DefaultCellStyle = dataGridViewCellStyle3;
			this.dg_grid.DoubleBuffered = true;
			this.dg_grid.EnableHeadersVisualStyles = false;
			this.dg_grid.HeaderBgColor = Color.FromArgb(61, 68, 82);
			this.dg_grid.HeaderForeColor = Color.FromArgb(224, 224, 224);
			this.dg_grid.Location = new Point(8, 49);
			this.dg_grid.Name = "dg_grid";
			this.dg_grid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			this.dg_grid.RowHeadersVisible = false;
			dataGridViewCellStyle4.BackColor = Color.FromArgb(130, 138, 149);
			dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(130, 138, 149);
			this.dg_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dg_grid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dg_grid.RowTemplate.Height = 30;
			this.dg_grid.Size = new Size(825, 420);
			this.dg_grid.TabIndex = 31;
			this.mem.HeaderText = "成员";
			this.mem.Name = "mem";
			this.mem.ReadOnly = true;
			this.mem.Resizable = DataGridViewTriState.False;
			this.avater.HeaderText = "头像";
			this.avater.Name = "avater";
			this.avater.Resizable = DataGridViewTriState.True;
			this.avater.SortMode = DataGridViewColumnSortMode.Automatic;
			this.nic_name.HeaderText = "群昵称";
			this.nic_name.Name = "nic_name";
			this.qq_name.HeaderText = "QQ号";
			this.qq_name.Name = "qq_name";
			this.sex.HeaderText = "性别";
			this.sex.Name = "sex";
			this.q_age.HeaderText = "Q龄";
			this.q_age.Name = "q_age";
			this.join_time.HeaderText = "入群时间";
			this.join_time.Name = "join_time";
			this.last_speak_time.HeaderText = "最后发言";
			this.last_speak_time.Name = "last_speak_time";
			this.bt_nexPage.ActiveBorderThickness = 1;
			this.bt_nexPage.ActiveCornerRadius = 20;
			this.bt_nexPage.ActiveFillColor = Color.FromArgb(40, 45, 54);
			this.bt_nexPage.ActiveForecolor = Color.White;
			this.bt_nexPage.ActiveLineColor = Color.FromArgb(43, 43, 43);
			this.bt_nexPage.BackColor = Color.FromArgb(67, 72, 80);
			this.bt_nexPage.BackgroundImage = (Image)componentResourceManager.GetObject("bt_nexPage.BackgroundImage");
			this.bt_nexPage.ButtonText = "下一页";
			this.bt_nexPage.Cursor = Cursors.Hand;
			this.bt_nexPage.Font = new Font("Century Gothic", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.bt_nexPage.ForeColor = Color.SeaGreen;
			this.bt_nexPage.IdleBorderThickness = 1;
			this.bt_nexPage.IdleCornerRadius = 20;
			this.bt_nexPage.IdleFillColor = Color.FromArgb(61, 68, 82);
			this.bt_nexPage.IdleForecolor = Color.White;
			this.bt_nexPage.IdleLineColor = Color.FromArgb(43, 43, 43);
			this.bt_nexPage.Location = new Point(429, 471);
			this.bt_nexPage.Margin = new Padding(5);
			this.bt_nexPage.Name = "bt_nexPage";
			this.bt_nexPage.Size = new Size(70, 37);
			this.bt_nexPage.TabIndex = 40;
			this.bt_nexPage.TextAlign = ContentAlignment.MiddleCenter;
			this.bt_nexPage.Click += new EventHandler(this.bt_nexPage_Click);
			this.bt_prePage.ActiveBorderThickness = 1;
			this.bt_prePage.ActiveCornerRadius = 20;
			this.bt_prePage.ActiveFillColor = Color.FromArgb(40, 45, 54);
			this.bt_prePage.ActiveForecolor = Color.White;
			this.bt_prePage.ActiveLineColor = Color.FromArgb(43, 43, 43);
			this.bt_prePage.BackColor = Color.FromArgb(67, 72, 80);
			this.bt_prePage.BackgroundImage = (Image)componentResourceManager.GetObject("bt_prePage.BackgroundImage");
			this.bt_prePage.ButtonText = "上一页";
			this.bt_prePage.Cursor = Cursors.Hand;
			this.bt_prePage.Font = new Font("Century Gothic", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.bt_prePage.ForeColor = Color.SeaGreen;
			this.bt_prePage.IdleBorderThickness = 1;
			this.bt_prePage.IdleCornerRadius = 20;
			this.bt_prePage.IdleFillColor = Color.FromArgb(61, 68, 82);
			this.bt_prePage.IdleForecolor = Color.White;
			this.bt_prePage.IdleLineColor = Color.FromArgb(43, 43, 43);
			this.bt_prePage.Location = new Point(326, 471);
			this.bt_prePage.Margin = new Padding(5);
			this.bt_prePage.Name = "bt_prePage";
			this.bt_prePage.Size = new Size(70, 37);
			this.bt_prePage.TabIndex = 39;
			this.bt_prePage.TextAlign = ContentAlignment.MiddleCenter;
			this.bt_prePage.Click += new EventHandler(this.bt_prePage_Click);
			this.bt_confirm.ActiveBorderThickness = 1;
			this.bt_confirm.ActiveCornerRadius = 20;
			this.bt_confirm.ActiveFillColor = Color.FromArgb(40, 45, 54);
			this.bt_confirm.ActiveForecolor = Color.White;
			this.bt_confirm.ActiveLineColor = Color.FromArgb(43, 43, 43);
			this.bt_confirm.BackColor = Color.FromArgb(67, 72, 80);
			this.bt_confirm.BackgroundImage = (Image)componentResourceManager.GetObject("bt_confirm.BackgroundImage");
			this.bt_confirm.ButtonText = "确定";
			this.bt_confirm.Cursor = Cursors.Hand;
			this.bt_confirm.Font = new Font("Century Gothic", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.bt_confirm.ForeColor = Color.SeaGreen;
			this.bt_confirm.IdleBorderThickness = 1;
			this.bt_confirm.IdleCornerRadius = 20;
			this.bt_confirm.IdleFillColor = Color.FromArgb(61, 68, 82);
			this.bt_confirm.IdleForecolor = Color.White;
			this.bt_confirm.IdleLineColor = Color.FromArgb(43, 43, 43);
			this.bt_confirm.Location = new Point(734, 471);
			this.bt_confirm.Margin = new Padding(5);
			this.bt_confirm.Name = "bt_confirm";
			this.bt_confirm.Size = new Size(70, 37);
			this.bt_confirm.TabIndex = 38;
			this.bt_confirm.TextAlign = ContentAlignment.MiddleCenter;
			this.bt_confirm.Click += new EventHandler(this.bt_confirm_Click);
			this.tb_page.KeyPress += new KeyPressEventHandler(this.tb_page_KeyPress);
			this.label7.AutoSize = true;
			this.label7.Font = new Font("华文新魏", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label7.ForeColor = Color.White;
			this.label7.Location = new Point(696, 482);
			this.label7.Name = "label7";
			this.label7.Size = new Size(24, 16);
			this.label7.TabIndex = 37;
			this.label7.Text = "页";
			this.tb_page.Font = new Font("宋体", 11f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.tb_page.Location = new Point(649, 476);
			this.tb_page.Name = "tb_page";
			this.tb_page.Size = new Size(41, 24);
			this.tb_page.TabIndex = 36;
			this.label6.AutoSize = true;
			this.label6.Font = new Font("华文新魏", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label6.ForeColor = Color.White;
			this.label6.Location = new Point(606, 482);
			this.label6.Name = "label6";
			this.label6.Size = new Size(40, 16);
			this.label6.TabIndex = 35;
			this.label6.Text = "跳转";
			this.lb_totalPage.AutoSize = true;
			this.lb_totalPage.Font = new Font("华文新魏", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lb_totalPage.ForeColor = Color.White;
			this.lb_totalPage.Location = new Point(568, 482);
			this.lb_totalPage.Name = "lb_totalPage";
			this.lb_totalPage.Size = new Size(28, 16);
			this.lb_totalPage.TabIndex = 34;
			this.lb_totalPage.Text = "66";
			this.label4.AutoSize = true;
			this.label4.Font = new Font("华文新魏", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label4.ForeColor = Color.White;
			this.label4.Location = new Point(550, 482);
			this.label4.Name = "label4";
			this.label4.Size = new Size(15, 16);
			this.label4.TabIndex = 33;
			this.label4.Text = "/";
			this.lb_page.AutoSize = true;
			this.lb_page.Font = new Font("华文新魏", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.lb_page.ForeColor = Color.White;
			this.lb_page.Location = new Point(526, 482);
			this.lb_page.Name = "lb_page";
			this.lb_page.Size = new Size(25, 16);
			this.lb_page.TabIndex = 32;
			this.lb_page.Text = "21";
			this.bt_find.ActiveBorderThickness = 1;
			this.bt_find.ActiveCornerRadius = 20;
			this.bt_find.ActiveFillColor = Color.FromArgb(40, 45, 54);
			this.bt_find.ActiveForecolor = Color.White;
			this.bt_find.ActiveLineColor = Color.FromArgb(43, 43, 43);
			this.bt_find.BackColor = Color.FromArgb(67, 72, 80);
			this.bt_find.BackgroundImage = (Image)componentResourceManager.GetObject("bt_find.BackgroundImage");
			this.bt_find.ButtonText = "更多筛选";
			this.bt_find.Cursor = Cursors.Hand;
			this.bt_find.Font = new Font("华文新魏", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.bt_find.ForeColor = Color.SeaGreen;
			this.bt_find.IdleBorderThickness = 1;
			this.bt_find.IdleCornerRadius = 20;
			this.bt_find.IdleFillColor = Color.FromArgb(61, 68, 82);
			this.bt_find.IdleForecolor = Color.White;
			this.bt_find.IdleLineColor = Color.FromArgb(43, 43, 43);
			this.bt_find.Location = new Point(480, 0);
			this.bt_find.Margin = new Padding(4);
			this.bt_find.Name = "bt_find";
			this.bt_find.Size = new Size(80, 37);
			this.bt_find.TabIndex = 41;
			this.bt_find.TextAlign = ContentAlignment.MiddleCenter;
			this.bt_find.Click += new EventHandler(this.bt_find_Click);
			this.pl_search.Controls.Add(this.pictureBox1);
			this.pl_search.Controls.Add(this.bt_speak_5);
			this.pl_search.Controls.Add(this.bt_speak_4);
			this.pl_search.Controls.Add(this.bt_speak_3);
			this.pl_search.Controls.Add(this.bt_speak_2);
			this.pl_search.Controls.Add(this.bt_speak_1);
			this.pl_search.Controls.Add(this.bt_speak_no);
			this.pl_search.Controls.Add(this.label9);
			this.pl_search.Controls.Add(this.bt_join_5);
			this.pl_search.Controls.Add(this.bt_join_4);
			this.pl_search.Controls.Add(this.bt_join_3);
			this.pl_search.Controls.Add(this.bt_join_2);
			this.pl_search.Controls.Add(this.bt_join_1);
			this.pl_search.Controls.Add(this.bt_join_no);
			this.pl_search.Controls.Add(this.label8);
			this.pl_search.Controls.Add(this.bt_age_5);
			this.pl_search.Controls.Add(this.bt_age_4);
			this.pl_search.Controls.Add(this.bt_age_3);
			this.pl_search.Controls.Add(this.bt_age_2);
			this.pl_search.Controls.Add(this.bt_age_1);
			this.pl_search.Controls.Add(this.bt_age_no);
			this.pl_search.Controls.Add(this.bt_sex_no);
			this.pl_search.Controls.Add(this.label3);
			this.pl_search.Controls.Add(this.bt_sex_2);
			this.pl_search.Controls.Add(this.bt_sex_1);
			this.pl_search.Controls.Add(this.label1);
			this.pl_search.Cursor = Cursors.Hand;
			this.pl_search.Location = new Point(269, 41);
			this.pl_search.Name = "pl_search";
			this.pl_search.Size = new Size(550, 157);
			this.pl_search.TabIndex = 42;
			this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(519, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(21, 19);
			this.pictureBox1.TabIndex = 68;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new EventHandler(this.pictureBox1_Click);
			this.bt_speak_5.FlatStyle = FlatStyle.Flat;
			this.bt_speak_5.ForeColor = Color.White;
			this.bt_speak_5.Location = new Point(456, 111);
			this.bt_speak_5.Name = "bt_speak_5";
			this.bt_speak_5.Size = new Size(63, 23);
			this.bt_speak_5.TabIndex = 67;
			this.bt_speak_5.Text = "一年以上";
			this.bt_speak_5.UseVisualStyleBackColor = true;
			this.bt_speak_5.Click += new EventHandler(this.bt_speak_Click);
			this.bt_speak_4.FlatStyle = FlatStyle.Flat;
			this.bt_speak_4.ForeColor = Color.White;
			this.bt_speak_4.Location = new Point(381, 111);
			this.bt_speak_4.Name = "bt_speak_4";
			this.bt_speak_4.Size = new Size(63, 23);
			this.bt_speak_4.TabIndex = 66;
			this.bt_speak_4.Text = "6-12个月";
			this.bt_speak_4.UseVisualStyleBackColor = true;
			this.bt_speak_4.Click += new EventHandler(this.bt_speak_Click);
			this.bt_speak_3.FlatStyle = FlatStyle.Flat;
			this.bt_speak_3.ForeColor = Color.White;
			this.bt_speak_3.Location = new Point(308, 111);
			this.bt_speak_3.Name = "bt_speak_3";
			this.bt_speak_3.Size = new Size(63, 23);
			this.bt_speak_3.TabIndex = 65;
			this.bt_speak_3.Text = "3-6个月";
			this.bt_speak_3.UseVisualStyleBackColor = true;
			this.bt_speak_3.Click += new EventHandler(this.bt_speak_Click);
			this.bt_speak_2.FlatStyle = FlatStyle.Flat;
			this.bt_speak_2.ForeColor = Color.White;
			this.bt_speak_2.Location = new Point(236, 112);
			this.bt_speak_2.Name = "bt_speak_2";
			this.bt_speak_2.Size = new Size(63, 23);
			this.bt_speak_2.TabIndex = 64;
			this.bt_speak_2.Text = "1-3个月";
			this.bt_speak_2.UseVisualStyleBackColor = true;
			this.bt_speak_2.Click += new EventHandler(this.bt_speak_Click);
			this.bt_speak_1.FlatStyle = FlatStyle.Flat;
			this.bt_speak_1.ForeColor = Color.White;
			this.bt_speak_1.Location = new Point(163, 112);
			this.bt_speak_1.Name = "bt_speak_1";
			this.bt_speak_1.Size = new Size(62, 23);
			this.bt_speak_1.TabIndex = 63;
			this.bt_speak_1.Text = "一月内";
			this.bt_speak_1.UseVisualStyleBackColor = true;
			this.bt_speak_1.Click += new EventHandler(this.bt_speak_Click);
			this.bt_speak_no.BackColor = SystemColors.ControlDark;
			this.bt_speak_no.FlatStyle = FlatStyle.Flat;
			this.bt_speak_no.ForeColor = Color.White;
			this.bt_speak_no.Location = new Point(110, 112);
			this.bt_speak_no.Name = "bt_speak_no";
			this.bt_speak_no.Size = new Size(40, 23);
			this.bt_speak_no.TabIndex = 62;
			this.bt_speak_no.Text = "不限";
			this.bt_speak_no.UseVisualStyleBackColor = false;
			this.bt_speak_no.Click += new EventHandler(this.bt_speak_Click);
			this.label9.AutoSize = true;
			this.label9.Font = new Font("华文新魏", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label9.ForeColor = Color.White;
			this.label9.Location = new Point(28, 115);
			this.label9.Name = "label9";
			this.label9.Size = new Size(88, 16);
			this.label9.TabIndex = 61;
			this.label9.Text = "最后发言：";
			this.bt_join_5.FlatStyle = FlatStyle.Flat;
			this.bt_join_5.ForeColor = Color.White;
			this.bt_join_5.Location = new Point(456, 77);
			this.bt_join_5.Name = "bt_join_5";
			this.bt_join_5.Size = new Size(63, 23);
			this.bt_join_5.TabIndex = 60;
			this.bt_join_5.Text = "一年以上";
			this.bt_join_5.UseVisualStyleBackColor = true;
			this.bt_join_5.Click += new EventHandler(this.bt_join_Click);
			this.bt_join_4.FlatStyle = FlatStyle.Flat;
			this.bt_join_4.ForeColor = Color.White;
			this.bt_join_4.Location = new Point(381, 77);
			this.bt_join_4.Name = "bt_join_4";
			this.bt_join_4.Size = new Size(63, 23);
			this.bt_join_4.TabIndex = 59;
			this.bt_join_4.Text = "6-12个月";
			this.bt_join_4.UseVisualStyleBackColor = true;
			this.bt_join_4.Click += new EventHandler(this.bt_join_Click);
			this.bt_join_3.FlatStyle = FlatStyle.Flat;
			this.bt_join_3.ForeColor = Color.White;
			this.bt_join_3.Location = new Point(308, 77);
			this.bt_join_3.Name = "bt_join_3";
			this.bt_join_3.Size = new Size(63, 23);
			this.bt_join_3.TabIndex = 58;
			this.bt_join_3.Text = "3-6个月";
			this.bt_join_3.UseVisualStyleBackColor = true;
			this.bt_join_3.Click += new EventHandler(this.bt_join_Click);
			this.bt_join_2.FlatStyle = FlatStyle.Flat;
			this.bt_join_2.ForeColor = Color.White;
			this.bt_join_2.Location = new Point(236, 78);
			this.bt_join_2.Name = "bt_join_2";
			this.bt_join_2.Size = new Size(63, 23);
			this.bt_join_2.TabIndex = 57;
			this.bt_join_2.Text = "1-3个月";
			this.bt_join_2.UseVisualStyleBackColor = true;
			this.bt_join_2.Click += new EventHandler(this.bt_join_Click);
			this.bt_join_1.FlatStyle = FlatStyle.Flat;
			this.bt_join_1.ForeColor = Color.White;
			this.bt_join_1.Location = new Point(163, 78);
			this.bt_join_1.Name = "bt_join_1";
			this.bt_join_1.Size = new Size(63, 23);
			this.bt_join_1.TabIndex = 56;
			this.bt_join_1.Text = "一月内";
			this.bt_join_1.UseVisualStyleBackColor = true;
			this.bt_join_1.Click += new EventHandler(this.bt_join_Click);
			this.bt_join_no.BackColor = SystemColors.ControlDark;
			this.bt_join_no.FlatStyle = FlatStyle.Flat;
			this.bt_join_no.ForeColor = Color.White;
			this.bt_join_no.Location = new Point(110, 78);
			this.bt_join_no.Name = "bt_join_no";
			this.bt_join_no.Size = new Size(40, 23);
			this.bt_join_no.TabIndex = 55;
			this.bt_join_no.Text = "不限";
			this.bt_join_no.UseVisualStyleBackColor = false;
			this.bt_join_no.Click += new EventHandler(this.bt_join_Click);
			this.label8.AutoSize = true;
			this.label8.Font = new Font("华文新魏", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label8.ForeColor = Color.White;
			this.label8.Location = new Point(28, 81);
			this.label8.Name = "label8";
			this.label8.Size = new Size(88, 16);
			this.label8.TabIndex = 54;
			this.label8.Text = "入群时长：";
			this.bt_age_5.FlatStyle = FlatStyle.Flat;
			this.bt_age_5.ForeColor = Color.White;
			this.bt_age_5.Location = new Point(456, 43);
			this.bt_age_5.Name = "bt_age_5";
			this.bt_age_5.Size = new Size(63, 23);
			this.bt_age_5.TabIndex = 53;
			this.bt_age_5.Text = "7年以上";
			this.bt_age_5.UseVisualStyleBackColor = true;
			this.bt_age_5.Click += new EventHandler(this.bt_age_Click);
			this.bt_age_4.FlatStyle = FlatStyle.Flat;
			this.bt_age_4.ForeColor = Color.White;
			this.bt_age_4.Location = new Point(381, 43);
			this.bt_age_4.Name = "bt_age_4";
			this.bt_age_4.Size = new Size(63, 23);
			this.bt_age_4.TabIndex = 52;
			this.bt_age_4.Text = "5年-7年";
			this.bt_age_4.UseVisualStyleBackColor = true;
			this.bt_age_4.Click += new EventHandler(this.bt_age_Click);
			this.bt_age_3.FlatStyle = FlatStyle.Flat;
			this.bt_age_3.ForeColor = Color.White;
			this.bt_age_3.Location = new Point(308, 43);
			this.bt_age_3.Name = "bt_age_3";
			this.bt_age_3.Size = new Size(63, 23);
			this.bt_age_3.TabIndex = 51;
			this.bt_age_3.Text = "3年-5年";
			this.bt_age_3.UseVisualStyleBackColor = true;
			this.bt_age_3.Click += new EventHandler(this.bt_age_Click);
			this.bt_age_2.FlatStyle = FlatStyle.Flat;
			this.bt_age_2.ForeColor = Color.White;
			this.bt_age_2.Location = new Point(236, 44);
			this.bt_age_2.Name = "bt_age_2";
			this.bt_age_2.Size = new Size(63, 23);
			this.bt_age_2.TabIndex = 50;
			this.bt_age_2.Text = "1年-3年";
			this.bt_age_2.UseVisualStyleBackColor = true;
			this.bt_age_2.Click += new EventHandler(this.bt_age_Click);
			this.bt_age_1.FlatStyle = FlatStyle.Flat;
			this.bt_age_1.ForeColor = Color.White;
			this.bt_age_1.Location = new Point(163, 44);
			this.bt_age_1.Name = "bt_age_1";
			this.bt_age_1.Size = new Size(63, 23);
			this.bt_age_1.TabIndex = 49;
			this.bt_age_1.Text = "1年内";
			this.bt_age_1.UseVisualStyleBackColor = true;
			this.bt_age_1.Click += new EventHandler(this.bt_age_Click);
			this.bt_age_no.BackColor = SystemColors.ControlDark;
			this.bt_age_no.FlatStyle = FlatStyle.Flat;
			this.bt_age_no.ForeColor = Color.White;
			this.bt_age_no.Location = new Point(110, 44);
			this.bt_age_no.Name = "bt_age_no";
			this.bt_age_no.Size = new Size(40, 23);
			this.bt_age_no.TabIndex = 48;
			this.bt_age_no.Text = "不限";
			this.bt_age_no.UseVisualStyleBackColor = false;
			this.bt_age_no.Click += new EventHandler(this.bt_age_Click);
			this.bt_sex_no.BackColor = SystemColors.ControlDark;
			this.bt_sex_no.FlatStyle = FlatStyle.Flat;
			this.bt_sex_no.ForeColor = Color.White;
			this.bt_sex_no.Location = new Point(110, 10);
			this.bt_sex_no.Name = "bt_sex_no";
			this.bt_sex_no.Size = new Size(40, 23);
			this.bt_sex_no.TabIndex = 47;
			this.bt_sex_no.Text = "不限";
			this.bt_sex_no.UseVisualStyleBackColor = false;
			this.bt_sex_no.Click += new EventHandler(this.bt_sex_Click);
			this.label3.AutoSize = true;
			this.label3.Font = new Font("华文新魏", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label3.ForeColor = Color.White;
			this.label3.Location = new Point(28, 47);
			this.label3.Name = "label3";
			this.label3.Size = new Size(84, 16);
			this.label3.TabIndex = 46;
			this.label3.Text = "Q      龄：";
			this.bt_sex_2.FlatStyle = FlatStyle.Flat;
			this.bt_sex_2.ForeColor = Color.White;
			this.bt_sex_2.Location = new Point(236, 10);
			this.bt_sex_2.Name = "bt_sex_2";
			this.bt_sex_2.Size = new Size(63, 23);
			this.bt_sex_2.TabIndex = 45;
			this.bt_sex_2.Text = "女";
			this.bt_sex_2.UseVisualStyleBackColor = true;
			this.bt_sex_2.Click += new EventHandler(this.bt_sex_Click);
			this.bt_sex_1.FlatStyle = FlatStyle.Flat;
			this.bt_sex_1.ForeColor = Color.White;
			this.bt_sex_1.Location = new Point(163, 10);
			this.bt_sex_1.Name = "bt_sex_1";
			this.bt_sex_1.Size = new Size(63, 23);
			this.bt_sex_1.TabIndex = 44;
			this.bt_sex_1.Text = "男";
			this.bt_sex_1.UseVisualStyleBackColor = true;
			this.bt_sex_1.Click += new EventHandler(this.bt_sex_Click);
			this.label1.AutoSize = true;
			this.label1.Font = new Font("华文新魏", 11f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(28, 13);
			this.label1.Name = "label1";
			this.label1.Size = new Size(86, 16);
			this.label1.TabIndex = 43;
			this.label1.Text = "性      别：";
			this.timer1.Interval = 20;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			this.label2.AutoSize = true;
			this.label2.Font = new Font("华文行楷", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(71, 27);
			this.label2.Name = "label2";
			this.label2.Size = new Size(48, 17);
			this.label2.TabIndex = 23;
			this.label2.Text = "人数-";
			this.label10.AutoSize = true;
			this.label10.Font = new Font("华文行楷", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.label10.ForeColor = Color.White;
			this.label10.Location = new Point(73, 8);
			this.label10.Name = "label10";
			this.label10.Size = new Size(48, 17);
			this.label10.TabIndex = 43;
			this.label10.Text = "群名-";
			this.lb_name.AutoSize = true;
			this.lb_name.Font = new Font("华文行楷", 12f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lb_name.ForeColor = Color.White;
			this.lb_name.Location = new Point(118, 8);
			this.lb_name.Name = "lb_name";
			this.lb_name.Size = new Size(56, 17);
			this.lb_name.TabIndex = 44;
			this.lb_name.Text = "示例群";
			this.pc_close.Image = (Image)componentResourceManager.GetObject("pc_close.Image");
			this.pc_close.Location = new Point(12, 9);
			this.pc_close.Name = "pc_close";
			this.pc_close.Size = new Size(21, 19);
			this.pc_close.TabIndex = 69;
			this.pc_close.TabStop = false;
			this.pc_close.Click += new EventHandler(this.pc_close_Click);
			this.pl_wait.Controls.Add(this.pictureBox2);
			this.pl_wait.Controls.Add(this.label12);
			this.pl_wait.Controls.Add(this.label11);
			this.pl_wait.Dock = DockStyle.Fill;
			this.pl_wait.Location = new Point(0, 0);
			this.pl_wait.Name = "pl_wait";
			this.pl_wait.Size = new Size(830, 507);
			this.pl_wait.TabIndex = 70;
			this.pictureBox2.Image = (Image)componentResourceManager.GetObject("pictureBox2.Image");
			this.pictureBox2.Location = new Point(263, 191);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(53, 50);
			this.pictureBox2.TabIndex = 73;
			this.pictureBox2.TabStop = false;
			this.label12.AutoSize = true;
			this.label12.Font = new Font("华文新魏", 20f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label12.ForeColor = Color.White;
			this.label12.Location = new Point(321, 204);
			this.label12.Name = "label12";
			this.label12.Size = new Size(207, 27);
			this.label12.TabIndex = 72;
			this.label12.Text = "正在读取数据...";
			this.label11.AutoSize = true;
			this.label11.Font = new Font("华文新魏", 15f, FontStyle.Bold, GraphicsUnit.Point, 134);
			this.label11.ForeColor = Color.White;
			this.label11.Location = new Point(174, 258);
			this.label11.Name = "label11";
			this.label11.Size = new Size(499, 21);
			this.label11.TabIndex = 71;
			this.label11.Text = "如果群成员较多，加载相对较慢 请耐心等待1到3分钟";
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(67, 72, 80);
			base.ClientSize = new Size(830, 507);
			base.Controls.Add(this.pl_wait);
			base.Controls.Add(this.pc_close);
			base.Controls.Add(this.lb_name);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.pl_search);
			base.Controls.Add(this.bt_find);
			base.Controls.Add(this.bt_nexPage);
			base.Controls.Add(this.bt_prePage);
			base.Controls.Add(this.bt_confirm);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.tb_page);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.lb_totalPage);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.lb_page);
			base.Controls.Add(this.dg_grid);
			base.Controls.Add(this.bt_export);
			base.Controls.Add(this.bt_resert);
			base.Controls.Add(this.bt_search);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.tb_word);
			base.Controls.Add(this.lb_count);
			base.Controls.Add(this.label2);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "QQunForm";
			this.Text = "QQunForm";
			((ISupportInitialize)this.dg_grid).EndInit();
			this.pl_search.ResumeLayout(false);
			this.pl_search.PerformLayout();
			((ISupportInitialize)this.pictureBox1).EndInit();
			((ISupportInitialize)this.pc_close).EndInit();
			this.pl_wait.ResumeLayout(false);
			this.pl_wait.PerformLayout();
			((ISupportInitialize)this.pictureBox2).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
