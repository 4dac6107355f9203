/*
 * Checks the main window right after load with the shipped settings: marked NG display is OFF,
 * pictures are ON, the page is 0, there are no favourites, and the window is visible.
 */
using System.Windows.Forms;
using NUnit.Framework;

namespace MMOBrother.Tests
{
	[TestFixture]
	public class StartTest : FormTest
	{
		[Test]
		public void LoadPassesTheWikiGateAndShowsTheShippedSettings()
		{
			Assert.AreEqual("- OFF", Field<ToolStripLabel>(form1, "ResAbornOptionlabel").Text);
			Assert.AreEqual("- ON", Field<ToolStripLabel>(form1, "ResPictureOptionlabel").Text);
			Assert.AreEqual("ページ:0", Field<ToolStripLabel>(form1, "SListPage").Text);
			Assert.AreEqual(0, Field<ToolStripComboBox>(form1, "RFavoritesList").Items.Count);
			// Visible means loading completed and the window was not closed during startup.
			Assert.IsTrue(form1.Visible);
		}
	}
}
