/*
 * Checks the thread list of the main window. A board click loads the first page of threads, a
 * click at board index 2 leaves everything as it was, and the paging buttons move between and
 * reload pages. ThreadListDataCreate is also checked to still parse rows whose tr carries a class
 * attribute.
 */
using System.Collections;
using System.Windows.Forms;
using NUnit.Framework;

namespace MMOBrother.Tests
{
	[TestFixture]
	public class BoardTest : FormTest
	{
		[Test]
		public void BoardClickListsThreadsAndSeparatorDoesNothing()
		{
			ClickBoard(0);
			Assert.AreEqual(10, Threads.Items.Count);
			// Row joins the sub-items with a trailing "|", so the leading "0" is the row's index
			// column.
			Assert.AreEqual("0|2026/12/10 20:35|初心者歓迎の雑談スレ|名無しさん|7|321|", Row(0));
			Assert.AreEqual("BBS:雑談", Field<ToolStripLabel>(form1, "BBSNamelabel").Text);
			// Index 2 changes nothing: there are still ten rows and the same board label.
			ClickBoard(2);
			Assert.AreEqual(10, Threads.Items.Count);
			Assert.AreEqual("BBS:雑談", Field<ToolStripLabel>(form1, "BBSNamelabel").Text);
			// The next page of this board holds only two threads.
			Click(form1, "SListToRight");
			Assert.AreEqual(2, Threads.Items.Count);

			ArrayList titles = new ArrayList();
			// Gives every row a class attribute, so the parser must not rely on a bare "<tr><td".
			string html = form1.HTMLDL(form1.BBSURL[0]).Replace("<tr><td", "<tr class=\"odd\"><td");
			// Only the titles list is inspected; the other target lists are discarded.
			form1.ThreadListDataCreate(html, new ArrayList(), titles, new ArrayList(), new ArrayList(), new ArrayList(), new ArrayList());
			Assert.AreEqual(10, titles.Count);
			Assert.AreEqual("初心者歓迎の雑談スレ", titles[0]);
		}

		[Test]
		public void PagingMovesAndReloadsTheShownPage()
		{
			ToolStripLabel page = Field<ToolStripLabel>(form1, "SListPage");
			ClickBoard(0);
			Click(form1, "SListToRight");
			Assert.AreEqual("ページ:1", page.Text);
			Assert.AreEqual("0|2026/11/20 18:30|雨の日の過ごし方|名無しさん|1|58|", Row(0));
			Assert.AreEqual(2, Threads.Items.Count);
			Click(form1, "SListToLeft");
			Assert.AreEqual("ページ:0", page.Text);
			Assert.AreEqual(10, Threads.Items.Count);
			Click(form1, "SListToRight");
			// SListTo0 returns to page 0 with its ten rows. SListUpdate reloads the current page
			// and leaves the page number as it is, so the next step right is page 1 again.
			Click(form1, "SListTo0");
			Assert.AreEqual(10, Threads.Items.Count);
			Click(form1, "SListUpdate");
			Assert.AreEqual(10, Threads.Items.Count);
			Click(form1, "SListToRight");
			Assert.AreEqual("ページ:1", page.Text);
			Assert.AreEqual(2, Threads.Items.Count);
		}
	}
}
