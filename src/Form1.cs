/*
 * Implements the main window of a desktop reader for a web bulletin board. It downloads board
 * pages as EUC-JP text, cuts thread lists and posts out of the HTML with plain string searches,
 * and renders posts into its own HTML, which it shows in an embedded browser. Choosing a board
 * fills AccessBBSURLdef and BBSnumber, and choosing a thread fills AccessURLdef and Threadnumber.
 * Every thread reload runs HTMLDL, then ThreadDataCreate, then ThreadHTMLCreate, in that order,
 * because each step reads the shared ArrayLists the step before it filled. NG filters, display
 * options and favorites come from Shift-JIS text files under the 設定 folder and are reread on
 * demand.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace MMOBrother
{
    /// <summary>
    /// Holds all board, thread and post state in fields instead of passing it between calls, so
    /// handlers depend on earlier ones having run. Thread-level buttons test AccessURLdef, list
    /// paging tests AccessBBSURLdef, and the posting form reads BBSnumber and Threadnumber.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListBox BBSList;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Button buttonmmostation;
        private System.Windows.Forms.Button buttonchocosimu;
        /// <summary>
        /// Build number compared at startup against the number published between @@ markers on the
        /// notice page; startup is blocked when this value is less than or equal to the published
        /// one.
        /// </summary>
        private int ver = 110;
		/// <summary>
		/// BBSURL, BBSName, BBSNewThread and BBSnumberlist run parallel to the 13 BBSList items, so
		/// one selected index reads all four. Separator rows hold empty strings here, and the click
		/// handler tests for the empty URL to ignore them.
		/// </summary>
		public string[] BBSURL = new string[]{"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=105",
									   "http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=292",
									   "",
									   "http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=387",
									   "http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=57",
									   "",
									   "http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=107",
									   "http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=106",
									   "",
									   "http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=207",
									   "http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=649",
									   "",
									   "http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=291"};
		public string[] BBSName = new string[]{"雑談",
									   "ノージャンル",
									   "",
									   "イベント",
									   "パーティ募集",
									   "",
									   "取引",
									   "質問",
									   "",
									   "議論",
									   "その他募集",
									   "",
									   "アバター取引"};
		string[] BBSNewThread = new string[]{"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?NewPage&forum=105",
											"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?NewPage&forum=292",
											"",
											"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?NewPage&forum=387",
											"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?NewPage&forum=57",
											"",
											"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?NewPage&forum=107",
											"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?NewPage&forum=106",
											"",
											"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?NewPage&forum=207",
											"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?NewPage&forum=649",
											"",
											"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?NewPage&forum=291"};
		/// <summary>
		/// Forum numbers sent as the hidden forum field of the posting form; 0 sits at separator
		/// rows, which are never chosen because their URL is empty.
		/// </summary>
		int[] BBSnumberlist = new int[]{105,292,0,387,57,0,107,106,0,207,649,0,291};
		/// <summary>
		/// Zero-based list page; page 0 uses the bare board URL and higher pages append a page
		/// query parameter.
		/// </summary>
		private int BBSpage=0;
		/// <summary>
		/// AccessBBSURLdef is the board's base URL; AccessBBSURL is the page actually loaded, which
		/// differs from it by a page parameter after paging.
		/// </summary>
		private string AccessBBSURLdef;
		private int BBSnumber;
		private string AccessBBSURL;
		/// <summary>
		/// Index of the last board clicked; it stays 0 until a board is chosen, so the new-thread
		/// button defaults to the first board.
		/// </summary>
		private int BBSindex;
		
		ColumnHeader SNo;
		ColumnHeader Stime;
		ColumnHeader Stitle;
		ColumnHeader Sname;
		ColumnHeader SRecount;
		ColumnHeader SBrowse;
		/// <summary>
		/// Per-thread columns of the current list page. They are index-aligned with each other and
		/// with the SList rows, so a row index picks the thread URL out of HTMLSURL.
		/// </summary>
		ArrayList HTMLSnumber = new ArrayList();
		ArrayList HTMLStime = new ArrayList();
		ArrayList HTMLStitle = new ArrayList();
		ArrayList HTMLSname = new ArrayList();
		ArrayList HTMLSRecount = new ArrayList();
		ArrayList HTMLSBrowse = new ArrayList();
		ArrayList HTMLSURL = new ArrayList();

		/// <summary>
		/// Scratch list of table-row fragments cut from a board page; refilled on every list parse.
		/// </summary>
		ArrayList TRcontent = new ArrayList();
		
		/// <summary>
		/// AccessURLdef is the thread's base address from the list or favorites. AccessURL is what
		/// was last loaded, possibly with a vline suffix, and it is what the return, option and
		/// small-window actions reuse.
		/// </summary>
		private string AccessURL;
		private string AccessURLdef;
		private int Threadnumber;

		/// <summary>
		/// Per-post columns of the open thread, index-aligned so that entry i of each list
		/// describes the same post; ThreadDataCreate fills them, and ThreadHTMLCreate and NGCheck
		/// read them.
		/// </summary>
		public  ArrayList HTMLRnumber = new ArrayList();
		public  ArrayList HTMLRname = new ArrayList();
		public  ArrayList HTMLRtime = new ArrayList();
		public  ArrayList HTMLRID = new ArrayList();
		public  ArrayList HTMLRcontent = new ArrayList();
		public  ArrayList HTMLRpicture = new ArrayList();
		/// <summary>
		/// "1" when the downloaded thread page contains the form marker comment, else "0";
		/// ThreadHTMLCreate parses it to choose between the posting form and the closed notice.
		/// </summary>
		public  string HTMLRForm;
		/// <summary>
		/// Scratch lists for anchor linking: the candidate post numbers, and for one post the
		/// matched numbers with their start and end offsets.
		/// </summary>
		ArrayList HTMLRanca = new ArrayList();
		ArrayList HTMLRancaa = new ArrayList();
		ArrayList HTMLRancax = new ArrayList();
		ArrayList HTMLRancay = new ArrayList();

		/// <summary>
		/// Raw dt (post header) and dd (post body) fragments of the thread page, in page order.
		/// </summary>
		ArrayList DTcontent = new ArrayList();
		ArrayList DDcontent = new ArrayList();
		
		private string HTMLSource;
		/// <summary>
		/// NG filter strings loaded from the NG file: IDs, body words and names, each matched as a
		/// plain substring.
		/// </summary>
		public ArrayList NGID = new ArrayList();
        public ArrayList NGWord = new ArrayList();
		public ArrayList NGCote = new ArrayList();
		/// <summary>
		/// Per-post flags set by NGCheck, 1 when any filter matched; index-aligned with
		/// HTMLRcontent.
		/// </summary>
		public ArrayList Abornif = new ArrayList();
		private System.Windows.Forms.ListView SList;
		private System.Windows.Forms.ToolStripButton ResUpdate;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton ResNew30;
		private System.Windows.Forms.ToolStripButton ResNew100;
		private System.Windows.Forms.ToolStripButton ResAll;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton ResToWindow;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		/// <summary>
		/// Title of the open thread, shown in the thread label and stored with favorites.
		/// </summary>
		private string surename;
		private System.Windows.Forms.ToolStripLabel ResBoxThreadName;
		private System.Windows.Forms.ToolStrip toolStrip4;
		private System.Windows.Forms.ToolStripButton SListUpdate;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton SListTo0;
		private System.Windows.Forms.ToolStripButton SListToLeft;
		private System.Windows.Forms.ToolStripButton SListToRight;
		private System.Windows.Forms.ToolStripLabel SListPage;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton ResReturn;
		private System.Windows.Forms.ToolStripLabel BBSNamelabel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton RFavoritesAdd;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripButton NGOption;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripButton ResAbornOption;
		/// <summary>
		/// 0 hides filtered posts, 1 shows them with the filter reason in place of the body, and 2
		/// turns filtering off and cannot be toggled from the toolbar.
		/// </summary>
		public  int AbornOption;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton OptionReload;
		private System.Windows.Forms.ToolStripLabel ResAbornOptionlabel;
		private System.Windows.Forms.ToolStripComboBox RFavoritesList;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		/// <summary>
		/// Raw favorites lines and the names and URLs split from them; name i and URL i belong to
		/// combo item i.
		/// </summary>
		private ArrayList RFavoritesx = new ArrayList();
		private ArrayList RFavoritesName = new ArrayList();
		private ArrayList RFavoritesURL = new ArrayList();
		private System.Windows.Forms.ToolStripButton GoToWiki;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripButton ResPictureOption;
		/// <summary>
		/// 1 adds a thumbnail link under posts that carry an image; 0 leaves it out.
		/// </summary>
		private int PictureOption;
		private System.Windows.Forms.ToolStripLabel ResPictureOptionlabel;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripButton NewThreadButton;
		private System.Windows.Forms.WebBrowser ResBox;
		private System.Windows.Forms.ToolStrip toolStrip3;

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 1 adds a dashed separator line after each emitted post.
		/// </summary>
		private int ResLineOption;
		private System.Windows.Forms.ToolStrip toolStrip2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripButton ThreadSearchButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
		private System.Windows.Forms.ToolStripButton SmallWindowButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;

		public Form1()
        {
            this.InitializeComponent();
        }
		
		/// <summary>
		/// Startup runs in a fixed order. The notice page is fetched once and used for both the
		/// version gate and the start message, then the NG, option and favorites files are read.
		/// Labels are set only for option values 0, 1 and 2, and setting the favorites selection to
		/// -1 hits the -1 guard in its handler, so no thread is loaded.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			// The page is expected to carry an @@number@@ pair, a [@mess] block and a [@startmess]
			// block, which the next two calls cut out.
			string html = HTMLDL("http://wiki.example/d/%c0%a9%b8%c2%be%f0%ca%f3");
			StartUpNGCheck(ver,html);
			StartMess(html);
			this.SListPage.Text = "ページ:" + this.BBSpage;
			// The paths are relative, so the 設定 folder is resolved against the process's working
			// directory.
			NGLoad("設定/NG.txt");
			OptionLoad("設定/Option.txt");
			if (AbornOption == 0)
			{
				ResAbornOptionlabel.Text = "- OFF";
			}
			if (AbornOption == 1)
			{
				ResAbornOptionlabel.Text = "- ON";
			}
			if (AbornOption == 2)
			{
				ResAbornOptionlabel.Text = "あぼーん機能は設定により無効です。";
			}
			if (PictureOption == 0)
			{
				ResPictureOptionlabel.Text = "- OFF";
			}
			if (PictureOption == 1)
			{
				ResPictureOptionlabel.Text = "- ON";
			}
			FavoritesLoad("設定/お気に入り.txt");
			RFavoritesList.SelectedIndex = -1;
		}

		//起動メッセージ
		public void StartMess(string html)
		{
			// The text between [@startmess] and [/@startmess] becomes the first page in the post
			// view; 12 is the length of the opening marker. If the opening marker is absent,
			// IndexOf returns -1 and the next IndexOf call, given -1 as its start, throws.
			int messstart = html.IndexOf("[@startmess]");
			int messend = html.IndexOf("[/@startmess]",messstart);
			string mess = html.Substring(messstart+12,messend-messstart-12);
			this.ResBox.DocumentText = mess;
		}

		//起動バージョンチェック
		public void StartUpNGCheck(int ver, string newverhtml)
		{
			// Reads the number between the first two @@ markers and the [@mess] text; 2 and 7 are
			// the marker lengths. With ver 110, a published 110 or 120 shows the message, opens a
			// fixed web address and exits the application, while a published 109 returns and
			// startup goes on.
			int nowverstart = newverhtml.IndexOf("@@");
			int nowverend = newverhtml.IndexOf("@@",nowverstart+1);
			int messstart = newverhtml.IndexOf("[@mess]");
			int messend = newverhtml.IndexOf("[/@mess]",messstart);
			string mess = newverhtml.Substring(messstart+7,messend-messstart-7);
			string nowver = newverhtml.Substring(nowverstart+2,nowverend-nowverstart-2);
			if (ver<=int.Parse(nowver))
				{
					MessageBox.Show("このverは起動制限がかかっています。\r\n"+mess,"メッセージ");
					Process.Start("http://oldwiki.example/");
					System.Windows.Forms.Application.Exit();
				}
		}
		//NGワードファイル読み込み
		public void NGLoad(string filename)
		{
			// Rebuilds all three NG lists from a file split into sections headed [@NGID],
			// [@NGWord] and [@NGCote]. Each line after a header goes to that header's list until
			// the next header. sortif starts at 5, so lines before the first header are dropped,
			// and the inequality tests keep the header lines themselves out of the lists.
			NGID.Clear();
            NGWord.Clear();
			NGCote.Clear();
            // Read as Shift-JIS; a missing file makes the StreamReader constructor throw out of
            // this call.
            StreamReader sr = new StreamReader(filename, Encoding.GetEncoding("shift_jis"));
			int sortif = 5;
            while (sr.Peek() >= 0)
            {
                string readline = sr.ReadLine();
				if (readline == "[@NGID]")
				{
					sortif = 0;
				}
				if (readline == "[@NGWord]")
				{
					sortif = 1;
				}
				if (readline == "[@NGCote]")
				{
					sortif = 2;
				}
				if (sortif == 0)
				{
					if (readline != "[@NGID]")
					{
						NGID.Add(readline);
					}
				}
				if (sortif == 1)
				{
					if (readline != "[@NGWord]")
					{
						NGWord.Add(readline);
					}
				}
				if (sortif == 2)
				{
					if (readline != "[@NGCote]")
					{
						NGCote.Add(readline);
					}
				}
            }
            sr.Close();
		}
		//NG認識
		public void NGCheck(ArrayList ncote,ArrayList nid,ArrayList ncontent)
		{
			// Rereads the NG file on every call, so edits to it apply at the next render, then
			// rebuilds Abornif with one 0 per post before marking. Every post is tested against
			// every name, ID and word filter in that order, and each hit appends its reason. A
			// post matching one NG ID and one NG word therefore becomes the red text
			// あぼーん<br>NGID<br>NGWord<br>.
			NGLoad("設定/NG.txt");
			Abornif.Clear();
			for (int i=0; i<ncontent.Count; i++)
			{
				Abornif.Add(0);
			}
			for (int i=0; i<ncontent.Count; i++)
			{
				string Abornreason = "あぼーん<br>";
				int findif;
				int foundif = 0;
				findif = -1;
				for (int j=0; j<NGCote.Count; j++)
				{
					// Entry i of ncote, nid and ncontent is read for every post, so all three must
					// be at least as long as ncontent. A matched body is replaced in place, so its
					// original text is gone from the list after this call.
					findif = ncote[i].ToString().IndexOf(NGCote[j].ToString());
					if (findif >= 0)
					{
						foundif = 1;
						Abornreason += "NGコテハン<br>";
					}
				}
				
				findif = -1;
				for (int j=0; j<NGID.Count; j++)
				{
					findif = nid[i].ToString().IndexOf(NGID[j].ToString());
					if (findif >= 0)
					{
						foundif = 1;
						Abornreason += "NGID<br>";
					}
				}
				
				findif = -1;
				for (int j=0; j<NGWord.Count; j++)
				{
					findif = ncontent[i].ToString().IndexOf(NGWord[j].ToString());
					if (findif >= 0)
					{
						foundif = 1;
						Abornreason += "NGWord<br>";
					}
				}
				if (foundif != 0)
				{
					ncontent[i] = "<font color=\"Red\">" + Abornreason + "</font>";
					Abornif[i] = 1;
				}
			}
		}

		//Option読み込み
		public void OptionLoad(string filename)
		{
			// Uses the same section scheme as NGLoad, with [@abornOption], [@PictureOption] and
			// [@ResLine]. Every other line in a section is parsed as an integer into its field, so
			// the last number in a section wins and a non-numeric line throws FormatException. A
			// field whose section is absent keeps its current value.
			StreamReader sr2 = new StreamReader(filename, Encoding.GetEncoding("shift_jis"));
			int sortif = 5;
            while (sr2.Peek() >= 0)
            {
                string readline = sr2.ReadLine();
				if (readline == "[@abornOption]")
				{
					sortif = 0;
				}
				if (readline == "[@PictureOption]")
				{
					sortif = 1;
				}
				if (readline == "[@ResLine]")
				{
					sortif = 2;
				}
				if (sortif == 0)
				{
					if (readline != "[@abornOption]")
					{
						AbornOption = int.Parse(readline);
					}
				}
				if (sortif == 1)
				{
					if (readline != "[@PictureOption]")
					{
						PictureOption = int.Parse(readline);
					}
				}
				if (sortif == 2)
				{
					if (readline != "[@ResLine]")
					{
						ResLineOption = int.Parse(readline);
					}
				}
            }
            sr2.Close();
		}
		//Favorites読み込み
		public void FavoritesLoad(string filename)
		{
			// Clears the combo and the three lists before reading, so repeated calls do not
			// duplicate entries. Each line has the form @name@url: the name lies between the first
			// and last @, and the URL is everything after the last one, so @Foo@X gives name Foo
			// and URL X. A line with fewer than two @ signs yields a negative length and Substring
			// throws.
			RFavoritesList.Items.Clear();
			RFavoritesx.Clear();
			RFavoritesURL.Clear();
			RFavoritesName.Clear();
			StreamReader sr3 = new StreamReader(filename, Encoding.GetEncoding("shift_jis"));
			string readline;
            while (sr3.Peek() >= 0)
            {
                readline = sr3.ReadLine();
				RFavoritesx.Add(readline);
			}
			for (int i=0; i<RFavoritesx.Count; i++)
			{
				int a = RFavoritesx[i].ToString().IndexOf("@");
				int b = RFavoritesx[i].ToString().LastIndexOf("@");
				RFavoritesName.Add(RFavoritesx[i].ToString().Substring(a+1,b-a-1));
				RFavoritesURL.Add(RFavoritesx[i].ToString().Substring(b+1));
				
			}
			sr3.Close();
			// Combo items are added in file order, which keeps combo index i pointing at
			// RFavoritesURL[i].
			for (int i=0; i<RFavoritesName.Count; i++)
			{
				RFavoritesList.Items.Add(RFavoritesName[i].ToString());
			}
			
		}

		//HTMLダウンロード
		public string HTMLDL(string url)
		{
			// Downloads synchronously on the calling UI thread, decodes the reply as EUC-JP and
			// returns the whole page as one string; network and HTTP errors come out as
			// WebException.
			WebClient wc = new WebClient();
			wc.Encoding = System.Text.Encoding.GetEncoding("euc-jp");
			string html = wc.DownloadString(url);
			wc.Dispose();
			return html;
		}

		//スレッド一覧表示
		public void ThreadListUpd()
		{
			// Rebuilds SList from the HTMLS lists in order. The No. column shows the row index
			// starting at 0, not a number from the page, and SList_SelectedIndexChanged relies on
			// this row order to index HTMLSURL.
			SList.Items.Clear();
			for (int i=0; i<HTMLStitle.Count; i++)
			{
				//スレッド取得
				String[] item = new String[6];
				item[0] = i.ToString();
				item[1] = HTMLStime[i].ToString();
				item[2] = HTMLStitle[i].ToString();
				item[3] = HTMLSname[i].ToString();
				item[4] = HTMLSRecount[i].ToString();
				item[5] = HTMLSBrowse[i].ToString();
				SList.Items.Add(new ListViewItem(item));
			}
		}
		//スレッド配列データクリア
		public void ThreadListDataClear(ArrayList ntime,ArrayList ntitle,ArrayList nname,ArrayList nrecount,ArrayList nbrowse,ArrayList nUrl)
		{
			// Empties the six per-thread lists, so a reparse does not append to the previous
			// page's rows.
			ntime.Clear();
			ntitle.Clear();
			nname.Clear();
			nrecount.Clear();
			nbrowse.Clear();
			nUrl.Clear();
		}
		//レス配列データクリア
		public void ThreadDataClear(ArrayList nnumber,ArrayList nname,ArrayList ntime,ArrayList nid,ArrayList ncontent,ArrayList npicture)
		{
			// Empties the six per-post lists passed in.
			nnumber.Clear();
			nname.Clear();
			ntime.Clear();
			nid.Clear();
			ncontent.Clear();
			npicture.Clear();
		}

		/*スレッドデータ作成*/
		public void ThreadListDataCreate(string HTMLSource,ArrayList ntime,ArrayList ntitle,ArrayList nname,ArrayList nrecount,ArrayList nbrowse,ArrayList nUrl)
		{
			//個タグ処理
			int trfirst = 0;
			// Cuts the page into one fragment per <tr occurrence, each running from <tr up to but
			// not including the following </tr>. Each search starts at the previous end, so
			// fragments stay in page order. Row 0 is then skipped as the table header, and every
			// other row must hold the day, title, name, blue count and res cells in that order,
			// since each cell search starts where the previous cell ended.
			int trend = 0;
			int trcount = CountChar(HTMLSource,"<tr");
			TRcontent.Clear();
			for (int i=0; i<trcount; i++)
			{
				trfirst = HTMLSource.IndexOf("<tr",trend);
				trend = HTMLSource.IndexOf("</tr>",trfirst);
				TRcontent.Add(HTMLSource.Substring(trfirst,trend-trfirst));
			}
			ThreadListDataClear(ntime,ntitle,nname,nrecount,nbrowse,nUrl);
			for (int i=1; i<TRcontent.Count; i++)
			{
				int timefirst = 0;
				int timeend = 0;
				timefirst = TRcontent[i].ToString().IndexOf("<td class=\"titlelist_day\">",timeend);
				timeend = TRcontent[i].ToString().IndexOf("</td>",timefirst);
				ntime.Add(TRcontent[i].ToString().Substring(timefirst,timeend-timefirst));
				timefirst = TRcontent[i].ToString().IndexOf("<td class=\"titlelist_title\">",timeend);
				timeend = TRcontent[i].ToString().IndexOf("</td>",timefirst);
				ntitle.Add(TRcontent[i].ToString().Substring(timefirst,timeend-timefirst));
				timefirst = TRcontent[i].ToString().IndexOf("<td class=\"titlelist_name\">",timeend);
				timeend = TRcontent[i].ToString().IndexOf("</td>",timefirst);
				nname.Add(TRcontent[i].ToString().Substring(timefirst,timeend-timefirst));
				// The reply count is located by its blue font tag rather than by a cell class,
				// searching on from the end of the name cell.
				timefirst = TRcontent[i].ToString().IndexOf("<font color=blue>",timeend);
				timeend = TRcontent[i].ToString().IndexOf("</font>",timefirst);
				nrecount.Add(TRcontent[i].ToString().Substring(timefirst,timeend-timefirst));
				timefirst = TRcontent[i].ToString().IndexOf("<td class=\"titlelist_res\">",timeend);
				timeend = TRcontent[i].ToString().IndexOf("</td>",timefirst);
				nbrowse.Add(TRcontent[i].ToString().Substring(timefirst,timeend-timefirst));
			}
			for (int i=0; i<ntime.Count; i++)
			{
				int timefirst = 0;
				// Each captured cell still begins with its opening tag, and cutting after the
				// first "> keeps only the text: <td class="titlelist_day">abc becomes abc.
				timefirst = ntime[i].ToString().IndexOf("\">");
				ntime[i] = ntime[i].ToString().Substring(timefirst+2);
			}
			for (int i=0; i<ntitle.Count; i++)
			{
				int timefirst = 0;
				int timeend = 0;
				int timeend2 = 0;
				// The title cell is split into link and text. The path starts 10 characters after
				// <a href=" (the 9-character opener plus one more character) and ends at the next
				// ">; the title is what lies between that "> and </a>. The path is then prefixed
				// with the board host and a slash to give an absolute thread URL.
				timefirst = ntitle[i].ToString().IndexOf("<a href=\"");
				timeend = ntitle[i].ToString().IndexOf("\">",timefirst);
				timeend2 = ntitle[i].ToString().IndexOf("</a>");
				nUrl.Add(ntitle[i].ToString().Substring(timefirst+10,timeend-timefirst-10));
				ntitle[i] = ntitle[i].ToString().Substring(timeend+2,timeend2-timeend-2);
				nUrl[i] = "http://bbs.mmo-station.com/" + nUrl[i].ToString();
			}
			for (int i=0; i<nname.Count; i++)
			{
				int timefirst = 0;
				timefirst = nname[i].ToString().IndexOf("\">");
				nname[i] = nname[i].ToString().Substring(timefirst+2);
			}
			for (int i=0; i<nrecount.Count; i++)
			{
				int timefirst = 0;
				// The offset 5 skips blue> here and res"> in the next loop, leaving the bare
				// counts as strings.
				timefirst = nrecount[i].ToString().IndexOf("blue>");
				nrecount[i] = nrecount[i].ToString().Substring(timefirst+5);
			}
			for (int i=0; i<nbrowse.Count; i++)
			{
				int timefirst = 0;
				timefirst = nbrowse[i].ToString().IndexOf("res\">");
				nbrowse[i] = nbrowse[i].ToString().Substring(timefirst+5);
			}
			for (int i=0; i<nname.Count; i++)
			{
				int bfirst = 0;
				// Strips bold markup from names. The last <b> is removed, then everything from the
				// last </b> on is cut, so <b>Taro</b> becomes Taro</b> and then Taro.
				// ThreadDataCreate repeats the same two passes for post names.
				bfirst = nname[i].ToString().LastIndexOf("<b>");
				if (bfirst != -1)
				{
					string returncontent1 = nname[i].ToString().Substring(0,bfirst);
					string returncontent2 = nname[i].ToString().Substring(bfirst+3);
					nname[i] = returncontent1 + returncontent2;
				}
			}
			for (int i=0; i<nname.Count; i++)
			{
				int bfirst = 0;
				bfirst = nname[i].ToString().LastIndexOf("</b>");
				if (bfirst != -1)
				{
					nname[i] = nname[i].ToString().Substring(0,bfirst);
				}
			}
		}
		
		/// <summary>
		/// Parses a downloaded thread page into per-post lists. dt blocks give number, name, time
		/// and ID; dd blocks give the body and an optional image path; bodies are then retargeted
		/// and screened. The clear step acts on the HTMLR fields while additions go to the
		/// arguments, and every caller passes those same fields. HTMLRForm is set from the page
		/// itself.
		/// </summary>
		public void ThreadDataCreate(string HTMLRSource,ArrayList nnumber,ArrayList nname,ArrayList ntime,ArrayList nid,ArrayList ncontent,ArrayList npicture,string nform)
		{
			//dtタグ処理
			DTcontent.Clear();
			int dtfirst = 0;
			int dtend = 0;
			// Same fragment scheme as the thread list: each dt block runs from <dt> up to but not
			// including </dt>.
			int dtcount = CountChar(HTMLRSource,"<dt>");
			for (int i=0; i<dtcount; i++)
			{
				dtfirst = HTMLRSource.IndexOf("<dt>",dtend);
				dtend = HTMLRSource.IndexOf("</dt>",dtfirst);
				DTcontent.Add(HTMLRSource.Substring(dtfirst,dtend-dtfirst));
			}
			ThreadDataClear(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture);
			for (int i=0; i<DTcontent.Count; i++)
			{
				// Inside a header the searches run left to right. First come the number span and
				// the name span. The time is the text from the first - after the name up to the
				// resid span, and the ID runs from the last ID in the block to the following
				// </span>.
				int tagfirst = 0;
				int tagend = 0;
				//resid
				tagfirst = DTcontent[i].ToString().IndexOf("<span class=\"num\">",tagend);
				tagend = DTcontent[i].ToString().IndexOf("</span>",tagfirst);
				nnumber.Add(DTcontent[i].ToString().Substring(tagfirst,tagend-tagfirst));
				//resname
				tagfirst = DTcontent[i].ToString().IndexOf("<span class=\"name\">",tagend);
				tagend = DTcontent[i].ToString().IndexOf("</span>",tagfirst);
				nname.Add(DTcontent[i].ToString().Substring(tagfirst,tagend-tagfirst));
				//time
				tagfirst = DTcontent[i].ToString().IndexOf("-",tagend);
				tagend = DTcontent[i].ToString().IndexOf("<span class=\"resid\">",tagfirst);
				ntime.Add(DTcontent[i].ToString().Substring(tagfirst,tagend-tagfirst));
				//ID
				tagfirst = DTcontent[i].ToString().LastIndexOf("ID");
				tagend = DTcontent[i].ToString().IndexOf("</span>",tagfirst);
				nid.Add(DTcontent[i].ToString().Substring(tagfirst,tagend-tagfirst));
			}
			for (int i=0; i<nnumber.Count; i++)
			{
				int tagfirst = 0;
				// The number span opens with <span class="num">, so cutting after the last m">
				// leaves only the digits. Names are cut 2 characters after the label 名前 that
				// precedes them.
				tagfirst = nnumber[i].ToString().LastIndexOf("m\">");
				nnumber[i] = nnumber[i].ToString().Substring(tagfirst+3);
			}
			for (int i=0; i<nname.Count; i++)
			{
				int tagfirst = 0;
				tagfirst = nname[i].ToString().IndexOf("名前");
				nname[i] = nname[i].ToString().Substring(tagfirst+2);
			}
			for (int i=0; i<nname.Count; i++)
			{
				int bfirst = 0;
				bfirst = nname[i].ToString().LastIndexOf("<b>");
				if (bfirst != -1)
				{
					string returncontent1 = nname[i].ToString().Substring(0,bfirst);
					string returncontent2 = nname[i].ToString().Substring(bfirst+3);
					nname[i] = returncontent1 + returncontent2;
				}
			}
			for (int i=0; i<nname.Count; i++)
			{
				int bfirst = 0;
				bfirst = nname[i].ToString().LastIndexOf("</b>");
				if (bfirst != -1)
				{
					nname[i] = nname[i].ToString().Substring(0,bfirst);
				}
			}

			//ddタグ処理
			int ddfirst = 0;
			int ddend = 0;
			DDcontent.Clear();
			// Bodies are collected the same way, but a missing <dd> or </dd> adds the placeholder
			// エラー instead of throwing, so DDcontent holds one entry per counted <dd>.
			int ddcount = CountChar(HTMLRSource,"<dd>");
			for (int i=0; i<ddcount; i++)
			{
				ddfirst = HTMLRSource.IndexOf("<dd>",ddend);
				if (ddfirst != -1)
				{
					ddend = HTMLRSource.IndexOf("</dd>",ddfirst);
					if(ddend != -1)
					{
						DDcontent.Add(HTMLRSource.Substring(ddfirst,ddend-ddfirst));
					}
					else
					{
						DDcontent.Add("エラー");
					}
				}
				else
				{
					DDcontent.Add("エラー");
				}
			}
			for (int i=0; i<DDcontent.Count; i++)
			{
				int tagfirst = 0;
				int tagend = 0;
				int tagfirst2 = 0;
				int tagfirst3 = 0;
				//画像ファイル探索
				for(int k=0;k<DDcontent.Count;k++)
				{
					npicture.Add("");
				}
				// For a body with an image div, the image address runs from 9 characters after the
				// first <a href=" to 3 characters past the start of jpg" or PNG". The length
				// tagfirst3 - tagfirst2 - 6 ends the path right after the three-letter extension.
				// The match is case-sensitive, so only lowercase jpg and uppercase PNG are found;
				// otherwise the path stays empty.
				tagfirst = DDcontent[i].ToString().IndexOf("<div class=\"bbsimagespace\">");
				if(tagfirst != -1)
				{
					tagfirst2 = DDcontent[i].ToString().IndexOf("<a href=\"");
					tagfirst3 = DDcontent[i].ToString().IndexOf("jpg\"");
					if(tagfirst3 == -1)
					{
						tagfirst3 = DDcontent[i].ToString().IndexOf("PNG\"");
					}
					if((tagfirst2 != -1)&&(tagfirst3 != -1))
					{
						npicture[i] = DDcontent[i].ToString().Substring(tagfirst2+9,tagfirst3-tagfirst2-6);
					}
					else
					{
						npicture[i] = "";
					}
					//dd探索
					tagfirst = DDcontent[i].ToString().IndexOf("<dd>",tagend);
					tagend = DDcontent[i].ToString().IndexOf("<div class=\"bbsimagespace\">");
					if((tagfirst != -1)&&(tagend != -1))
					{
						ncontent.Add(DDcontent[i].ToString().Substring(tagfirst+4,tagend-tagfirst-4));
					}
				}
				else
				{
					//dd探索
					tagfirst = DDcontent[i].ToString().IndexOf("<dd>");
					// Without an image div, the body is everything after the opening <dd>.
					ncontent.Add(DDcontent[i].ToString().Substring(tagfirst+4));
					npicture[i] = "";
				}
			}
			for(int i=0;i<npicture.Count;i++)
			{
				if(npicture[i].ToString() != "")
				{
					// Stored image paths are relative to the board host, so they get the host
					// prefix. Empty entries stay empty so the renderer can test for them.
					npicture[i] = "http://bbs.mmo-station.com" + npicture[i];
				}
			}

			for (int i=0; i<ncontent.Count; i++)
			{
				// Retargeting _top links to _blank makes clicks on them raise ResBox's NewWindow
				// event, which ResBox_NewWindow handles in place of the browser.
				int tgcount = CountChar(ncontent[i].ToString(),"_top");
				//target属性置換
				for (int j=0; j<tgcount; j++)
				{
					ncontent[i] = ncontent[i].ToString().Replace("_top","_blank");
				}
			}
			
			//フォーム解析
			int formfound = HTMLRSource.IndexOf("<!-- フォーム -->");
			if(formfound != -1)
			{
				HTMLRForm = "1";
			}
			else
			{
				HTMLRForm = "0";
			}
			for (int i=0; i<ncontent.Count; i++)
			{
				// Bodies are lowercased for the test only. A body with any <script tag, or any tag
				// holding an attribute that starts with on plus letters and =, is replaced whole
				// by a fixed notice. For example, <img src=x onerror=f()> matches because onerror=
				// follows a space inside the tag.
				string lcontent = ncontent[i].ToString().ToLower();
				int scriptfound = lcontent.IndexOf("<script");
				if(scriptfound != -1 || Regex.IsMatch(lcontent, "<[^>]*[\\s/\"']on[a-z]+\\s*="))
				{
					ncontent[i] = "強制あぼーん<br>問題のあるレスです。";
				}
			}
		}

		//レスHTML作成
		public string ThreadHTMLCreate(ArrayList nnumber,ArrayList nname,ArrayList ntime,ArrayList nid,ArrayList ncontent,ArrayList npicture,string nform)
		{
			// Renders the post lists into one HTML page for the embedded browser. NG marking runs
			// first unless AbornOption is 2, and it reads the HTMLR fields, so callers pass those
			// same fields as arguments. Each post then has its >>n references turned into in-page
			// links and is emitted or skipped according to AbornOption, with an optional thumbnail
			// and separator. The posting form or a closed notice comes last.
			if(AbornOption != 2)
			{
				NGCheck(HTMLRname,HTMLRID,HTMLRcontent);
			}
			// The page opens with a jump link to #form1, the name given to the posting form
			// further down, and declares EUC-JP to match that form's accept-charset.
			string whtml = "<html xmlns=\"http://www.w3.org/1999/xhtml\" lang=\"ja\" xml:lang=\"ja\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=euc-jp\"></head><body bgcolor=\"WhiteSmoke\"><A href=\"#form1\">書き込むまで飛ぶ</a><br><br><style type=\"text/css\">p {font-weight: 1660px;}p,example1 { font-family:\"MS PGothic\"; }</style>";
			//参照レスのA:href変換
			HTMLRancaa.Clear();
			// Candidate reference numbers run from 0 to one less than the number of the post at
			// the last body index, and that entry must parse as an integer. With a last post
			// numbered 50, the numbers 0 to 49 are tried.
			for (int i=0; i<int.Parse(nnumber[ncontent.Count-1].ToString()); i++)
			{
				HTMLRancaa.Add(i);
			}
			for (int i=0; i<ncontent.Count; i++)
			{
				HTMLRancax.Clear();
				HTMLRancay.Clear();
				HTMLRanca.Clear();
				for (int j=0; j<HTMLRancaa.Count; j++)
				{
					string jj = HTMLRancaa[j].ToString();
					int firstsearch;
					int findstart = 0;
					while (true)
					{
						// Every occurrence of >>jj is recorded with its start and the offset just
						// past jj, but only when the next character is not a digit. In >>12,
						// candidate 1 is rejected (the next character is 2) and 12 is accepted. A
						// reference at the very end of the body has no next character and is
						// accepted.
						firstsearch = ncontent[i].ToString().IndexOf(">>"+jj, findstart);
						if (firstsearch > -1)
						{
							findstart = ncontent[i].ToString().IndexOf(jj, firstsearch);
							int length = ncontent[i].ToString().Length;
							if (length > (findstart + jj.Length))
							{
								if (!((char.IsNumber(ncontent[i].ToString(), findstart + jj.Length))))
								{
									HTMLRancax.Add(firstsearch);
									HTMLRancay.Add(findstart + jj.Length);
									HTMLRanca.Add(jj);
								}
							}
							else
							{
								HTMLRancax.Add(firstsearch);
								HTMLRancay.Add(findstart + jj.Length);
								HTMLRanca.Add(jj);
							}
						}
						else
						{
							break;
						}
					}
				}
				// Starts and ends are sorted separately and used from the largest down, so each
				// replacement lies behind all earlier ones and their offsets stay valid. For ">>12
				// hi", the values are x=0 and y=4, so cbef is empty, caft is " hi" and anca is 12,
				// giving <A href="#12">>>12</a> hi.
				HTMLRancax.Sort();
				HTMLRancay.Sort();
				for (int j=0; j<HTMLRancax.Count; j++)
				{
					string cbef = ncontent[i].ToString().Substring(0,int.Parse(HTMLRancax[HTMLRancax.Count-j-1].ToString()));
					string caft = ncontent[i].ToString().Substring(int.Parse(HTMLRancay[HTMLRancay.Count-j-1].ToString()));
					string anca = ncontent[i].ToString().Substring(cbef.Length+2,ncontent[i].ToString().Length-cbef.Length-caft.Length-2);
					ncontent[i] = cbef + "<A href=\"#" + anca + "\">>>" + anca + "</a>" + caft;
				}
				
				whtml += "<body><dl>";
				// AbornOption 0 leaves posts flagged in Abornif out entirely. Option 1 emits every
				// post, with flagged ones showing the red reason NGCheck wrote into the body.
				// Option 2 emits every post without NG marking. Each header wraps the ID in <a
				// name=number>, which is the target of the >>n links.
				if (AbornOption == 0)
				{
					if (int.Parse(Abornif[i].ToString())==0)
					{
						// With pictures on and a path present, a 100 by 100 thumbnail that opens
						// the full image in a new window follows the post.
						if (PictureOption == 1)
						{
							if(npicture[i].ToString() != "")
							{
								whtml += "<p class=\"example1\"><dt><font color=\"blue\">" + nnumber[i] + "</font> <font color=\"green\">名前 <b>" +  nname[i] + "</b></font> <font color=\"Black\">" + ntime[i] + "</font><a name=\"" +  nnumber[i] + "\"><font color=\"blue\">" + nid[i] + "</font><br></a></dt><dd><font color=\"Black\">" + ncontent[i] + "<br></font></dd></p><a href=\"" + npicture[i] + "\" target=\"_blank\"><img src=\"" + npicture[i] + "\" width=\"100\" height=\"100\"></a><br><br>"; 
							}
							else
							{
								whtml += "<p class=\"example1\"><dt><font color=\"blue\">" + nnumber[i] + "</font> <font color=\"green\">名前 <b>" +  nname[i] + "</b></font> <font color=\"Black\">" + ntime[i] + "</font><a name=\"" +  nnumber[i] + "\"><font color=\"blue\">" + nid[i] + "</font><br></a></dt><dd><font color=\"Black\">" + ncontent[i] + "<br><br></font></dd></p>";
							}
						}
						else
						{
							whtml += "<p class=\"example1\"><dt><font color=\"blue\">" + nnumber[i] + "</font> <font color=\"green\">名前 <b>" +  nname[i] + "</b></font> <font color=\"Black\">" + ntime[i] + "</font><a name=\"" +  nnumber[i] + "\"><font color=\"blue\">" + nid[i] + "</font><br></a></dt><dd><font color=\"Black\">" + ncontent[i] + "<br><br></font></dd></p>";
						}
					}
				}
				if (AbornOption == 1)
				{
					if (PictureOption == 1)
					{
						if(npicture[i].ToString() != "")
						{
							whtml += "<p class=\"example1\"><dt><font color=\"blue\">" + nnumber[i] + "</font> <font color=\"green\">名前 <b>" +  nname[i] + "</b></font> <font color=\"Black\">" + ntime[i] + "</font><a name=\"" +  nnumber[i] + "\"><font color=\"blue\">" + nid[i] + "</font><br></a></dt><dd><font color=\"Black\">" + ncontent[i] + "<br></font></dd></p><a href=\"" + npicture[i] + "\" target=\"_blank\"><img src=\"" + npicture[i] + "\" width=\"100\" height=\"100\"></a><br><br>"; 
						}
						else
						{
							whtml += "<p class=\"example1\"><dt><font color=\"blue\">" + nnumber[i] + "</font> <font color=\"green\">名前 <b>" +  nname[i] + "</b></font> <font color=\"Black\">" + ntime[i] + "</font><a name=\"" +  nnumber[i] + "\"><font color=\"blue\">" + nid[i] + "</font><br></a></dt><dd><font color=\"Black\">" + ncontent[i] + "<br><br></font></dd></p>";
						}
					}
					else
					{
						whtml += "<p class=\"example1\"><dt><font color=\"blue\">" + nnumber[i] + "</font> <font color=\"green\">名前 <b>" +  nname[i] + "</b></font> <font color=\"Black\">" + ntime[i] + "</font><a name=\"" +  nnumber[i] + "\"><font color=\"blue\">" + nid[i] + "</font><br></a></dt><dd><font color=\"Black\">" + ncontent[i] + "<br><br></font></dd></p>";
					}
				}
				if (AbornOption == 2)
				{
					if (PictureOption == 1)
					{
						if(npicture[i].ToString() != "")
						{
							whtml += "<p class=\"example1\"><dt><font color=\"blue\">" + nnumber[i] + "</font> <font color=\"green\">名前 <b>" +  nname[i] + "</b></font> <font color=\"Black\">" + ntime[i] + "</font><a name=\"" +  nnumber[i] + "\"><font color=\"blue\">" + nid[i] + "</font><br></a></dt><dd><font color=\"Black\">" + ncontent[i] + "<br></font></dd></p><a href=\"" + npicture[i] + "\" target=\"_blank\"><img src=\"" + npicture[i] + "\" width=\"100\" height=\"100\"></a><br><br>"; 
						}
						else
						{
							whtml += "<p class=\"example1\"><dt><font color=\"blue\">" + nnumber[i] + "</font> <font color=\"green\">名前 <b>" +  nname[i] + "</b></font> <font color=\"Black\">" + ntime[i] + "</font><a name=\"" +  nnumber[i] + "\"><font color=\"blue\">" + nid[i] + "</font><br></a></dt><dd><font color=\"Black\">" + ncontent[i] + "<br><br></font></dd></p>";
						}
					}
					else
					{
						whtml += "<p class=\"example1\"><dt><font color=\"blue\">" + nnumber[i] + "</font> <font color=\"green\">名前 <b>" +  nname[i] + "</b></font> <font color=\"Black\">" + ntime[i] + "</font><a name=\"" +  nnumber[i] + "\"><font color=\"blue\">" + nid[i] + "</font><br></a></dt><dd><font color=\"Black\">" + ncontent[i] + "<br></font></dd></p>";
					}
				}
				whtml += "</dl><br>";
				if (ResLineOption == 1)
				{
					whtml += "<font color=\"black\">-----------------------------------------------------------------------------------------------------------<br><br></font>";
				}
			}
			//フォーム作成
			if(int.Parse(HTMLRForm) == 1)
			{
				// The posting form submits to the board's CGI as multipart data with the current
				// BBSnumber and Threadnumber as hidden fields, so both must already describe the
				// open thread. Its script fills the name field from a name cookie when one exists.
				whtml += "<font color=\"black\"><br>--------------------------------------------------------------------------------------------------------------------------------<br></font>";
				string form = "<form action=\"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi\" name=\"form1\" method=\"post\" enctype=\"multipart/form-data\" accept-charset=\"EUC-JP\">";
				form += "<input type=\"hidden\" name=\"forum\" value=\""+this.BBSnumber+"\">";
				form += "<input type=\"hidden\" name=\"view\" value=\""+this.Threadnumber+"\">";
				form += "<input type=\"hidden\" name=\"cm\" value=\"\">";
				form += "<table class=\"resform\" cellspacing=\"0\" summary=\"入力フォーム\">";
				form += "<tbody>";
				form += "<tr><font color=\"black\">入力フォーム</font></tr>";
				form += "<tr>";
				form += "<td class=\"cap\">お名前:</td>";
				form += "<td><input name=\"name\" type=\"text\" class=\"resform_name\" value=\"空白さん\" maxlength=\"20\"></td>";
				form += "</tr>";
				form += "<tr>";
				form += "<td class=\"cap\"><span class=\"collar_r\">*</span>コメント:</td>";
				form += "<td><textarea name=\"content\" cols=\"80\" rows=\"20\" class=\"resform_comment\"></textarea></td>";
				form += "</tr>";
				form += "<tr>";
				form += "<td class=\"cap\">画像ファイル:</td>";
				form += "<td><input name=\"file1\" type=\"file\" class=\"resform_name\" value=\"\"></td>";
				form += "</tr>";
				form += "<tr>";
				form += "<td colspan=\"2\">";
				form += "<div align=\"right\">";
				form += "<input type=\"image\" src=\"http://bbs.mmo-station.com/bbs/bbstalk/common/img/button/submit.gif\" value=\"送信\" target=\"_blank\" onclick=\"document.charset='euc-jp';\">";
				form += "</div>";
				form += "</td>";
				form += "</tr>";
				form += "</tbody>";
				form += "</table>";
				form += "</form><script type=\"text/javascript\"><!--document.form1.name.value = getCookie(\"name\");function getCookie(key){    tmp = document.cookie+\";\";    tmp1 = tmp.indexOf(key,0);    if(tmp1 != -1){        tmp = tmp.substring(tmp1,tmp.length);        start = tmp.indexOf(\"=\",0);        end = tmp.indexOf(\";\",start);        return(unescape(tmp.substring(start+1,end)));    }    return(\"\");}// --></script>";

				// The side-panel markup and its scripts are appended as fixed text; nothing else
				// in this class reads them.
				form += "<div class=\"resformsidead2\" style=\"float:right\"><div style=\"magin-bottom:5px\"><script type=\"text/javascript\"><!--//<![CDATA[   document.MAX_ct0 ='INSERT_CLICKURL_HERE';if (location.protocol=='https:') {} else {   var m3_u = '';   var m3_r = Math.floor(Math.random()*99999999999);   if (!document.MAX_used) document.MAX_used = ',';   document.write (\"<scr\"+\"ipt type='text/javascript' src='\"+m3_u);   document.write (\"?zoneid=5148\");   document.write ('&amp;snr=1&amp;cb=' + m3_r);   if (document.MAX_used != ',') document.write (\"&amp;exclude=\" + document.MAX_used);   document.write (document.charset ? '&amp;charset='+document.charset : (document.characterSet ? '&amp;charset='+document.characterSet : ''));   document.write (\"&amp;loc=\" + escape(window.location));   if (document.referrer) document.write (\"&amp;referer=\" + escape(document.referrer));   if (document.context) document.write (\"&context=\" + escape(document.context));   if ((typeof(document.MAX_ct0) != 'undefined') && (document.MAX_ct0.substring(0,4) == 'http')) {       document.write (\"&amp;ct0=\" + escape(document.MAX_ct0));   }   if (document.mmm_fo) document.write (\"&amp;mmm_fo=1\");   document.write (\"'><\\/scr\"+\"ipt>\");}//]]>--></script><script type=\"text/javascript\" src=\"\"></script><noscript>&lt;a href=''target='_blank'&gt;&lt;img src='' border='0' alt='' /&gt;&lt;/a&gt;</noscript></div><script type=\"text/javascript\"> var crtg_nid=\"YOUR_NETWORK_ID\";var crtg_cookiename=\"smn_ctorta\"; function crtg_getCookie(c_name){var i,x,y,ARRcookies=document.cookie.split(\";\");for(i=0;i<ARRcookies.length;i++{x=ARRcookies[i].substr(0,ARRcookies[i].indexOf(\"=\"));y=ARRcookies[i].substr(ARRcookies[i].indexOf(\"=\")+1);x=x.replace(/^\\s+|\\s+$/g,\"\");if(x==c_name){return unescape(y);}}return'';}var crtg_content=crtg_getCookie(crtg_cookiename);varcrtg_rnd=Math.floor(Math.random()*99999999999);var crtg_url='http://rtax.criteo.com/delivery/rta/rta.js?netid='+escape(crtg_nid);crtg_url+='&cookieName='+escape(crtg_cookiename);crtg_url+='&rnd='+crtg_rnd;crtg_url+='&varName=crtg_content';varcrtg_script=document.createElement('script');crtg_script.type='text/javascript';crtg_script.src=crtg_url;crtg_script.async=true;if(document.getElementsByTagName(\"head\").length>0)document.getElementsByTagName(\"head\")[0].appendChild(crtg_script);elseif(document.getElementsByTagName(\"body\").length>0)document.getElementsByTagName(\"body\")[0].appendChild(crtg_script); </script><script type=\"text/javascript\">  var ord = window.ord || Math.floor(Math.random() * 1e16);  document.write('<script type=\"text/javascript\" src=\"');    document.write(\"smn_ctorta=\" + crtg_content.replace(/;/g,\",\") + \"end;\");  document.write('' + ord + '?\"><\\/script>');</script><script type=\"text/javascript\" src=\"\"></script></div>";

				// A second form posts a thread end key together with the forum and thread numbers.
				// The closing body and html tags are written only in this branch.
				string formdel = form + "<div class=\"footdel\" title=\"記事作成時の終了キーを入力された記事は書き込みができなくなります。\"><form action=\"http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi\" method=\"POST\"><input type=\"hidden\" name=\"forum\" value=\"" + this.BBSnumber + "\"><input type=\"hidden\" name=\"thstop\" value=\"" + this.Threadnumber + "\"><font color=\"black\">記事終了キー:</font><input type=\"password\" name=\"pass\" class=\"resform_name\"><input type=\"submit\" value=\"決定\" onclick=\"document.charset='euc-jp';\"></form></div>";
				formdel += "<script type=\"text/javascript\">_uacct = \"UA-XXXXXXX-X\";urchinTracker();</script>";
				whtml += formdel;
				whtml += "</body></html>";
			}
			else
			{
				// Without the form marker, only a notice follows the posts.
				whtml += "<br><font color=\"Red\">このスレッドは終了しています。</font>";
			}
			
			return whtml;
		}

		/// <summary>
		/// Counts occurrences of c in s, moving one character past each match, so overlapping
		/// matches count: aaa with aa gives 2. The parsers use this count as the number of
		/// fragments to cut.
		/// </summary>
		public int CountChar(string s , string c)
		{
			int count = 0;
			int location  = 0;
			while(true)
			{
				location = s.IndexOf(c,location);
				if(location == -1){break;}
				location++;
				count++;
			}
			return count;
		}
		/// <summary>
		/// Ignores clicks on empty space and on separator rows, whose URL is empty. For a board row
		/// it resets paging to page 0, loads and parses the first list page, and records the index
		/// and forum number used by the new-thread button and the posting form, then moves focus to
		/// the thread list.
		/// </summary>
		private void BBSList_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(BBSList.SelectedItem != null)
			{
				if(BBSURL[BBSList.SelectedIndex] != "")
				{
					this.BBSindex = BBSList.SelectedIndex;
					AccessBBSURLdef = BBSURL[BBSindex];
					this.BBSnumber = BBSnumberlist[BBSindex];
					this.BBSpage=0;
					this.SListPage.Text = "ページ:" + this.BBSpage;
					AccessBBSURL = AccessBBSURLdef;
					HTMLSource = HTMLDL(AccessBBSURL);
					ThreadListDataCreate(HTMLSource,HTMLStime,HTMLStitle,HTMLSname,HTMLSRecount,HTMLSBrowse,HTMLSURL);
					ThreadListUpd();
					BBSNamelabel.Text = "BBS:" + BBSName[BBSindex];
					BBSList.ClearSelected();
					SList.Select();
				}
			}
		}

		/// <summary>
		/// Fires on every selection change, including deselection, and the Count check skips the
		/// moment when no row is selected. The thread number is the text after the last = of the
		/// thread URL, so ...=42 gives 42; anything non-numeric there makes int.Parse throw.
		/// </summary>
		private void SList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int selected = 0;
			int firstend = 0;
			if(SList.SelectedItems.Count>0)
			{
				selected =  SList.SelectedItems[0].Index;
				AccessURLdef = HTMLSURL[selected].ToString();
				AccessURL = AccessURLdef;
				firstend = AccessURLdef.LastIndexOf("=");
				this.Threadnumber = int.Parse(AccessURLdef.Substring(firstend+1));
				surename = HTMLStitle[selected].ToString();
				ResBoxThreadName.Text = "スレッド名:" + surename;
				// Download, parse and render must run in this order, because each step reads the
				// lists the previous one filled.
				string HTMLRSource = HTMLDL(HTMLSURL[selected].ToString());
				ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				this.ResBox.DocumentText = whtml;				
				ResBox.Select();
			}
		}

		/// <summary>
		/// Reloads the thread from its base address, dropping any vline suffix held in AccessURL.
		/// </summary>
		private void ResUpdate_Click(object sender, System.EventArgs e)
		{
			if(AccessURLdef != null)
			{
				AccessURL = AccessURLdef;
				string HTMLRSource = HTMLDL(AccessURL);
				ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				this.ResBox.DocumentText = whtml;
			}
		}

		/// <summary>
		/// Loads the base address, the same request the update button makes.
		/// </summary>
		private void ResNew30_Click(object sender, System.EventArgs e)
		{
			if(AccessURLdef != null)
			{
				AccessURL = AccessURLdef;
				string HTMLRSource = HTMLDL(AccessURL);
				ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				this.ResBox.DocumentText = whtml;
			}
		}

		/// <summary>
		/// Appends vline=100 to the base address and keeps it in AccessURL, so later return and
		/// option reloads stay on this view.
		/// </summary>
		private void ResNew100_Click(object sender, System.EventArgs e)
		{
			if(AccessURLdef != null)
			{    
				AccessURL = AccessURLdef + "&vline=100";
				string HTMLRSource = HTMLDL(AccessURL);
				ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				this.ResBox.DocumentText = whtml;
			}
		}

		/// <summary>
		/// Uses vline=9999 in the same way as the 100 button; the suffixed address is kept in
		/// AccessURL.
		/// </summary>
		private void ResAll_Click(object sender, System.EventArgs e)
		{
			if(AccessURLdef != null)
			{    
				AccessURL = AccessURLdef + "&vline=9999";
				string HTMLRSource = HTMLDL(AccessURL);
				ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				this.ResBox.DocumentText = whtml;
			}
		}

		/// <summary>
		/// Opens a Form2 window, stores the last loaded address in its nowurl and navigates its
		/// browser to that address.
		/// </summary>
		private void ResToWindow_Click(object sender, System.EventArgs e)
		{
			if(AccessURLdef != null)
			{
				Form2 form2 = new Form2();
				form2.Show(this);
				form2.nowurl = AccessURL;
				form2.webBrowser1.Navigate(AccessURL);
			}
		}

		/// <summary>
		/// Re-renders the last loaded address, keeping any vline suffix.
		/// </summary>
		private void ResReturn_Click(object sender, System.EventArgs e)
		{
			if(AccessURLdef != null)
			{
				string HTMLRSource = HTMLDL(AccessURL);
				ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				this.ResBox.DocumentText = whtml;
			}
		}

		/// <summary>
		/// Opens a fixed external page in a new Form2 window.
		/// </summary>
		private void buttonmmostation_Click(object sender, System.EventArgs e)
		{
			Form2 form2 = new Form2();
			form2.Show(this);
			form2.webBrowser1.Navigate("http://ch.mmo-station.com/mmo/ChocottoLand/");
		}

		/// <summary>
		/// Opens a fixed external page in a new Form2 window.
		/// </summary>
		private void buttonchocosimu_Click(object sender, System.EventArgs e)
		{
			Form2 form2 = new Form2();
			form2.Show(this);
			form2.webBrowser1.Navigate("http://simulator.example/");
		}

		/// <summary>
		/// Reloads the list page currently shown, keeping its page parameter.
		/// </summary>
		private void SListUpdate_Click(object sender, System.EventArgs e)
		{
			if (AccessBBSURL != null)
			{
				HTMLSource = HTMLDL(AccessBBSURL);
				ThreadListDataCreate(HTMLSource,HTMLStime,HTMLStitle,HTMLSname,HTMLSRecount,HTMLSBrowse,HTMLSURL);
				ThreadListUpd();
			}
		}

		/// <summary>
		/// Returns to the bare board URL and page 0.
		/// </summary>
		private void SListTo0_Click(object sender, System.EventArgs e)
		{
			if(AccessBBSURLdef != null)
			{
				this.BBSpage=0;
				AccessBBSURL = AccessBBSURLdef;
				HTMLSource = HTMLDL(AccessBBSURL);
				ThreadListDataCreate(HTMLSource,HTMLStime,HTMLStitle,HTMLSname,HTMLSRecount,HTMLSBrowse,HTMLSURL);
				ThreadListUpd();
				this.SListPage.Text = "ページ:0";
			}
		}

		/// <summary>
		/// Adds one to the page and appends it as a page parameter; no upper bound is checked here.
		/// </summary>
		private void SListToRight_Click(object sender, System.EventArgs e)
		{
			if(AccessBBSURLdef != null)
			{  
				BBSpage++;
				AccessBBSURL = AccessBBSURLdef + "&page=" + BBSpage;
				HTMLSource = HTMLDL(AccessBBSURL);
				ThreadListDataCreate(HTMLSource,HTMLStime,HTMLStitle,HTMLSname,HTMLSRecount,HTMLSBrowse,HTMLSURL);
				ThreadListUpd();
				this.SListPage.Text = "ページ:" + BBSpage;
			}
		}

		/// <summary>
		/// Subtracts one from the page. A result of 0 or below resets to page 0 with the bare board
		/// URL, so a click from page 1 or page 0 loads the first page, while a click from page 3
		/// loads page=2.
		/// </summary>
		private void SListToLeft_Click(object sender, System.EventArgs e)
		{
			if(AccessBBSURLdef != null)
			{
				BBSpage--;
				if(BBSpage>0)
				{
					AccessBBSURL = AccessBBSURLdef + "&page=" + BBSpage;
					HTMLSource = HTMLDL(AccessBBSURL);
					ThreadListDataCreate(HTMLSource,HTMLStime,HTMLStitle,HTMLSname,HTMLSRecount,HTMLSBrowse,HTMLSURL);
					ThreadListUpd();
					this.SListPage.Text = "ページ:" + BBSpage;
				}
				else
				{
					this.BBSpage=0;
					AccessBBSURL = AccessBBSURLdef;
					HTMLSource = HTMLDL(AccessBBSURL);
					ThreadListDataCreate(HTMLSource,HTMLStime,HTMLStitle,HTMLSname,HTMLSRecount,HTMLSBrowse,HTMLSURL);
					ThreadListUpd();
					this.SListPage.Text = "ページ:" + BBSpage;
				}
			}
		}

		/// <summary>
		/// Toggles between 0 and 1 and leaves 2 alone. session keeps the second test from seeing
		/// the value the first one just set; without it, 0 would become 1 and then at once 0 again.
		/// When a thread is open it is reloaded and re-rendered, so the new mode shows.
		/// </summary>
		private void ResAbornOption_Click(object sender, System.EventArgs e)
		{
			if(AbornOption != 2)
			{
				int session = 0;
				if (session == 0)
				{
					if (AbornOption == 0)
					{
						AbornOption = 1;
						ResAbornOptionlabel.Text = "- ON";
						session = 1;
						if(AccessURLdef != null)
						{
							string HTMLRSource = HTMLDL(AccessURL);
							ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
							string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
							this.ResBox.DocumentText = whtml;
						}
					}
				}
				if (session == 0)
				{
					if (AbornOption == 1)
					{
						AbornOption = 0;
						ResAbornOptionlabel.Text = "- OFF";
						session = 1;
						if(AccessURLdef != null)
						{
							string HTMLRSource = HTMLDL(AccessURL);
							ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
							string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
							this.ResBox.DocumentText = whtml;
						}
					}
				}
			}
		}

		/// <summary>
		/// Shows a Form3 window owned by this form. NG file changes reach the view at the next
		/// render, because NGCheck rereads the file each time.
		/// </summary>
		private void NGOption_Click(object sender, System.EventArgs e)
		{
			Form3 form3 = new Form3();
			form3.Show(this);
		}
		
		/// <summary>
		/// Rereads the option and NG files and refreshes both labels and the favorites combo. The
		/// open thread is not re-rendered, so new display options show at the next load.
		/// </summary>
		private void OptionReload_Click(object sender, System.EventArgs e)
		{
			OptionLoad("設定/Option.txt");
			NGLoad("設定/NG.txt");
			if (AbornOption == 0)
			{
				ResAbornOptionlabel.Text = "- OFF";
			}
			if (AbornOption == 1)
			{
				ResAbornOptionlabel.Text = "- ON";
			}
			if (AbornOption == 2)
			{
				ResAbornOptionlabel.Text = "あぼーん機能は設定により無効です。";
			}
			if (PictureOption == 0)
			{
				ResPictureOptionlabel.Text = "- OFF";
			}
			if (PictureOption == 1)
			{
				ResPictureOptionlabel.Text = "- ON";
			}
			FavoritesLoad("設定/お気に入り.txt");
			RFavoritesList.SelectedIndex = -1;


		}

		private void RFavoritesAdd_Click(object sender, System.EventArgs e)
		{
			if(AccessURLdef != null)
			{
				FavoritesLoad("設定/お気に入り.txt");
				String codename = "";
				RFavoritesx.Add("@" + surename + "@" + AccessURLdef);
				for (int i=0; i<RFavoritesx.Count; i++)
				{
					codename = codename + RFavoritesx[i].ToString() + "\r\n";
				}
				StreamWriter write = new StreamWriter("設定/お気に入り.txt", false, Encoding.GetEncoding("shift_jis"));
				write.Write(codename);
				write.Close();
				FavoritesLoad("設定/お気に入り.txt");
				RFavoritesList.SelectedIndex = -1;
			}
		}

		/// <summary>
		/// Returns at once for -1, which the code itself sets after each reload. Both numbers come
		/// from the saved URL: the thread number after the last =, and the forum number between the
		/// first = and the first &amp;. So a=105&amp;b=42 gives forum 105 and thread 42, while a
		/// URL without &amp; yields a negative length and Substring throws.
		/// </summary>
		private void RFavoritesList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int selected = RFavoritesList.SelectedIndex;
			if(selected == -1) return;
			AccessURLdef = RFavoritesURL[selected].ToString();
			AccessURL = AccessURLdef;
			int URLActNoF = AccessURLdef.LastIndexOf("=");
			int URLBBSNoF = AccessURLdef.IndexOf("=");
			this.Threadnumber = int.Parse(AccessURLdef.Substring(URLActNoF+1));
			this.BBSnumber = int.Parse(AccessURLdef.Substring(URLBBSNoF+1,AccessURLdef.IndexOf("&")-URLBBSNoF-1));
			surename = RFavoritesName[selected].ToString();
			ResBoxThreadName.Text = "スレッド名:" + surename;
			string HTMLRSource = HTMLDL(AccessURL);
			ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
			string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
			this.ResBox.DocumentText = whtml;

		}

		/// <summary>
		/// Opens a fixed external page in a new Form2 window.
		/// </summary>
		private void GoToWiki_Click(object sender, System.EventArgs e)
		{
			Form2 form2 = new Form2();
			form2.Show(this);
			form2.webBrowser1.Navigate("http://wiki.example/");
		}

		/// <summary>
		/// Same one-toggle-per-click scheme as the filter button, but with no locked value; a value
		/// other than 0 or 1 stays unchanged.
		/// </summary>
		private void ResPictureOption_Click(object sender, System.EventArgs e)
		{
			int session = 0;
			if (session == 0)
			{
				if (PictureOption == 0)
				{
					PictureOption = 1;
					ResPictureOptionlabel.Text = "- ON";
					session = 1;
					if(AccessURLdef != null)
					{
						string HTMLRSource = HTMLDL(AccessURL);
						ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
						string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
						this.ResBox.DocumentText = whtml;
					}
				}
			}
			if (session == 0)
			{
				if (PictureOption == 1)
				{
					PictureOption = 0;
					ResPictureOptionlabel.Text = "- OFF";
					session = 1;
					if(AccessURLdef != null)
					{
						string HTMLRSource = HTMLDL(AccessURL);
						ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
						string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
						this.ResBox.DocumentText = whtml;
					}
				}
			}

		}
		
		/// <summary>
		/// Handles every new-window request from a rendered page, using the browser's StatusText as
		/// the address. Board thread addresses are downloaded and rendered by this class into a
		/// Form2 window, which reuses the shared HTMLR lists, so those lists then describe the
		/// linked thread. Other non-empty addresses are navigated to in Form2, and an empty one
		/// opens nothing. e.Cancel is always set, so no separate browser window opens.
		/// </summary>
		private void ResBox_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
		{
			System.Windows.Forms.WebBrowser wkwb1 = (System.Windows.Forms.WebBrowser)sender;
			string statustext = wkwb1.StatusText;
			int bbsfound = statustext.IndexOf("ttp://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=");
			if (bbsfound != -1)
			{
				string HTMLRSource = HTMLDL(statustext);
				ThreadDataCreate(HTMLRSource,HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				string whtml = ThreadHTMLCreate(HTMLRnumber,HTMLRname,HTMLRtime,HTMLRID,HTMLRcontent,HTMLRpicture,HTMLRForm);
				Form2 form2 = new Form2();
				form2.Show(this);
				form2.nowurl = statustext;
				form2.webBrowser1.DocumentText = whtml;
			}
			else
			{
				if(statustext != "")
				{
					Form2 form2 = new Form2();
					form2.Show(this);
					form2.nowurl = statustext;
					form2.webBrowser1.Navigate(statustext);
				}
			}
			e.Cancel = true;
		}

		/// <summary>
		/// Opens the new-thread page of the board at BBSindex, which is 0 until a board has been
		/// clicked.
		/// </summary>
		private void NewThreadButton_Click(object sender, System.EventArgs e)
		{
			Form2 form2 = new Form2();
			form2.Show(this);
			form2.nowurl = BBSNewThread[BBSindex];
			form2.webBrowser1.Navigate(BBSNewThread[BBSindex]);
		}


		/// <summary>
		/// Standard designer disposal: components is released only on an explicit Dispose call, not
		/// from a finalizer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout. BBSList items are added in the same order as the BBS arrays, and
		/// every event handler in this class is wired up here, including those for the search and
		/// small-window buttons.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.BBSList = new System.Windows.Forms.ListBox();
			this.SNo = new System.Windows.Forms.ColumnHeader();
			this.Stime = new System.Windows.Forms.ColumnHeader();
			this.Stitle = new System.Windows.Forms.ColumnHeader();
			this.Sname = new System.Windows.Forms.ColumnHeader();
			this.SRecount = new System.Windows.Forms.ColumnHeader();
			this.SBrowse = new System.Windows.Forms.ColumnHeader();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.RFavoritesList = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.ThreadSearchButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.GoToWiki = new System.Windows.Forms.ToolStripButton();
			this.buttonmmostation = new System.Windows.Forms.Button();
			this.buttonchocosimu = new System.Windows.Forms.Button();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.ResBoxThreadName = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.ResUpdate = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ResNew30 = new System.Windows.Forms.ToolStripButton();
			this.ResNew100 = new System.Windows.Forms.ToolStripButton();
			this.ResAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.ResReturn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.ResToWindow = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip4 = new System.Windows.Forms.ToolStrip();
			this.BBSNamelabel = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.SListUpdate = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.SListTo0 = new System.Windows.Forms.ToolStripButton();
			this.SListToLeft = new System.Windows.Forms.ToolStripButton();
			this.SListToRight = new System.Windows.Forms.ToolStripButton();
			this.SListPage = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.NewThreadButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.ResBox = new System.Windows.Forms.WebBrowser();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.RFavoritesAdd = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.NGOption = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.ResAbornOption = new System.Windows.Forms.ToolStripButton();
			this.ResAbornOptionlabel = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.ResPictureOption = new System.Windows.Forms.ToolStripButton();
			this.ResPictureOptionlabel = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.OptionReload = new System.Windows.Forms.ToolStripButton();
			this.SList = new System.Windows.Forms.ListView();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.SmallWindowButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip1.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.toolStrip4.SuspendLayout();
			this.toolStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// BBSList
			// 
			this.BBSList.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.BBSList.FormattingEnabled = true;
			this.BBSList.ItemHeight = 15;
			this.BBSList.Items.AddRange(new object[] {
            "雑談BBS",
            "ノージャンルBBS",
            "---------------",
            "イベントBBS",
            "パーティ募集BBS",
            "---------------",
            "取引BBS",
            "質問BBS",
            "---------------",
            "議論BBS",
            "その他募集BBS",
            "---------------",
            "アバター取引BBS"});
			this.BBSList.Location = new System.Drawing.Point(12, 29);
			this.BBSList.Name = "BBSList";
			this.BBSList.Size = new System.Drawing.Size(116, 214);
			this.BBSList.TabIndex = 0;
			this.BBSList.TabStop = false;
			this.BBSList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BBSList_MouseClick);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.RFavoritesList,
            this.toolStripSeparator10,
            this.ThreadSearchButton,
            this.toolStripSeparator15,
            this.SmallWindowButton,
            this.toolStripSeparator18,
            this.GoToWiki,
            this.toolStripSeparator17});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1176, 26);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(73, 23);
			this.toolStripLabel1.Text = "お気に入り:";
			// 
			// RFavoritesList
			// 
			this.RFavoritesList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.RFavoritesList.Name = "RFavoritesList";
			this.RFavoritesList.Size = new System.Drawing.Size(200, 26);
			this.RFavoritesList.SelectedIndexChanged += new System.EventHandler(this.RFavoritesList_SelectedIndexChanged);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 26);
			// 
			// ThreadSearchButton
			// 
			this.ThreadSearchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ThreadSearchButton.Image = ((System.Drawing.Image)(resources.GetObject("ThreadSearchButton.Image")));
			this.ThreadSearchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ThreadSearchButton.Name = "ThreadSearchButton";
			this.ThreadSearchButton.Size = new System.Drawing.Size(84, 23);
			this.ThreadSearchButton.Text = "スレッド検索";
			this.ThreadSearchButton.Click += new System.EventHandler(this.ThreadSearchButton_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(6, 26);
			// 
			// GoToWiki
			// 
			this.GoToWiki.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.GoToWiki.Image = ((System.Drawing.Image)(resources.GetObject("GoToWiki.Image")));
			this.GoToWiki.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.GoToWiki.Name = "GoToWiki";
			this.GoToWiki.Size = new System.Drawing.Size(23, 23);
			this.GoToWiki.Text = "Wiki";
			this.GoToWiki.Click += new System.EventHandler(this.GoToWiki_Click);
			// 
			// buttonmmostation
			// 
			this.buttonmmostation.Location = new System.Drawing.Point(12, 249);
			this.buttonmmostation.Name = "buttonmmostation";
			this.buttonmmostation.Size = new System.Drawing.Size(116, 55);
			this.buttonmmostation.TabIndex = 15;
			this.buttonmmostation.TabStop = false;
			this.buttonmmostation.Text = "チョコットランドMMO-Station";
			this.buttonmmostation.UseVisualStyleBackColor = true;
			this.buttonmmostation.Click += new System.EventHandler(this.buttonmmostation_Click);
			// 
			// buttonchocosimu
			// 
			this.buttonchocosimu.Location = new System.Drawing.Point(12, 310);
			this.buttonchocosimu.Name = "buttonchocosimu";
			this.buttonchocosimu.Size = new System.Drawing.Size(116, 53);
			this.buttonchocosimu.TabIndex = 16;
			this.buttonchocosimu.TabStop = false;
			this.buttonchocosimu.Text = "チョコットランド\r\nシミュレータ";
			this.buttonchocosimu.UseVisualStyleBackColor = true;
			this.buttonchocosimu.Click += new System.EventHandler(this.buttonchocosimu_Click);
			// 
			// toolStrip3
			// 
			this.toolStrip3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.toolStrip3.AutoSize = false;
			this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ResBoxThreadName,
            this.toolStripSeparator7,
            this.ResUpdate,
            this.toolStripSeparator1,
            this.ResNew30,
            this.ResNew100,
            this.ResAll,
            this.toolStripSeparator2,
            this.ResReturn,
            this.toolStripSeparator5,
            this.ResToWindow,
            this.toolStripSeparator3});
			this.toolStrip3.Location = new System.Drawing.Point(137, 228);
			this.toolStrip3.Name = "toolStrip3";
			this.toolStrip3.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip3.Size = new System.Drawing.Size(1009, 25);
			this.toolStrip3.TabIndex = 18;
			this.toolStrip3.Text = "toolStrip3";
			// 
			// ResBoxThreadName
			// 
			this.ResBoxThreadName.Name = "ResBoxThreadName";
			this.ResBoxThreadName.Size = new System.Drawing.Size(61, 22);
			this.ResBoxThreadName.Text = "スレッド:";
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
			// 
			// ResUpdate
			// 
			this.ResUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ResUpdate.Image = ((System.Drawing.Image)(resources.GetObject("ResUpdate.Image")));
			this.ResUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ResUpdate.Name = "ResUpdate";
			this.ResUpdate.Size = new System.Drawing.Size(84, 22);
			this.ResUpdate.Text = "スレッド更新";
			this.ResUpdate.Click += new System.EventHandler(this.ResUpdate_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// ResNew30
			// 
			this.ResNew30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ResNew30.Image = ((System.Drawing.Image)(resources.GetObject("ResNew30.Image")));
			this.ResNew30.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ResNew30.Name = "ResNew30";
			this.ResNew30.Size = new System.Drawing.Size(50, 22);
			this.ResNew30.Text = "最新30";
			this.ResNew30.Click += new System.EventHandler(this.ResNew30_Click);
			// 
			// ResNew100
			// 
			this.ResNew100.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ResNew100.Image = ((System.Drawing.Image)(resources.GetObject("ResNew100.Image")));
			this.ResNew100.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ResNew100.Name = "ResNew100";
			this.ResNew100.Size = new System.Drawing.Size(57, 22);
			this.ResNew100.Text = "最新100";
			this.ResNew100.Click += new System.EventHandler(this.ResNew100_Click);
			// 
			// ResAll
			// 
			this.ResAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ResAll.Image = ((System.Drawing.Image)(resources.GetObject("ResAll.Image")));
			this.ResAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ResAll.Name = "ResAll";
			this.ResAll.Size = new System.Drawing.Size(60, 22);
			this.ResAll.Text = "全て表示";
			this.ResAll.Click += new System.EventHandler(this.ResAll_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// ResReturn
			// 
			this.ResReturn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ResReturn.Image = ((System.Drawing.Image)(resources.GetObject("ResReturn.Image")));
			this.ResReturn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ResReturn.Name = "ResReturn";
			this.ResReturn.Size = new System.Drawing.Size(96, 22);
			this.ResReturn.Text = "スレッドに戻る";
			this.ResReturn.ToolTipText = "スレッドに戻る";
			this.ResReturn.Click += new System.EventHandler(this.ResReturn_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// ResToWindow
			// 
			this.ResToWindow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ResToWindow.Image = ((System.Drawing.Image)(resources.GetObject("ResToWindow.Image")));
			this.ResToWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ResToWindow.Name = "ResToWindow";
			this.ResToWindow.Size = new System.Drawing.Size(72, 22);
			this.ResToWindow.Text = "小窓で開く";
			this.ResToWindow.Click += new System.EventHandler(this.ResToWindow_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStrip4
			// 
			this.toolStrip4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.toolStrip4.AutoSize = false;
			this.toolStrip4.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BBSNamelabel,
            this.toolStripSeparator11,
            this.SListUpdate,
            this.toolStripSeparator6,
            this.SListTo0,
            this.SListToLeft,
            this.SListToRight,
            this.SListPage,
            this.toolStripSeparator13,
            this.NewThreadButton,
            this.toolStripSeparator14});
			this.toolStrip4.Location = new System.Drawing.Point(137, 29);
			this.toolStrip4.Name = "toolStrip4";
			this.toolStrip4.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip4.Size = new System.Drawing.Size(1009, 25);
			this.toolStrip4.TabIndex = 19;
			this.toolStrip4.Text = "toolStrip4";
			// 
			// BBSNamelabel
			// 
			this.BBSNamelabel.Name = "BBSNamelabel";
			this.BBSNamelabel.Size = new System.Drawing.Size(37, 22);
			this.BBSNamelabel.Text = "BBS:";
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
			// 
			// SListUpdate
			// 
			this.SListUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SListUpdate.Image = ((System.Drawing.Image)(resources.GetObject("SListUpdate.Image")));
			this.SListUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SListUpdate.Name = "SListUpdate";
			this.SListUpdate.Size = new System.Drawing.Size(120, 22);
			this.SListUpdate.Text = "スレッドリスト更新";
			this.SListUpdate.Click += new System.EventHandler(this.SListUpdate_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// SListTo0
			// 
			this.SListTo0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SListTo0.Image = ((System.Drawing.Image)(resources.GetObject("SListTo0.Image")));
			this.SListTo0.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SListTo0.Name = "SListTo0";
			this.SListTo0.Size = new System.Drawing.Size(67, 22);
			this.SListTo0.Text = "ページ0へ";
			this.SListTo0.Click += new System.EventHandler(this.SListTo0_Click);
			// 
			// SListToLeft
			// 
			this.SListToLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SListToLeft.Image = ((System.Drawing.Image)(resources.GetObject("SListToLeft.Image")));
			this.SListToLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SListToLeft.Name = "SListToLeft";
			this.SListToLeft.Size = new System.Drawing.Size(24, 22);
			this.SListToLeft.Text = "←";
			this.SListToLeft.Click += new System.EventHandler(this.SListToLeft_Click);
			// 
			// SListToRight
			// 
			this.SListToRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SListToRight.Image = ((System.Drawing.Image)(resources.GetObject("SListToRight.Image")));
			this.SListToRight.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SListToRight.Name = "SListToRight";
			this.SListToRight.Size = new System.Drawing.Size(24, 22);
			this.SListToRight.Text = "→";
			this.SListToRight.Click += new System.EventHandler(this.SListToRight_Click);
			// 
			// SListPage
			// 
			this.SListPage.Name = "SListPage";
			this.SListPage.Size = new System.Drawing.Size(49, 22);
			this.SListPage.Text = "ページ:";
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
			// 
			// NewThreadButton
			// 
			this.NewThreadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.NewThreadButton.Image = ((System.Drawing.Image)(resources.GetObject("NewThreadButton.Image")));
			this.NewThreadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.NewThreadButton.Name = "NewThreadButton";
			this.NewThreadButton.Size = new System.Drawing.Size(108, 22);
			this.NewThreadButton.Text = "スレッド新規作成";
			this.NewThreadButton.Click += new System.EventHandler(this.NewThreadButton_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
			// 
			// ResBox
			// 
			this.ResBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ResBox.Location = new System.Drawing.Point(137, 256);
			this.ResBox.MinimumSize = new System.Drawing.Size(20, 20);
			this.ResBox.Name = "ResBox";
			this.ResBox.ScriptErrorsSuppressed = true;
			this.ResBox.Size = new System.Drawing.Size(1030, 461);
			this.ResBox.TabIndex = 3;
			this.ResBox.TabStop = false;
			this.ResBox.NewWindow += new System.ComponentModel.CancelEventHandler(this.ResBox_NewWindow);
			// 
			// toolStrip2
			// 
			this.toolStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.toolStrip2.AutoSize = false;
			this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RFavoritesAdd,
            this.toolStripSeparator8,
            this.NGOption,
            this.toolStripSeparator9,
            this.ResAbornOption,
            this.ResAbornOptionlabel,
            this.toolStripSeparator4,
            this.ResPictureOption,
            this.ResPictureOptionlabel,
            this.toolStripSeparator12,
            this.OptionReload,
            this.toolStripSeparator16});
			this.toolStrip2.Location = new System.Drawing.Point(137, 203);
			this.toolStrip2.Name = "toolStrip2";
			this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip2.Size = new System.Drawing.Size(1009, 25);
			this.toolStrip2.TabIndex = 17;
			this.toolStrip2.Text = "toolStrip2";
			// 
			// RFavoritesAdd
			// 
			this.RFavoritesAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.RFavoritesAdd.Image = ((System.Drawing.Image)(resources.GetObject("RFavoritesAdd.Image")));
			this.RFavoritesAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.RFavoritesAdd.Name = "RFavoritesAdd";
			this.RFavoritesAdd.Size = new System.Drawing.Size(108, 22);
			this.RFavoritesAdd.Text = "お気に入りに追加";
			this.RFavoritesAdd.Click += new System.EventHandler(this.RFavoritesAdd_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// NGOption
			// 
			this.NGOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.NGOption.Image = ((System.Drawing.Image)(resources.GetObject("NGOption.Image")));
			this.NGOption.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.NGOption.Name = "NGOption";
			this.NGOption.Size = new System.Drawing.Size(36, 22);
			this.NGOption.Text = "設定";
			this.NGOption.Click += new System.EventHandler(this.NGOption_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
			// 
			// ResAbornOption
			// 
			this.ResAbornOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ResAbornOption.Image = ((System.Drawing.Image)(resources.GetObject("ResAbornOption.Image")));
			this.ResAbornOption.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ResAbornOption.Name = "ResAbornOption";
			this.ResAbornOption.Size = new System.Drawing.Size(84, 22);
			this.ResAbornOption.Text = "あぼーん表示";
			this.ResAbornOption.Click += new System.EventHandler(this.ResAbornOption_Click);
			// 
			// ResAbornOptionlabel
			// 
			this.ResAbornOptionlabel.Name = "ResAbornOptionlabel";
			this.ResAbornOptionlabel.Size = new System.Drawing.Size(13, 22);
			this.ResAbornOptionlabel.Text = "-";
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// ResPictureOption
			// 
			this.ResPictureOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.ResPictureOption.Image = ((System.Drawing.Image)(resources.GetObject("ResPictureOption.Image")));
			this.ResPictureOption.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ResPictureOption.Name = "ResPictureOption";
			this.ResPictureOption.Size = new System.Drawing.Size(60, 22);
			this.ResPictureOption.Text = "画像表示";
			this.ResPictureOption.Click += new System.EventHandler(this.ResPictureOption_Click);
			// 
			// ResPictureOptionlabel
			// 
			this.ResPictureOptionlabel.Name = "ResPictureOptionlabel";
			this.ResPictureOptionlabel.Size = new System.Drawing.Size(13, 22);
			this.ResPictureOptionlabel.Text = "-";
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
			// 
			// OptionReload
			// 
			this.OptionReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.OptionReload.Image = ((System.Drawing.Image)(resources.GetObject("OptionReload.Image")));
			this.OptionReload.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.OptionReload.Name = "OptionReload";
			this.OptionReload.Size = new System.Drawing.Size(96, 22);
			this.OptionReload.Text = "設定再読み込み";
			this.OptionReload.Click += new System.EventHandler(this.OptionReload_Click);
			// 
			// SNo
			// 
			this.SNo.Text = "No.";
			this.SNo.Width = 40;
			// 
			// Stime
			// 
			this.Stime.Text = "投稿時間";
			this.Stime.Width = 110;
			// 
			// Stitle
			// 
			this.Stitle.Text = "スレッド名";
			this.Stitle.Width = 426;
			// 
			// Sname
			// 
			this.Sname.Text = "投稿者";
			this.Sname.Width = 140;
			// 
			// SRecount
			// 
			this.SRecount.Text = "返信数";
			// 
			// SBrowse
			// 
			this.SBrowse.Text = "参照数";
			// 
			// SList
			// 
			this.SList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SNo,
            this.Stime,
            this.Stitle,
            this.Sname,
            this.SRecount,
            this.SBrowse});
			this.SList.FullRowSelect = true;
			this.SList.Location = new System.Drawing.Point(137, 57);
			this.SList.MultiSelect = false;
			this.SList.Name = "SList";
			this.SList.Size = new System.Drawing.Size(1030, 143);
			this.SList.TabIndex = 2;
			this.SList.TabStop = false;
			this.SList.UseCompatibleStateImageBehavior = false;
			this.SList.View = System.Windows.Forms.View.Details;
			this.SList.SelectedIndexChanged += new System.EventHandler(this.SList_SelectedIndexChanged);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripSeparator17
			// 
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			this.toolStripSeparator17.Size = new System.Drawing.Size(6, 26);
			// 
			// SmallWindowButton
			// 
			this.SmallWindowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.SmallWindowButton.Image = ((System.Drawing.Image)(resources.GetObject("SmallWindowButton.Image")));
			this.SmallWindowButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SmallWindowButton.Name = "SmallWindowButton";
			this.SmallWindowButton.Size = new System.Drawing.Size(36, 23);
			this.SmallWindowButton.Text = "小窓";
			this.SmallWindowButton.Click += new System.EventHandler(this.SmallWindowButton_Click);
			// 
			// toolStripSeparator18
			// 
			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Size = new System.Drawing.Size(6, 26);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1176, 728);
			this.Controls.Add(this.toolStrip4);
			this.Controls.Add(this.toolStrip3);
			this.Controls.Add(this.toolStrip2);
			this.Controls.Add(this.buttonchocosimu);
			this.Controls.Add(this.buttonmmostation);
			this.Controls.Add(this.ResBox);
			this.Controls.Add(this.SList);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.BBSList);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "MMOBrother";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.toolStrip3.ResumeLayout(false);
			this.toolStrip3.PerformLayout();
			this.toolStrip4.ResumeLayout(false);
			this.toolStrip4.PerformLayout();
			this.toolStrip2.ResumeLayout(false);
			this.toolStrip2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Opens an empty Form2 window without navigating it.
		/// </summary>
		private void SmallWindowButton_Click(object sender, System.EventArgs e)
		{
			Form2 form2 = new Form2();
			form2.Show(this);
		}

		/// <summary>
		/// Shows a Form4 window owned by this form.
		/// </summary>
		private void ThreadSearchButton_Click(object sender, System.EventArgs e)
		{
			Form4 form4 = new Form4();
			form4.Show(this);
		}
	}
}
