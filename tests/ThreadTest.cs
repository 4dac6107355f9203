/*
 * Tests how Form1 parses and renders threads. ThreadDataCreate splits a thread page into the
 * parallel HTMLR* lists, and ThreadHTMLCreate turns them back into the view. The tests cover open
 * and closed threads, content filtering, anchors, the post-count buttons, the three NG modes, the
 * picture and line options, favourites and the small window.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace MMOBrother.Tests
{
	[TestFixture]
	public class ThreadTest : FormTest
	{
		[Test]
		public void SelectingAThreadParsesAndRendersItsPosts()
		{
			OpenThread(0, 0);
			Assert.AreEqual("スレッド名:初心者歓迎の雑談スレ", Field<ToolStripLabel>(form1, "ResBoxThreadName").Text);
			// The first thread has eight posts. The time keeps the leading "- " and trailing space
			// found between the name and ID spans.
			Assert.AreEqual(8, form1.HTMLRnumber.Count);
			Assert.AreEqual("ChocoFan", form1.HTMLRname[1]);
			Assert.AreEqual("- 2026/12/10 20:05 ", form1.HTMLRtime[1]);
			Assert.AreEqual("ID:Ef56Gh78", form1.HTMLRID[1]);
			string html = ThreadView();
			StringAssert.Contains("よろしくお願いします。", html);
			// An open thread renders a posting form named form1 and no closed notice.
			StringAssert.Contains("name=\"form1\"", html);
			StringAssert.DoesNotContain("このスレッドは終了しています。", html);

			// Board 1's first thread is closed: it shows the notice and no posting form.
			OpenThread(1, 0);
			html = ThreadView();
			StringAssert.Contains("終了したスレッドのスレッドです。", html);
			StringAssert.Contains("このスレッドは終了しています。", html);
			StringAssert.DoesNotContain("name=\"form1\"", html);

			// A div that is not the picture block, a script tag with attributes, an event handler.
			html = form1.HTMLDL(Field<string>(form1, "AccessURL")).Replace("終了したスレッドのスレッドです。", "<div align=\"center\">中央</div>");
			html = html.Replace("</dl>", "<dt><span class=\"num\">3</span> <span class=\"name\">名前a</span> - 2026/12/10 <span class=\"resid\">ID:a</span></dt><dd><SCRIPT type=\"text/javascript\"></script></dd>\n"
				+ "<dt><span class=\"num\">4</span> <span class=\"name\">名前b</span> - 2026/12/10 <span class=\"resid\">ID:b</span></dt><dd><b onclick=\"f()\">b</b></dd></dl>");
			form1.ThreadDataCreate(html, form1.HTMLRnumber, form1.HTMLRname, form1.HTMLRtime, form1.HTMLRID, form1.HTMLRcontent, form1.HTMLRpicture, form1.HTMLRForm);
			string aborn = "強制あぼーん<br>問題のあるレスです。";
			// The list holds exactly these four posts, so earlier content is not kept. The div and
			// the second post pass through unchanged, while both posts with script or a handler
			// become the fixed forced-aborn text.
			CollectionAssert.AreEqual(new[] { "<div align=\"center\">中央</div>", ">>1 了解です。", aborn, aborn }, form1.HTMLRcontent);
		}

		[Test]
		public void EachAnchorKeepsItsOwnNumber()
		{
			OpenThread(0, 0);
			// Two anchors in one post each link to their own number, #1 and #2.
			Assert.AreEqual("<A href=\"#1\">>>1</a> <A href=\"#2\">>>2</a> お二人ともよろしく。", form1.HTMLRcontent[4]);
		}

		[Test]
		public void ViewButtonsShowTheirNumberOfPosts()
		{
			OpenThread(0, 1);
			// The default view shows the last 30 of 120 posts, starting at post 91.
			Assert.AreEqual(30, form1.HTMLRnumber.Count);
			Assert.AreEqual("91", form1.HTMLRnumber[0]);
			// ResNew100 shows 100 posts and ResReturn keeps that count. ResAll shows all 120,
			// ResUpdate goes back to 30, and ResNew30 gives 30 even after ResAll.
			Click(form1, "ResNew100");
			Assert.AreEqual(100, form1.HTMLRnumber.Count);
			Click(form1, "ResReturn");
			Assert.AreEqual(100, form1.HTMLRnumber.Count);
			Click(form1, "ResAll");
			Assert.AreEqual(120, form1.HTMLRnumber.Count);
			Click(form1, "ResUpdate");
			Assert.AreEqual(30, form1.HTMLRnumber.Count);
			Click(form1, "ResAll");
			Click(form1, "ResNew30");
			Assert.AreEqual(30, form1.HTMLRnumber.Count);
		}

		[Test]
		public void NGPostsAreHiddenOrMarkedAndOption2TurnsNGOff()
		{
			// One NG entry of each kind: an ID, the word SSR and the name ChocoFan.
			WriteSetting("NG.txt", "[@NGID]\r\nAb12Cd34\r\n[@NGWord]\r\nSSR\r\n[@NGCote]\r\nChocoFan\r\n");
			OpenThread(0, 0);
			// Abornif holds one flag per post; with these entries, posts 0, 1 and 5 carry 1.
			CollectionAssert.AreEqual(new[] { 1, 1, 0, 0, 0, 1, 0, 0 }, form1.Abornif);
			string html = ThreadView();
			StringAssert.DoesNotContain("ChocoFan", html);
			// In the default mode NG posts are dropped with no marker, while other posts stay.
			StringAssert.DoesNotContain("あぼーん", html);
			StringAssert.Contains("ここは俺のスレだ。", html);

			// Marked mode replaces each NG post with a red marker naming its reason, and the NG
			// word no longer appears.
			Click(form1, "ResAbornOption");
			Assert.AreEqual("- ON", Field<ToolStripLabel>(form1, "ResAbornOptionlabel").Text);
			html = ThreadView();
			StringAssert.Contains("<font color=\"Red\">あぼーん<br>NGID<br></font>", html);
			StringAssert.Contains("<font color=\"Red\">あぼーん<br>NGコテハン<br></font>", html);
			StringAssert.Contains("<font color=\"Red\">あぼーん<br>NGWord<br></font>", html);
			StringAssert.DoesNotContain("SSR", html);

			// abornOption 2 turns NG off. The label says so, and the SSR post renders with no
			// markers.
			WriteSetting("Option.txt", "[@abornOption]\r\n2\r\n[@PictureOption]\r\n1\r\n[@ResLine]\r\n0\r\n");
			Click(form1, "OptionReload");
			Assert.AreEqual("あぼーん機能は設定により無効です。", Field<ToolStripLabel>(form1, "ResAbornOptionlabel").Text);
			html = ThreadView();
			StringAssert.Contains("SSR", html);
			StringAssert.DoesNotContain("あぼーん", html);
		}

		[Test]
		public void PictureOptionShowsOrHidesThePicture()
		{
			OpenThread(0, 0);
			// With pictures ON the post picture renders as an img tag; after the toggle no img tag
			// is left.
			StringAssert.Contains("<img src=\"http://bbs.mmo-station.com/bbs/bbstalk/img/5001_8.jpg\"", ThreadView());
			Click(form1, "ResPictureOption");
			Assert.AreEqual("- OFF", Field<ToolStripLabel>(form1, "ResPictureOptionlabel").Text);
			StringAssert.DoesNotContain("<img", ThreadView());
		}

		[Test]
		public void SettingsReloadPicksUpChangedOptions()
		{
			// ResLine 1 adds a black dashed line between posts once a thread is opened.
			WriteSetting("Option.txt", "[@abornOption]\r\n1\r\n[@PictureOption]\r\n0\r\n[@ResLine]\r\n1\r\n");
			Click(form1, "OptionReload");
			Assert.AreEqual("- ON", Field<ToolStripLabel>(form1, "ResAbornOptionlabel").Text);
			Assert.AreEqual("- OFF", Field<ToolStripLabel>(form1, "ResPictureOptionlabel").Text);
			OpenThread(0, 0);
			StringAssert.Contains("<font color=\"black\">-----", ThreadView());
		}

		[Test]
		public void AddedFavouriteIsWrittenAndOpensItsThread()
		{
			OpenThread(0, 0);
			// RFavoritesAdd writes the open thread's title and URL as "@title@url".
			Click(form1, "RFavoritesAdd");
			Assert.AreEqual("@初心者歓迎の雑談スレ@http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=105&view=5001\r\n", ReadSetting("お気に入り.txt"));
			// Another thread is opened first, so selecting favourite 0 must load thread 5001 of
			// board 105 again, with its eight posts.
			OpenThread(1, 1);
			Field<ToolStripComboBox>(form1, "RFavoritesList").SelectedIndex = 0;
			Assert.AreEqual(8, form1.HTMLRnumber.Count);
			Assert.AreEqual(5001, Field<int>(form1, "Threadnumber"));
			Assert.AreEqual(105, Field<int>(form1, "BBSnumber"));
		}

		[Test]
		public void SmallWindowOpensTheThread()
		{
			OpenThread(0, 0);
			// ResToWindow opens a Form2 owned by form1 with the open thread's URL.
			Click(form1, "ResToWindow");
			Assert.AreEqual("http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=105&view=5001", ((Form2)form1.OwnedForms[0]).nowurl);
		}
	}
}
