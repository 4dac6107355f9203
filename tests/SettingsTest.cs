/*
 * Tests the settings window Form3 against the files in 設定. It checks that the saved NG lists,
 * options and favourites appear when it opens. It also checks that NG entries added and deleted
 * there are written to NG.txt and then filter a thread, that saving one option keeps the other
 * two, that favourites need both name and URL, and that choosing a favourite opens its thread.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace MMOBrother.Tests
{
	[TestFixture]
	public class SettingsTest : FormTest
	{
		/// <summary>
		/// A favourite thread whose forum and view numbers, 57 and 5301, are checked once it is
		/// opened.
		/// </summary>
		const string Party = "http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=57&view=5301";
		Form3 form3;

		void OpenSettings()
		{
			Click(form1, "NGOption");
			// NGOption opens Form3 as form1's only owned form.
			form3 = (Form3)form1.OwnedForms[0];
		}

		/// <summary>
		/// Copies a ListBox's items into an array for CollectionAssert.
		/// </summary>
		string[] Items(string list)
		{
			ListBox box = Field<ListBox>(form3, list);
			string[] items = new string[box.Items.Count];
			box.Items.CopyTo(items, 0);
			return items;
		}

		[Test]
		public void SettingsWindowShowsTheSavedSettings()
		{
			// NG.txt holds section headers in brackets, each followed by one entry per line with
			// CRLF endings. WriteSetting stores it as Shift_JIS.
			WriteSetting("NG.txt", "[@NGID]\r\nAb12Cd34\r\n[@NGWord]\r\n荒らし\r\n[@NGCote]\r\n荒らし太郎\r\n");
			WriteSetting("Option.txt", "[@abornOption]\r\n1\r\n[@PictureOption]\r\n0\r\n[@ResLine]\r\n1\r\n");
			// A favourite line is "@name@url"; only the name is shown in the list.
			WriteSetting("お気に入り.txt", "@ボス討伐パーティ募集@" + Party + "\r\n");
			OpenSettings();
			CollectionAssert.AreEqual(new[] { "Ab12Cd34" }, Items("NGIDlistBox"));
			CollectionAssert.AreEqual(new[] { "荒らし" }, Items("NGWordlistBox"));
			CollectionAssert.AreEqual(new[] { "荒らし太郎" }, Items("NGCotelistBox"));
			CollectionAssert.AreEqual(new[] { "ボス討伐パーティ募集" }, Items("FavoriteslistBox"));
			// Option values 1, 0 and 1 show as ON, OFF and ON on the three labels.
			Assert.AreEqual("現在：あぼーん表示ON", Field<Label>(form3, "abornlabel").Text);
			Assert.AreEqual("現在：起動時OFF", Field<Label>(form3, "Picturelabel").Text);
			Assert.AreEqual("現在：レス間ラインON", Field<Label>(form3, "ResLinelabel").Text);
		}

		[Test]
		public void SavedNGEntriesFilterTheThread()
		{
			OpenSettings();
			string[] kinds = { "NGID", "NGWord", "NGCote" };
			string[] boxes = { "NGIDtextBox", "NGWordtextBox", "NGCoteTextBox" };
			string[] entries = { "Ij90Kl12", "スパム", "荒らし太郎" };
			// For each kind, a throwaway entry is added first and the real one second. The
			// throwaway, at index 0, is then selected and deleted, so only the real entry is left.
			for (int i = 0; i < 3; i++)
			{
				foreach (string entry in new[] { "消す" + kinds[i], entries[i] })
				{
					Field<TextBox>(form3, boxes[i]).Text = entry;
					Click(form3, kinds[i] + "OK");
				}
				Field<ListBox>(form3, kinds[i] + "listBox").SelectedIndex = 0;
				Click(form3, kinds[i] + "Delete");
			}
			// Set writes all three sections in fixed order, each holding only the kept entry.
			Click(form3, "Set");
			Assert.AreEqual("[@NGID]\r\nIj90Kl12\r\n[@NGWord]\r\nスパム\r\n[@NGCote]\r\n荒らし太郎\r\n", ReadSetting("NG.txt"));

			// Switches the main window to marked display. Posts 2, 3 and 6 of the first thread
			// then become red markers that name the reason: ID, name and word.
			Click(form1, "ResAbornOption");
			OpenThread(0, 0);
			Assert.AreEqual("<font color=\"Red\">あぼーん<br>NGID<br></font>", form1.HTMLRcontent[2]);
			Assert.AreEqual("<font color=\"Red\">あぼーん<br>NGコテハン<br></font>", form1.HTMLRcontent[3]);
			Assert.AreEqual("<font color=\"Red\">あぼーん<br>NGWord<br></font>", form1.HTMLRcontent[6]);

			Field<ListBox>(form3, "NGIDlistBox").SelectedIndex = 0;
			Click(form3, "NGIDDelete");
			// SetClose saves and then disposes the window. The emptied NGID section is still
			// written as a bare header.
			Click(form3, "SetClose");
			Assert.IsTrue(form3.IsDisposed);
			Assert.AreEqual("[@NGID]\r\n[@NGWord]\r\nスパム\r\n[@NGCote]\r\n荒らし太郎\r\n", ReadSetting("NG.txt"));
		}

		[Test]
		public void EachOptionSaveKeepsTheOtherTwo()
		{
			OpenSettings();
			// Index 1 saves the value 1. The file shows the other two values as shipped, 1 and 0.
			Field<ComboBox>(form3, "aborncombo").SelectedIndex = 1;
			Click(form3, "abornOK");
			Assert.AreEqual("[@abornOption]\r\n1\r\n[@PictureOption]\r\n1\r\n[@ResLine]\r\n0\r\n", ReadSetting("Option.txt"));
			// PictureOK with its combo untouched stores 0, as the next file check shows.
			Click(form3, "PictureOK");
			Field<ComboBox>(form3, "ResLinecomboBox").SelectedIndex = 1;
			Click(form3, "ResLineOK");
			Assert.AreEqual("[@abornOption]\r\n1\r\n[@PictureOption]\r\n0\r\n[@ResLine]\r\n1\r\n", ReadSetting("Option.txt"));
			// OptionReload rereads Option.txt into the main window's labels.
			Click(form1, "OptionReload");
			Assert.AreEqual("- ON", Field<ToolStripLabel>(form1, "ResAbornOptionlabel").Text);
			Assert.AreEqual("- OFF", Field<ToolStripLabel>(form1, "ResPictureOptionlabel").Text);
		}

		[Test]
		public void FavouritesNeedNameAndURLAndDeleteRewritesTheFile()
		{
			OpenSettings();
			TextBox name = Field<TextBox>(form3, "FavoritesNametextBox");
			TextBox url = Field<TextBox>(form3, "FavoritesURLtextBox");
			// Four tries: a complete entry, no name, no URL, and another complete entry. Only the
			// first and last are written, in that order.
			string[,] tries = { { "まったりパーティ", "http://bbs.mmo-station.com/bbs/bbstalk/cbbs.cgi?forum=57&view=5302" }, { "", Party }, { "名前だけ", "" }, { "ボス討伐パーティ募集", Party } };
			for (int i = 0; i < 4; i++)
			{
				name.Text = tries[i, 0];
				url.Text = tries[i, 1];
				Click(form3, "FavoritesOK");
			}
			Assert.AreEqual("@まったりパーティ@" + tries[0, 1] + "\r\n@ボス討伐パーティ募集@" + Party + "\r\n", ReadSetting("お気に入り.txt"));
			Field<ListBox>(form3, "FavoriteslistBox").SelectedIndex = 0;
			// Deleting index 0 rewrites the file and the list with the remaining favourite only.
			Click(form3, "FavoritesDelete");
			Assert.AreEqual("@ボス討伐パーティ募集@" + Party + "\r\n", ReadSetting("お気に入り.txt"));
			CollectionAssert.AreEqual(new[] { "ボス討伐パーティ募集" }, Items("FavoriteslistBox"));
		}

		[Test]
		public void FavouriteOfForum57OpensItsThread()
		{
			WriteSetting("お気に入り.txt", "@ボス討伐パーティ募集@" + Party + "\r\n");
			// OptionReload also reloads the favourites into RFavoritesList.
			Click(form1, "OptionReload");
			ToolStripComboBox favourites = Field<ToolStripComboBox>(form1, "RFavoritesList");
			Assert.AreEqual("ボス討伐パーティ募集", favourites.Items[0]);
			// Selecting the entry opens its thread: BBSnumber and Threadnumber take the URL's
			// forum and view numbers, and the first post is parsed.
			favourites.SelectedIndex = 0;
			Assert.AreEqual(57, Field<int>(form1, "BBSnumber"));
			Assert.AreEqual(5301, Field<int>(form1, "Threadnumber"));
			Assert.AreEqual("ボス討伐パーティ募集のスレッドです。", form1.HTMLRcontent[0]);
		}
	}
}
