/*
 * Tests the thread search window. A word finds matching first-page titles on every board, an empty
 * word finds nothing, and a double-click opens the chosen result in a small window.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace MMOBrother.Tests
{
	[TestFixture]
	public class SearchTest : FormTest
	{
		Form4 form4;
		ListView found;

		[SetUp]
		public void OpenSearchWindow()
		{
			// ThreadSearchButton opens Form4 as form1's only owned form.
			Click(form1, "ThreadSearchButton");
			form4 = (Form4)form1.OwnedForms[0];
			found = Field<ListView>(form4, "SearchList");
		}

		void Search(string word)
		{
			Field<TextBox>(form4, "SearchtextBox").Text = word;
			Click(form4, "SearchOK");
		}

		[Test]
		public void SearchListsTheFirstPageThreadsOfEveryBoardWithTheWord()
		{
			Search("初心者");
			Assert.AreEqual(2, found.Items.Count);
			Assert.AreEqual("雑談", found.Items[0].SubItems[0].Text);
			Assert.AreEqual("初心者歓迎の雑談スレ", found.Items[0].SubItems[1].Text);
			Assert.AreEqual("質問", found.Items[1].SubItems[0].Text);
			Assert.AreEqual("初心者の質問スレ", found.Items[1].SubItems[1].Text);
			// A second search replaces the earlier rows instead of adding to them.
			Search("パーティ");
			Assert.AreEqual(2, found.Items.Count);
			Assert.AreEqual("パーティ募集", found.Items[1].SubItems[0].Text);
		}

		[Test]
		public void EmptyWordSearchesNothing()
		{
			// With an empty box the handler returns at once, so the fresh list stays empty.
			Search("");
			Assert.AreEqual(0, found.Items.Count);
		}

		[Test]
		public void DoubleClickOpensTheThreadInASmallWindow()
		{
			Search("初心者");
			found.Items[1].Selected = true;
			// Raise calls the protected OnDoubleClick, which runs the DoubleClick handler. The
			// second result, from the 質問 board, must reach the new Form2's nowurl.
			Raise(found, "OnDoubleClick", EventArgs.Empty);
			Assert.AreEqual("http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=106&view=5501", ((Form2)form4.OwnedForms[0]).nowurl);
		}
	}
}
