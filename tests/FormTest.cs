using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace MMOBrother.Tests
{
	// Each test runs Form1 from a temporary folder that holds a copy of the shipped 設定,
	// against the stand-in server that the test command starts (http_proxy points at it).
	public abstract class FormTest
	{
		protected Form1 form1;
		string home;
		string work;

		[SetUp]
		public void OpenMainWindow()
		{
			home = Environment.CurrentDirectory;
			work = Path.Combine(Path.GetTempPath(), "MMOBrother-" + Guid.NewGuid());
			string shipped = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "設定");
			Directory.CreateDirectory(Path.Combine(work, "設定"));
			foreach (string file in Directory.GetFiles(shipped))
			{
				File.Copy(file, Path.Combine(work, "設定", Path.GetFileName(file)));
			}
			Environment.CurrentDirectory = work;
			form1 = new Form1();
			form1.Show();
		}

		[TearDown]
		public void CloseMainWindow()
		{
			foreach (Form owned in form1.OwnedForms) owned.Dispose();
			form1.Dispose();
			Environment.CurrentDirectory = home;
			Directory.Delete(work, true);
		}

		protected static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		protected static void Click(object form, string name)
		{
			object control = Field<object>(form, name);
			if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
			else ((Button)control).PerformClick();
		}

		protected static void Raise(Control control, string handler, EventArgs e)
		{
			control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		protected static void WriteSetting(string file, string text)
		{
			File.WriteAllText(Path.Combine("設定", file), text, Encoding.GetEncoding("shift_jis"));
		}

		protected static string ReadSetting(string file)
		{
			return File.ReadAllText(Path.Combine("設定", file), Encoding.GetEncoding("shift_jis"));
		}

		// A click on a board in the list, as the user makes it.
		protected void ClickBoard(int index)
		{
			ListBox list = Field<ListBox>(form1, "BBSList");
			list.SelectedIndex = index;
			Raise(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
		}

		protected ListView Threads
		{
			get { return Field<ListView>(form1, "SList"); }
		}

		protected string Row(int row)
		{
			string text = "";
			foreach (ListViewItem.ListViewSubItem item in Threads.Items[row].SubItems) text += item.Text + "|";
			return text;
		}

		protected void OpenThread(int board, int row)
		{
			ClickBoard(board);
			Threads.Items[row].Selected = true;
		}

		// The thread view's HTML: Mono's WebBrowser keeps no DocumentText, so this renders the
		// thread at AccessURL again, the way スレッドに戻る does.
		protected string ThreadView()
		{
			string html = form1.HTMLDL(Field<string>(form1, "AccessURL"));
			form1.ThreadDataCreate(html, form1.HTMLRnumber, form1.HTMLRname, form1.HTMLRtime, form1.HTMLRID, form1.HTMLRcontent, form1.HTMLRpicture, form1.HTMLRForm);
			return form1.ThreadHTMLCreate(form1.HTMLRnumber, form1.HTMLRname, form1.HTMLRtime, form1.HTMLRID, form1.HTMLRcontent, form1.HTMLRpicture, form1.HTMLRForm);
		}
	}
}
