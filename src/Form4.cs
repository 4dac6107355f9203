/*
 * Searches thread titles across boards for the owning Form1. The search button downloads the first
 * page of each non-empty board URL through the owner's HTMLDL and parses it with
 * ThreadListDataCreate into the HTMLS* lists. It then lists every title containing the typed text
 * as a row of board name and title. SearchURL holds the matching thread URLs in row order, so a
 * double-click turns the selected row index into a URL and opens it in a Form2 owned by this form.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace MMOBrother
{
	/// <summary>
	/// Form4 の概要の説明です
	/// </summary>
	public class Form4 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox SearchtextBox;
		private System.Windows.Forms.Button SearchOK;
		private System.Windows.Forms.ListView SearchList;
		private System.Windows.Forms.ColumnHeader SBBSName;
		private System.Windows.Forms.ColumnHeader Stitle;
		/// <summary>
		/// Parse targets that ThreadListDataCreate fills for each board in turn; HTMLStitle[j] and
		/// HTMLSURL[j] describe the same thread.
		/// </summary>
		private System.Collections.ArrayList HTMLStime = new System.Collections.ArrayList();
		private System.Collections.ArrayList HTMLStitle = new System.Collections.ArrayList();
		private System.Collections.ArrayList HTMLSname = new System.Collections.ArrayList();
		private System.Collections.ArrayList HTMLSRecount = new System.Collections.ArrayList();
		private System.Collections.ArrayList HTMLSBrowse = new System.Collections.ArrayList();
		private System.Collections.ArrayList HTMLSURL = new System.Collections.ArrayList();
		/// <summary>
		/// Kept in step with SearchList: row i opens SearchURL[i]. Both are cleared together at the
		/// start of each search.
		/// </summary>
		private System.Collections.ArrayList SearchURL = new System.Collections.ArrayList();

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form4()
		{
			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
		}

		//全BBSの1ページ目からスレッド名を検索
		private void SearchOK_Click(object sender, System.EventArgs e)
		{
			// An empty search box does nothing at all, and the rows of the previous search stay on
			// screen.
			if(SearchtextBox.Text != "")
			{
				// The form must be shown with a Form1 owner; otherwise the cast or the BBSURL
				// access fails.
				Form1 form1 = (Form1)this.Owner;
				SearchList.Items.Clear();
				SearchURL.Clear();
				for(int i = 0;i < form1.BBSURL.Length;i++)
				{
					// Blank board slots are skipped. BBSName[i] supplies the name for the same
					// board index.
					if(form1.BBSURL[i] != "")
					{
						string html = form1.HTMLDL(form1.BBSURL[i]);
						form1.ThreadListDataCreate(html,HTMLStime,HTMLStitle,HTMLSname,HTMLSRecount,HTMLSBrowse,HTMLSURL);
						for(int j = 0;j < HTMLStitle.Count;j++)
						{
							// The match is a case-sensitive substring test. For example, "初心者"
							// matches "初心者歓迎の雑談スレ" at position 0.
							if(HTMLStitle[j].ToString().IndexOf(SearchtextBox.Text) != -1)
							{
								SearchList.Items.Add(new ListViewItem(new string[]{form1.BBSName[i],HTMLStitle[j].ToString()}));
								// Added right after its row, so row index and URL index stay
								// equal.
								SearchURL.Add(HTMLSURL[j].ToString());
							}
						}
					}
				}
			}
		}

		private void SearchList_DoubleClick(object sender, System.EventArgs e)
		{
			// MultiSelect is off, so SelectedItems[0] is the only selected row.
			if(SearchList.SelectedItems.Count > 0)
			{
				string url = SearchURL[SearchList.SelectedItems[0].Index].ToString();
				Form2 form2 = new Form2();
				form2.Show(this);
				form2.nowurl = url;
				form2.webBrowser1.Navigate(url);
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.SearchtextBox = new System.Windows.Forms.TextBox();
			this.SearchOK = new System.Windows.Forms.Button();
			this.SearchList = new System.Windows.Forms.ListView();
			this.SBBSName = new System.Windows.Forms.ColumnHeader();
			this.Stitle = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// SearchtextBox
			this.SearchtextBox.Location = new System.Drawing.Point(12, 14);
			this.SearchtextBox.Name = "SearchtextBox";
			this.SearchtextBox.Size = new System.Drawing.Size(240, 19);
			this.SearchtextBox.TabIndex = 0;
			// SearchOK
			this.SearchOK.Location = new System.Drawing.Point(258, 12);
			this.SearchOK.Name = "SearchOK";
			this.SearchOK.Size = new System.Drawing.Size(75, 23);
			this.SearchOK.TabIndex = 1;
			this.SearchOK.Text = "検索";
			this.SearchOK.UseVisualStyleBackColor = true;
			this.SearchOK.Click += new System.EventHandler(this.SearchOK_Click);
			// SBBSName
			this.SBBSName.Text = "BBS名";
			this.SBBSName.Width = 110;
			// Stitle
			this.Stitle.Text = "スレッド名";
			this.Stitle.Width = 426;
			// SearchList
			this.SearchList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SearchList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SBBSName,
            this.Stitle});
			this.SearchList.FullRowSelect = true;
			this.SearchList.Location = new System.Drawing.Point(12, 41);
			this.SearchList.MultiSelect = false;
			this.SearchList.Name = "SearchList";
			this.SearchList.Size = new System.Drawing.Size(560, 320);
			this.SearchList.TabIndex = 2;
			this.SearchList.UseCompatibleStateImageBehavior = false;
			this.SearchList.View = System.Windows.Forms.View.Details;
			this.SearchList.DoubleClick += new System.EventHandler(this.SearchList_DoubleClick);
			// Form4
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(584, 373);
			this.Controls.Add(this.SearchList);
			this.Controls.Add(this.SearchOK);
			this.Controls.Add(this.SearchtextBox);
			this.Name = "Form4";
			this.Text = "スレッド検索";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
