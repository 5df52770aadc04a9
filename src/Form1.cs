/*
 * The start window. Its browser opens the group service's member page, which first sends an
 * unsigned visitor through sign-in; once the browser's address is back on that page the session
 * cookies are in the browser, so the created and joined groups are requested and listed in place
 * of the browser. Opening a listed group records it in QQInfo and shows its member window.
 */
using CefSharp;
using CefSharp.WinForms;
using QQCollect.src.config;
using QQCollect.src.controller;
using QQCollect.src.entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QQCollect
{
	public class Form1 : Form
	{
		/// <summary>
		/// The one signed-in browser; QunsCtroller reads its cookies for every request.
		/// </summary>
		public static ChromiumWebBrowser chromeBrowser;

		private ListView lv_quns;

		private ColumnHeader qun_name;

		private ColumnHeader qun_code;

		private ColumnHeader qun_kind;

		public Form1()
		{
			this.InitializeComponent();
			Form1.chromeBrowser = new ChromiumWebBrowser(QQUrl.MEMBER_PAGE);
			Form1.chromeBrowser.Dock = DockStyle.Fill;
			Form1.chromeBrowser.AddressChanged += new EventHandler<AddressChangedEventArgs>(this.chromeBrowser_AddressChanged);
			base.Controls.Add(Form1.chromeBrowser);
		}

		/// <summary>
		/// Raised on the browser's own thread, so the group request and the list run on the
		/// form's thread.
		/// </summary>
		private void chromeBrowser_AddressChanged(object sender, AddressChangedEventArgs e)
		{
			if (!e.Address.StartsWith(QQUrl.MEMBER_PAGE))
			{
				return;
			}
			this.BeginInvoke(new Action(async delegate
			{
				await new QunsCtroller().getQunInfo();
				this.addQunItems(QunsCtroller.createQuns, "我创建的");
				this.addQunItems(QunsCtroller.joinQuns, "我加入的");
				Form1.chromeBrowser.Hide();
				this.lv_quns.Show();
			}));
		}

		private void addQunItems(List<Qun> quns, string kind)
		{
			foreach (Qun qun in quns)
			{
				ListViewItem item = new ListViewItem(new string[] { qun.Gn, qun.Gc, kind });
				item.Tag = qun;
				this.lv_quns.Items.Add(item);
			}
		}

		private void lv_quns_ItemActivate(object sender, EventArgs e)
		{
			Qun qun = (Qun)this.lv_quns.SelectedItems[0].Tag;
			QQInfo.gc = qun.Gc;
			QQInfo.gName = qun.Gn;
			new QQunForm().Show();
		}

		private void InitializeComponent()
		{
			this.lv_quns = new ListView();
			this.qun_name = new ColumnHeader();
			this.qun_code = new ColumnHeader();
			this.qun_kind = new ColumnHeader();
			base.SuspendLayout();
			this.lv_quns.BackColor = Color.FromArgb(61, 68, 82);
			this.lv_quns.BorderStyle = BorderStyle.None;
			this.lv_quns.Columns.AddRange(new ColumnHeader[]
			{
				this.qun_name,
				this.qun_code,
				this.qun_kind
			});
			this.lv_quns.Dock = DockStyle.Fill;
			this.lv_quns.Font = new Font("华文新魏", 11f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.lv_quns.ForeColor = Color.White;
			this.lv_quns.FullRowSelect = true;
			this.lv_quns.MultiSelect = false;
			this.lv_quns.Name = "lv_quns";
			this.lv_quns.View = View.Details;
			this.lv_quns.Visible = false;
			this.lv_quns.ItemActivate += new EventHandler(this.lv_quns_ItemActivate);
			this.qun_name.Text = "群名称";
			this.qun_name.Width = 360;
			this.qun_code.Text = "群号";
			this.qun_code.Width = 200;
			this.qun_kind.Text = "类型";
			this.qun_kind.Width = 200;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(67, 72, 80);
			base.ClientSize = new Size(840, 520);
			base.Controls.Add(this.lv_quns);
			base.Name = "Form1";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "QQCollect";
			base.ResumeLayout(false);
		}
	}
}
