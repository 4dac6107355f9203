/*
 * Settings window that keeps three Shift_JIS text files under the 設定 folder in step with its
 * controls: an option file of integer settings, an NG file of three string lists, and a favorites
 * file of name/URL pairs. Form3_Load reads all three into fields and list boxes through
 * OptionLoad, NGLoad and FavoritesLoad. Each option save button rewrites the whole option file
 * from the three integer fields. NG lists change only in memory until Set or SetClose writes them
 * out, while favorites are written to disk on every add or delete. The toolbar reset handlers
 * write fixed default contents and then call the same loaders, so fields, lists and labels match
 * the file.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace MMOBrother
{
	/// <summary>
	/// Form3 の概要の説明です
	/// </summary>
	public class Form3 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stored as the SelectedIndex of aborncombo, so 0, 1 and 2 match its three items and the
		/// three label texts chosen in Form3_Load. OptionLoad sets it and every option save writes
		/// it back.
		/// </summary>
		private int AbornOption;
		/// <summary>
		/// Picturecombo index, 0 or 1; the reset handlers write 1 as its default.
		/// </summary>
		private int PictureOption;
		private int ResLineOption;
		private string surename;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox aborncombo;
		private System.Windows.Forms.Label abornlabel;
		private System.Windows.Forms.Button abornOK;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button NGIDOK;
		private System.Windows.Forms.ListBox NGIDlistBox;
		private System.Windows.Forms.TextBox NGIDtextBox;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ListBox NGWordlistBox;
		private System.Windows.Forms.Button NGWordOK;
		private System.Windows.Forms.TextBox NGWordtextBox;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.ListBox NGCotelistBox;
		private System.Windows.Forms.TextBox NGCoteTextBox;
		private System.Windows.Forms.Button NGCoteOK;
		private System.Windows.Forms.Button SetClose;
		private System.Windows.Forms.Button NoSetClose;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton abornOptionClear;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button PictureOK;
		private System.Windows.Forms.Label Picturelabel;
		private System.Windows.Forms.ComboBox Picturecombo;
		private System.Windows.Forms.ToolStripButton OptionClear;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton AllOptionClear;
		private System.Windows.Forms.Button NGIDDelete;
		private System.Windows.Forms.Button NGWordDelete;
		private System.Windows.Forms.Button NGCoteDelete;
		private System.Windows.Forms.Button Set;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Button FavoritesDelete;
		private System.Windows.Forms.ListBox FavoriteslistBox;
		private System.Windows.Forms.Button FavoritesOK;
		private System.Windows.Forms.TextBox FavoritesNametextBox;
		private System.Windows.Forms.TextBox FavoritesURLtextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Button ResLineOK;
		private System.Windows.Forms.Label ResLinelabel;
		private System.Windows.Forms.ComboBox ResLinecomboBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ToolStripButton FavoritesOptionClear;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Collections.ArrayList RFavoritesx = new System.Collections.ArrayList();  
		/// <summary>
		/// RFavoritesName and RFavoritesURL are parallel: index i of each belongs to the same
		/// favorite and to row i of FavoriteslistBox. The lists ending in x are scratch copies used
		/// while removing an entry.
		/// </summary>
		private System.Collections.ArrayList RFavoritesName = new System.Collections.ArrayList();
		private System.Collections.ArrayList RFavoritesNamex = new System.Collections.ArrayList();
		private System.Collections.ArrayList RFavoritesURL = new System.Collections.ArrayList();
		private System.Collections.ArrayList RFavoritesURLx = new System.Collections.ArrayList();
		/// <summary>
		/// NGID, NGWord and NGCote hold the editable NG lists, item i matching row i of the list
		/// box of the same name; each x list is scratch space for the delete handlers.
		/// </summary>
		private System.Collections.ArrayList NGID = new System.Collections.ArrayList();
		private System.Collections.ArrayList NGIDx = new System.Collections.ArrayList();
		private System.Collections.ArrayList NGWord = new System.Collections.ArrayList();
		private System.Collections.ArrayList NGWordx = new System.Collections.ArrayList();
		private System.Collections.ArrayList NGCote = new System.Collections.ArrayList();
		private System.Collections.ArrayList NGCotex = new System.Collections.ArrayList();

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form3()
		{
			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
		}

		private void Form3_Load(object sender, System.EventArgs e)
		{
			// Each loader opens its file with StreamReader, so a missing file raises an exception
			// here and the form does not finish loading.
			OptionLoad("設定/Option.txt");
			NGLoad("設定/NG.txt");
			FavoritesLoad("設定/お気に入り.txt");

			for(int i = 0;i < NGID.Count;i++)
			{
				NGIDlistBox.Items.Add(NGID[i].ToString());
			}
			for(int i = 0;i < NGWord.Count;i++)
			{
				NGWordlistBox.Items.Add(NGWord[i].ToString());
			}
			for(int i = 0;i < NGCote.Count;i++)
			{
				NGCotelistBox.Items.Add(NGCote[i].ToString());
			}

			// A stored value outside the listed cases leaves the label at its designer text "現在：".
			if(AbornOption == 0)
			{
				abornlabel.Text = "現在：あぼーん表示OFF";
			}
			if(AbornOption == 1)
			{
				abornlabel.Text = "現在：あぼーん表示ON";
			}
			if(AbornOption == 2)
			{
				abornlabel.Text = "現在：あぼーん無効";
			}

			if(PictureOption == 0)
			{
				Picturelabel.Text = "現在：起動時OFF";
			}
			if(PictureOption == 1)
			{
				Picturelabel.Text = "現在：起動時ON";
			}
			if(ResLineOption == 0)
			{
				ResLinelabel.Text = "現在：レス間ラインOFF";
			}
			if(ResLineOption == 1)
			{
				ResLinelabel.Text = "現在：レス間ラインON";
			}
			// The combos always start at their first item whatever is stored; only the labels show
			// the saved value, so pressing a save button without touching a combo stores 0.
			aborncombo.SelectedIndex = 0;
			Picturecombo.SelectedIndex = 0;
			ResLinecomboBox.SelectedIndex = 0;
		}

		public void NGLoad(string filename)
		{
			NGID.Clear();
			NGWord.Clear();
			NGCote.Clear();
			// Shift_JIS matches the encoding every writer in this form uses for the same files.
			StreamReader sr = new StreamReader(filename,Encoding.GetEncoding("shift_jis"));
			int l = 5;
			for(;;)
			{
				string datatxt01 = sr.ReadLine();
				if(datatxt01==null) break;
				if(datatxt01 == "[@NGID]") l = 0;
				if(datatxt01 == "[@NGWord]") l = 1;
				if(datatxt01 == "[@NGCote]") l = 2;
				if(l == 0)
				{
					if(datatxt01 != "[@NGID]") NGID.Add(datatxt01);
				}
				if(l == 1)
				{
					if(datatxt01 != "[@NGWord]") NGWord.Add(datatxt01);
				}
				if(l == 2)
				{
					if(datatxt01 != "[@NGCote]") NGCote.Add(datatxt01);
				}

			}
			sr.Close();
		}

		public void OptionLoad(string filename)
		{
			StreamReader sr = new StreamReader(filename,Encoding.GetEncoding("shift_jis"));

			int l = 5;
			for(;;)
			{
				string datatxt01 = sr.ReadLine();
				if(datatxt01==null) break;
				if(datatxt01 == "[@abornOption]") l = 0;
				if(datatxt01 == "[@PictureOption]") l = 1;
				if(datatxt01 == "[@ResLine]") l = 2;
				if(l == 0)
				{
					if(datatxt01 != "[@abornOption]") AbornOption = int.Parse(datatxt01);
				}
				if(l == 1)
				{
					if(datatxt01 != "[@PictureOption]") PictureOption = int.Parse(datatxt01);
				}
				if(l == 2)
				{
					if(datatxt01 != "[@ResLine]") ResLineOption = int.Parse(datatxt01);
				}
			}
			sr.Close();

		}

		public void FavoritesLoad(string filename)
		{
			FavoriteslistBox.Items.Clear();
			RFavoritesx.Clear();
			RFavoritesURL.Clear();
			RFavoritesName.Clear();
			int c = 0;
			StreamReader sr = new StreamReader(filename,Encoding.GetEncoding("shift_jis"));
			for(;;)
			{
				string inputl = sr.ReadLine();
				if(inputl==null) break;
				RFavoritesx.Add(inputl);
			}
			for(int i = 0;i < RFavoritesx.Count;i++)
			{
				// A line with fewer than two "@" makes d equal c or -1. Substring then throws, so
				// every line must keep this form. The URL follows the last "@", so a name may hold one.
				c = RFavoritesx[i].ToString().IndexOf("@");
				int d = RFavoritesx[i].ToString().LastIndexOf("@");
				RFavoritesName.Add(RFavoritesx[i].ToString().Substring(c + 1,d - c - 1));
				RFavoritesURL.Add(RFavoritesx[i].ToString().Substring(d + 1));
			}
			sr.Close();
			for(int i = 0;i < RFavoritesName.Count;i++)
			{
				FavoriteslistBox.Items.Add(RFavoritesName[i].ToString());
			}
		}

		/// <summary>
		/// Stores the combo index, then rewrites the whole option file from all three fields, so
		/// the other two fields must already hold their current values; Form3_Load guarantees this
		/// by calling OptionLoad first.
		/// </summary>
		private void abornOK_Click(object sender, System.EventArgs e)
		{
			AbornOption = aborncombo.SelectedIndex;
				StreamWriter sw = new StreamWriter("設定/Option.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
				// Same marker-then-value layout that OptionLoad parses, one value per section.
				string ok = "[@abornOption]\r\n" + AbornOption + "\r\n[@PictureOption]\r\n" + PictureOption + "\r\n[@ResLine]\r\n" + ResLineOption + "\r\n";
				sw.Write(ok);
				sw.Close();	
			// The label takes the combo's item text, which is the same wording Form3_Load builds
			// from the stored number.
			abornlabel.Text = "現在：" + aborncombo.SelectedItem.ToString();

		}

		/// <summary>
		/// Same pattern as abornOK_Click for the ResLine value: store the index, rewrite all three
		/// options, update the label.
		/// </summary>
		private void ResLineOK_Click(object sender, System.EventArgs e)
		{
			ResLineOption = ResLinecomboBox.SelectedIndex;
			StreamWriter sw = new StreamWriter("設定/Option.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
			string ok = "[@abornOption]\r\n" + AbornOption + "\r\n[@PictureOption]\r\n" + PictureOption + "\r\n[@ResLine]\r\n" + ResLineOption + "\r\n";
			sw.Write(ok);
			sw.Close();	
			ResLinelabel.Text = "現在：" + ResLinecomboBox.SelectedItem.ToString();
		}

		/// <summary>
		/// Same pattern as abornOK_Click for the picture value.
		/// </summary>
		private void PictureOK_Click(object sender, System.EventArgs e)
		{
			PictureOption = Picturecombo.SelectedIndex;
				StreamWriter sw = new StreamWriter("設定/Option.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
				string ok = "[@abornOption]\r\n" + AbornOption + "\r\n[@PictureOption]\r\n" + PictureOption + "\r\n[@ResLine]\r\n" + ResLineOption + "\r\n";
				sw.Write(ok);
				sw.Close();
			Picturelabel.Text = "現在：" + Picturecombo.SelectedItem.ToString();
		}

		/// <summary>
		/// Appends the text as typed, including empty text or a duplicate, to both the list and the
		/// list box so their indexes stay aligned. Nothing reaches the file until Set or SetClose.
		/// </summary>
		private void NGIDOK_Click(object sender, System.EventArgs e)
		{
			NGID.Add(NGIDtextBox.Text);
			NGIDlistBox.Items.Add(NGIDtextBox.Text);
			NGIDtextBox.Clear();
		}

		/// <summary>
		/// Same as NGIDOK_Click for the NG word list.
		/// </summary>
		private void NGWordOK_Click(object sender, System.EventArgs e)
		{
			NGWord.Add(NGWordtextBox.Text);
			NGWordlistBox.Items.Add(NGWordtextBox.Text);
			NGWordtextBox.Clear();	
		}

		/// <summary>
		/// Same as NGIDOK_Click for the NG name list.
		/// </summary>
		private void NGCoteOK_Click(object sender, System.EventArgs e)
		{
			NGCote.Add(NGCoteTextBox.Text);
			NGCotelistBox.Items.Add(NGCoteTextBox.Text);
			NGCoteTextBox.Clear();	
		}

		/// <summary>
		/// Serializes the three lists in a fixed order, each marker followed by one line per entry,
		/// which is the layout NGLoad reads back. Empty lists still write their marker. The option
		/// and favorites files are not touched.
		/// </summary>
		private void Set_Click(object sender, System.EventArgs e)
		{
			string NGtext = "";
			NGtext = NGtext + "[@NGID]\r\n";
			for(int i = 0;i < NGID.Count;i++)
			{
				NGtext = NGtext + NGID[i].ToString() + "\r\n";
			}
			NGtext = NGtext + "[@NGWord]\r\n";
			for(int i = 0;i < NGWord.Count;i++)
			{
				NGtext = NGtext + NGWord[i].ToString() + "\r\n";
			}
			NGtext = NGtext + "[@NGCote]\r\n";
			for(int i = 0;i < NGCote.Count;i++)
			{
				NGtext = NGtext + NGCote[i].ToString() + "\r\n";
			}
			StreamWriter sw = new StreamWriter("設定/NG.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
			sw.Write(NGtext);
			sw.Close();
		}

		/// <summary>
		/// Writes the NG file exactly as Set_Click does, then closes the form.
		/// </summary>
		private void SetClose_Click(object sender, System.EventArgs e)
		{
			string NGtext = "";
			NGtext = NGtext + "[@NGID]\r\n";
			for(int i = 0;i < NGID.Count;i++)
			{
				NGtext = NGtext + NGID[i].ToString() + "\r\n";
			}
			NGtext = NGtext + "[@NGWord]\r\n";
			for(int i = 0;i < NGWord.Count;i++)
			{
				NGtext = NGtext + NGWord[i].ToString() + "\r\n";
			}
			NGtext = NGtext + "[@NGCote]\r\n";
			for(int i = 0;i < NGCote.Count;i++)
			{
				NGtext = NGtext + NGCote[i].ToString() + "\r\n";
			}
			StreamWriter sw = new StreamWriter("設定/NG.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
			sw.Write(NGtext);
			sw.Close();
			Close();			
		}

		/// <summary>
		/// On Yes the form closes without writing the NG lists; option and favorites changes were
		/// already written by their own handlers and stay saved.
		/// </summary>
		private void NoSetClose_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("保存せず終了しますか？","警告",MessageBoxButtons.YesNo);
			if(result == DialogResult.Yes)
			{
				Close();
			}
		}

		/// <summary>
		/// Deletes by marking the selected slot null, copying the remaining items into NGIDx,
		/// refilling NGID from it and rebuilding the list box. For NGID = [a, b, c] with row 1
		/// selected: [a, null, c], then NGIDx = [a, c], then NGID = [a, c]. This relies on list box
		/// row i being NGID[i]. The file changes only when Set or SetClose runs.
		/// </summary>
		private void NGIDDelete_Click(object sender, System.EventArgs e)
		{
			if(NGIDlistBox.SelectedIndex != -1)
			{
				int index = NGIDlistBox.SelectedIndex;
				NGID[index] = null;
				NGIDx.Clear();
				for(int i = 0;i < NGID.Count;i++)
				{
					if(NGID[i] != null)
					{
						NGIDx.Add(NGID[i].ToString());
					}
				}
				NGID.Clear();
				for(int i = 0;i < NGIDx.Count;i++)
				{
					NGID.Add(NGIDx[i].ToString());
				}
				NGIDlistBox.Items.Clear();
				for(int i = 0;i < NGID.Count;i++)
				{
					NGIDlistBox.Items.Add(NGID[i].ToString());
				}
			}
		}

		/// <summary>
		/// Same null-and-compact deletion as NGIDDelete_Click, applied to NGWord and NGWordlistBox.
		/// </summary>
		private void NGWordDelete_Click(object sender, System.EventArgs e)
		{
			if(NGWordlistBox.SelectedIndex != -1)
			{
				int index = NGWordlistBox.SelectedIndex;
				NGWord[index] = null;
				NGWordx.Clear();
				for(int i = 0;i < NGWord.Count;i++)
				{
					if(NGWord[i] != null)
					{
						NGWordx.Add(NGWord[i].ToString());
					}
				}
				NGWord.Clear();
				for(int i = 0;i < NGWordx.Count;i++)
				{
					NGWord.Add(NGWordx[i].ToString());
				}
				NGWordlistBox.Items.Clear();
				for(int i = 0;i < NGWord.Count;i++)
				{
					NGWordlistBox.Items.Add(NGWord[i].ToString());
				}
			}
		}

		/// <summary>
		/// Same null-and-compact deletion as NGIDDelete_Click, applied to NGCote and NGCotelistBox.
		/// </summary>
		private void NGCoteDelete_Click(object sender, System.EventArgs e)
		{
			if(NGCotelistBox.SelectedIndex != -1)
			{
				int index = NGCotelistBox.SelectedIndex;
				NGCote[index] = null;
				NGCotex.Clear();
				for(int i = 0;i < NGCote.Count;i++)
				{
					if(NGCote[i] != null)
					{
						NGCotex.Add(NGCote[i].ToString());
					}
				}
				NGCote.Clear();
				for(int i = 0;i < NGCotex.Count;i++)
				{
					NGCote.Add(NGCotex[i].ToString());
				}
				NGCotelistBox.Items.Clear();
				for(int i = 0;i < NGCote.Count;i++)
				{
					NGCotelistBox.Items.Add(NGCote[i].ToString());
				}
			}
		}

		/// <summary>
		/// After confirmation, writes the defaults 0, 1 and 0 and reads them back through
		/// OptionLoad, so the fields come from the file rather than being set directly; the labels
		/// and combos are then refreshed as in Form3_Load.
		/// </summary>
		private void OptionClear_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("初期化しますか？","警告",MessageBoxButtons.YesNo);
			if(result == DialogResult.Yes)
			{
				StreamWriter sw = new StreamWriter("設定/Option.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
				string ok = "[@abornOption]\r\n0\r\n[@PictureOption]\r\n1\r\n[@ResLine]\r\n0\r\n";
				sw.Write(ok);
				sw.Close();	
				OptionLoad("設定/Option.txt");
				if(AbornOption == 0)
				{
					abornlabel.Text = "現在：あぼーん表示OFF";
				}
				if(AbornOption == 1)
				{
					abornlabel.Text = "現在：あぼーん表示ON";
				}
				if(AbornOption == 2)
				{
					abornlabel.Text = "現在：あぼーん無効";
				}

				if(PictureOption == 0)
				{
					Picturelabel.Text = "現在：起動時OFF";
				}
				if(PictureOption == 1)
				{
					Picturelabel.Text = "現在：起動時ON";
				}
				if(ResLineOption == 0)
				{
					ResLinelabel.Text = "現在：レス間ラインOFF";
				}
				if(ResLineOption == 1)
				{
					ResLinelabel.Text = "現在：レス間ラインON";
				}
				aborncombo.SelectedIndex = 0;
				Picturecombo.SelectedIndex = 0;
				ResLinecomboBox.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// After confirmation, writes an NG file with only the three markers and reloads it, which
		/// leaves all three lists empty. Unlike the add and delete buttons, this reaches the disk
		/// at once.
		/// </summary>
		private void abornOptionClear_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("初期化しますか？","警告",MessageBoxButtons.YesNo);
			if(result == DialogResult.Yes)
			{
				StreamWriter sw = new StreamWriter("設定/NG.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
				string ngz = "[@NGID]\r\n[@NGWord]\r\n[@NGCote]\r\n";
				sw.Write(ngz);
				sw.Close();
				NGLoad("設定/NG.txt");
				NGIDlistBox.Items.Clear();
				NGCotelistBox.Items.Clear();
				NGWordlistBox.Items.Clear();
				for(int i = 0;i < NGID.Count;i++)
				{
					NGIDlistBox.Items.Add(NGID[i].ToString());
				}
				for(int i = 0;i < NGWord.Count;i++)
				{
					NGWordlistBox.Items.Add(NGWord[i].ToString());
				}
				for(int i = 0;i < NGCote.Count;i++)
				{
					NGCotelistBox.Items.Add(NGCote[i].ToString());
				}
			}
		}

		/// <summary>
		/// After confirmation, resets all three files (default options, empty NG sections, empty
		/// favorites), then reloads each and refreshes every list box, label and combo. An empty
		/// favorites file makes FavoritesLoad yield no entries.
		/// </summary>
		private void AllOptionClear_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("初期化しますか？","警告",MessageBoxButtons.YesNo);
			if(result == DialogResult.Yes)
			{
				StreamWriter sw = new StreamWriter("設定/Option.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
				string ok = "[@abornOption]\r\n0\r\n[@PictureOption]\r\n1\r\n[@ResLine]\r\n0\r\n";
				sw.Write(ok);
				sw.Close();	
				StreamWriter sw2 = new StreamWriter("設定/NG.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
				string ngz = "[@NGID]\r\n[@NGWord]\r\n[@NGCote]\r\n";
				sw2.Write(ngz);
				sw2.Close();
				StreamWriter sw3 = new StreamWriter("設定/お気に入り.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
				sw3.Write("");
				sw3.Close();
				FavoriteslistBox.Items.Clear();
				NGLoad("設定/NG.txt");
				OptionLoad("設定/Option.txt");
				FavoritesLoad("設定/お気に入り.txt");
				NGIDlistBox.Items.Clear();
				NGCotelistBox.Items.Clear();
				NGWordlistBox.Items.Clear();
				for(int i = 0;i < NGID.Count;i++)
				{
					NGIDlistBox.Items.Add(NGID[i].ToString());
				}
				for(int i = 0;i < NGWord.Count;i++)
				{
					NGWordlistBox.Items.Add(NGWord[i].ToString());
				}
				for(int i = 0;i < NGCote.Count;i++)
				{
					NGCotelistBox.Items.Add(NGCote[i].ToString());
				}
				if(AbornOption == 0)
				{
					abornlabel.Text = "現在：あぼーん表示OFF";
				}
				if(AbornOption == 1)
				{
					abornlabel.Text = "現在：あぼーん表示ON";
				}
				if(AbornOption == 2)
				{
					abornlabel.Text = "現在：あぼーん無効";
				}

				if(PictureOption == 0)
				{
					Picturelabel.Text = "現在：起動時OFF";
				}
				if(PictureOption == 1)
				{
					Picturelabel.Text = "現在：起動時ON";
				}
				if(ResLineOption == 0)
				{
					ResLinelabel.Text = "現在：レス間ラインOFF";
				}
				if(ResLineOption == 1)
				{
					ResLinelabel.Text = "現在：レス間ラインON";
				}
				aborncombo.SelectedIndex = 0;
				Picturecombo.SelectedIndex = 0;
				ResLinecomboBox.SelectedIndex = 0;
			}
		}

		private void FavoritesDelete_Click(object sender, System.EventArgs e)
		{
			if(FavoriteslistBox.SelectedIndex != -1)
			{
				RFavoritesx.Clear();
				RFavoritesNamex.Clear();
				RFavoritesURLx.Clear();
				string ok = "";
				int index = FavoriteslistBox.SelectedIndex;
				RFavoritesName[index] = null;
				RFavoritesURL[index] = null;
				for(int i = 0;i < RFavoritesName.Count;i++)
				{
					if(RFavoritesName[i] != null)
					{
						RFavoritesNamex.Add(RFavoritesName[i].ToString());
						RFavoritesURLx.Add(RFavoritesURL[i].ToString());
					}
				}
				for(int i = 0;i < RFavoritesNamex.Count;i++)
				{
					RFavoritesx.Add("@" + RFavoritesNamex[i].ToString() + "@" + RFavoritesURLx[i].ToString());
					ok = ok + RFavoritesx[i].ToString() + "\r\n";
				}
				StreamWriter sw = new StreamWriter("設定/お気に入り.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
				sw.Write(ok);
				sw.Close();
				FavoriteslistBox.Items.Clear();
				RFavoritesURL.Clear();
				RFavoritesName.Clear();
				for(int i = 0;i < RFavoritesNamex.Count;i++)
				{
					RFavoritesName.Add(RFavoritesNamex[i]);
					RFavoritesURL.Add(RFavoritesURLx[i]);
					FavoriteslistBox.Items.Add(RFavoritesName[i].ToString());
				}
			}
		}

		private void FavoritesOK_Click(object sender, System.EventArgs e)
		{
			// An entry is added only when both the name and the URL are non-empty.
			if(FavoritesNametextBox.Text != "")
			{
				if(FavoritesURLtextBox.Text != "")
				{
					string ok = "";
					RFavoritesx.Clear();
					// Reloading first makes RFavoritesx hold one line per loaded name, so the
					// index assignment below stays within range, and the in-memory lists match the
					// disk before the new line is appended.
					FavoritesLoad("設定/お気に入り.txt");
					for(int i = 0;i < RFavoritesName.Count;i++)
					{
						// Rebuilds each line in the same "@name@url" form that FavoritesLoad
						// splits. When loaded, the split uses the last "@" in a line, so an "@"
						// typed into the URL box would move text from the URL into the name.
						RFavoritesx[i] = "@" + RFavoritesName[i] + "@" + RFavoritesURL[i];
						ok = ok + RFavoritesx[i] + "\r\n";
					}
					ok = ok + "@" + FavoritesNametextBox.Text + "@" + FavoritesURLtextBox.Text + "\r\n";
					StreamWriter sw = new StreamWriter("設定/お気に入り.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
					sw.Write(ok);
					sw.Close();
					// The new entry is appended to both parallel lists and the list box only after
					// the file is written, keeping index i aligned across all three.
					RFavoritesName.Add(FavoritesNametextBox.Text);
					RFavoritesURL.Add(FavoritesURLtextBox.Text);
					FavoriteslistBox.Items.Add(FavoritesNametextBox.Text);
				}
			}
		}

		/// <summary>
		/// After confirmation, empties the favorites file and the list box; the name and URL lists
		/// are next refilled when FavoritesLoad runs.
		/// </summary>
		private void FavoritesOptionClear_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("初期化しますか？","警告",MessageBoxButtons.YesNo);
			if(result == DialogResult.Yes)
			{
				StreamWriter sw = new StreamWriter("設定/お気に入り.txt",false,System.Text.Encoding.GetEncoding("shift_jis"));
				sw.Write("");
				sw.Close();
				FavoriteslistBox.Items.Clear();
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose call, not during
			// finalization.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.abornOK = new System.Windows.Forms.Button();
			this.aborncombo = new System.Windows.Forms.ComboBox();
			this.abornlabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.NGIDDelete = new System.Windows.Forms.Button();
			this.NGIDOK = new System.Windows.Forms.Button();
			this.NGIDlistBox = new System.Windows.Forms.ListBox();
			this.NGIDtextBox = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.NGWordDelete = new System.Windows.Forms.Button();
			this.NGWordlistBox = new System.Windows.Forms.ListBox();
			this.NGWordOK = new System.Windows.Forms.Button();
			this.NGWordtextBox = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.NGCoteDelete = new System.Windows.Forms.Button();
			this.NGCotelistBox = new System.Windows.Forms.ListBox();
			this.NGCoteTextBox = new System.Windows.Forms.TextBox();
			this.NGCoteOK = new System.Windows.Forms.Button();
			this.SetClose = new System.Windows.Forms.Button();
			this.NoSetClose = new System.Windows.Forms.Button();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.OptionClear = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.abornOptionClear = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.AllOptionClear = new System.Windows.Forms.ToolStripButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.PictureOK = new System.Windows.Forms.Button();
			this.Picturelabel = new System.Windows.Forms.Label();
			this.Picturecombo = new System.Windows.Forms.ComboBox();
			this.Set = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.FavoritesURLtextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.FavoritesOK = new System.Windows.Forms.Button();
			this.FavoritesNametextBox = new System.Windows.Forms.TextBox();
			this.FavoritesDelete = new System.Windows.Forms.Button();
			this.FavoriteslistBox = new System.Windows.Forms.ListBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.ResLineOK = new System.Windows.Forms.Button();
			this.ResLinelabel = new System.Windows.Forms.Label();
			this.ResLinecomboBox = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.FavoritesOptionClear = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.SuspendLayout();
			// groupBox1
			this.groupBox1.Controls.Add(this.abornOK);
			this.groupBox1.Controls.Add(this.aborncombo);
			this.groupBox1.Controls.Add(this.abornlabel);
			this.groupBox1.Location = new System.Drawing.Point(12, 28);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(329, 60);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "あぼーん表示";
			// abornOK
			this.abornOK.Location = new System.Drawing.Point(159, 28);
			this.abornOK.Name = "abornOK";
			this.abornOK.Size = new System.Drawing.Size(75, 23);
			this.abornOK.TabIndex = 2;
			this.abornOK.Text = "保存";
			this.abornOK.UseVisualStyleBackColor = true;
			this.abornOK.Click += new System.EventHandler(this.abornOK_Click);
			// aborncombo
			this.aborncombo.FormattingEnabled = true;
			this.aborncombo.Items.AddRange(new object[] {
            "あぼーん表示OFF",
            "あぼーん表示ON",
            "あぼーん無効"});
			this.aborncombo.Location = new System.Drawing.Point(6, 30);
			this.aborncombo.Name = "aborncombo";
			this.aborncombo.Size = new System.Drawing.Size(147, 20);
			this.aborncombo.TabIndex = 1;
			// abornlabel
			this.abornlabel.AutoSize = true;
			this.abornlabel.Location = new System.Drawing.Point(6, 15);
			this.abornlabel.Name = "abornlabel";
			this.abornlabel.Size = new System.Drawing.Size(35, 12);
			this.abornlabel.TabIndex = 0;
			this.abornlabel.Text = "現在：";
			// groupBox2
			this.groupBox2.Controls.Add(this.NGIDDelete);
			this.groupBox2.Controls.Add(this.NGIDOK);
			this.groupBox2.Controls.Add(this.NGIDlistBox);
			this.groupBox2.Controls.Add(this.NGIDtextBox);
			this.groupBox2.Location = new System.Drawing.Point(347, 28);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(329, 134);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "NGID登録";
			// NGIDDelete
			this.NGIDDelete.Location = new System.Drawing.Point(159, 46);
			this.NGIDDelete.Name = "NGIDDelete";
			this.NGIDDelete.Size = new System.Drawing.Size(75, 23);
			this.NGIDDelete.TabIndex = 3;
			this.NGIDDelete.Text = "削除";
			this.NGIDDelete.UseVisualStyleBackColor = true;
			this.NGIDDelete.Click += new System.EventHandler(this.NGIDDelete_Click);
			// NGIDOK
			this.NGIDOK.Location = new System.Drawing.Point(159, 16);
			this.NGIDOK.Name = "NGIDOK";
			this.NGIDOK.Size = new System.Drawing.Size(75, 23);
			this.NGIDOK.TabIndex = 2;
			this.NGIDOK.Text = "追加";
			this.NGIDOK.UseVisualStyleBackColor = true;
			this.NGIDOK.Click += new System.EventHandler(this.NGIDOK_Click);
			// NGIDlistBox
			this.NGIDlistBox.FormattingEnabled = true;
			this.NGIDlistBox.ItemHeight = 12;
			this.NGIDlistBox.Location = new System.Drawing.Point(8, 46);
			this.NGIDlistBox.Name = "NGIDlistBox";
			this.NGIDlistBox.Size = new System.Drawing.Size(145, 76);
			this.NGIDlistBox.TabIndex = 1;
			// NGIDtextBox
			this.NGIDtextBox.Location = new System.Drawing.Point(8, 18);
			this.NGIDtextBox.Name = "NGIDtextBox";
			this.NGIDtextBox.Size = new System.Drawing.Size(145, 19);
			this.NGIDtextBox.TabIndex = 0;
			// groupBox3
			this.groupBox3.Controls.Add(this.NGWordDelete);
			this.groupBox3.Controls.Add(this.NGWordlistBox);
			this.groupBox3.Controls.Add(this.NGWordOK);
			this.groupBox3.Controls.Add(this.NGWordtextBox);
			this.groupBox3.Location = new System.Drawing.Point(347, 168);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(329, 130);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "NGワード";
			// NGWordDelete
			this.NGWordDelete.Location = new System.Drawing.Point(159, 43);
			this.NGWordDelete.Name = "NGWordDelete";
			this.NGWordDelete.Size = new System.Drawing.Size(75, 23);
			this.NGWordDelete.TabIndex = 3;
			this.NGWordDelete.Text = "削除";
			this.NGWordDelete.UseVisualStyleBackColor = true;
			this.NGWordDelete.Click += new System.EventHandler(this.NGWordDelete_Click);
			// NGWordlistBox
			this.NGWordlistBox.FormattingEnabled = true;
			this.NGWordlistBox.ItemHeight = 12;
			this.NGWordlistBox.Location = new System.Drawing.Point(8, 43);
			this.NGWordlistBox.Name = "NGWordlistBox";
			this.NGWordlistBox.Size = new System.Drawing.Size(145, 76);
			this.NGWordlistBox.TabIndex = 2;
			// NGWordOK
			this.NGWordOK.Location = new System.Drawing.Point(159, 16);
			this.NGWordOK.Name = "NGWordOK";
			this.NGWordOK.Size = new System.Drawing.Size(75, 23);
			this.NGWordOK.TabIndex = 1;
			this.NGWordOK.Text = "追加";
			this.NGWordOK.UseVisualStyleBackColor = true;
			this.NGWordOK.Click += new System.EventHandler(this.NGWordOK_Click);
			// NGWordtextBox
			this.NGWordtextBox.Location = new System.Drawing.Point(8, 18);
			this.NGWordtextBox.Name = "NGWordtextBox";
			this.NGWordtextBox.Size = new System.Drawing.Size(145, 19);
			this.NGWordtextBox.TabIndex = 0;
			// groupBox4
			this.groupBox4.Controls.Add(this.NGCoteDelete);
			this.groupBox4.Controls.Add(this.NGCotelistBox);
			this.groupBox4.Controls.Add(this.NGCoteTextBox);
			this.groupBox4.Controls.Add(this.NGCoteOK);
			this.groupBox4.Location = new System.Drawing.Point(347, 304);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(329, 137);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "NGコテハン";
			// NGCoteDelete
			this.NGCoteDelete.Location = new System.Drawing.Point(159, 47);
			this.NGCoteDelete.Name = "NGCoteDelete";
			this.NGCoteDelete.Size = new System.Drawing.Size(75, 23);
			this.NGCoteDelete.TabIndex = 3;
			this.NGCoteDelete.Text = "削除";
			this.NGCoteDelete.UseVisualStyleBackColor = true;
			this.NGCoteDelete.Click += new System.EventHandler(this.NGCoteDelete_Click);
			// NGCotelistBox
			this.NGCotelistBox.FormattingEnabled = true;
			this.NGCotelistBox.ItemHeight = 12;
			this.NGCotelistBox.Location = new System.Drawing.Point(8, 47);
			this.NGCotelistBox.Name = "NGCotelistBox";
			this.NGCotelistBox.Size = new System.Drawing.Size(145, 76);
			this.NGCotelistBox.TabIndex = 2;
			// NGCoteTextBox
			this.NGCoteTextBox.Location = new System.Drawing.Point(8, 22);
			this.NGCoteTextBox.Name = "NGCoteTextBox";
			this.NGCoteTextBox.Size = new System.Drawing.Size(145, 19);
			this.NGCoteTextBox.TabIndex = 1;
			// NGCoteOK
			this.NGCoteOK.Location = new System.Drawing.Point(159, 20);
			this.NGCoteOK.Name = "NGCoteOK";
			this.NGCoteOK.Size = new System.Drawing.Size(75, 23);
			this.NGCoteOK.TabIndex = 0;
			this.NGCoteOK.Text = "追加";
			this.NGCoteOK.UseVisualStyleBackColor = true;
			this.NGCoteOK.Click += new System.EventHandler(this.NGCoteOK_Click);
			// SetClose
			this.SetClose.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.SetClose.Location = new System.Drawing.Point(448, 447);
			this.SetClose.Name = "SetClose";
			this.SetClose.Size = new System.Drawing.Size(124, 36);
			this.SetClose.TabIndex = 4;
			this.SetClose.Text = "保存して閉じる";
			this.SetClose.UseVisualStyleBackColor = true;
			this.SetClose.Click += new System.EventHandler(this.SetClose_Click);
			// NoSetClose
			this.NoSetClose.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.NoSetClose.Location = new System.Drawing.Point(578, 447);
			this.NoSetClose.Name = "NoSetClose";
			this.NoSetClose.Size = new System.Drawing.Size(98, 36);
			this.NoSetClose.TabIndex = 5;
			this.NoSetClose.Text = "キャンセル";
			this.NoSetClose.UseVisualStyleBackColor = true;
			this.NoSetClose.Click += new System.EventHandler(this.NoSetClose_Click);
			// toolStrip1
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OptionClear,
            this.toolStripSeparator1,
            this.abornOptionClear,
            this.toolStripSeparator2,
            this.FavoritesOptionClear,
            this.toolStripSeparator4,
            this.AllOptionClear,
            this.toolStripSeparator3});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(715, 25);
			this.toolStrip1.TabIndex = 6;
			this.toolStrip1.Text = "toolStrip1";
			// OptionClear
			this.OptionClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.OptionClear.Image = ((System.Drawing.Image)(resources.GetObject("OptionClear.Image")));
			this.OptionClear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.OptionClear.Name = "OptionClear";
			this.OptionClear.Size = new System.Drawing.Size(108, 22);
			this.OptionClear.Text = "オプション初期化";
			this.OptionClear.Click += new System.EventHandler(this.OptionClear_Click);
			// toolStripSeparator1
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// abornOptionClear
			this.abornOptionClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.abornOptionClear.Image = ((System.Drawing.Image)(resources.GetObject("abornOptionClear.Image")));
			this.abornOptionClear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.abornOptionClear.Name = "abornOptionClear";
			this.abornOptionClear.Size = new System.Drawing.Size(90, 22);
			this.abornOptionClear.Text = "NG設定初期化";
			this.abornOptionClear.Click += new System.EventHandler(this.abornOptionClear_Click);
			// toolStripSeparator2
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// AllOptionClear
			this.AllOptionClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.AllOptionClear.Image = ((System.Drawing.Image)(resources.GetObject("AllOptionClear.Image")));
			this.AllOptionClear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AllOptionClear.Name = "AllOptionClear";
			this.AllOptionClear.Size = new System.Drawing.Size(60, 22);
			this.AllOptionClear.Text = "全初期化";
			this.AllOptionClear.Click += new System.EventHandler(this.AllOptionClear_Click);
			// groupBox5
			this.groupBox5.Controls.Add(this.PictureOK);
			this.groupBox5.Controls.Add(this.Picturelabel);
			this.groupBox5.Controls.Add(this.Picturecombo);
			this.groupBox5.Location = new System.Drawing.Point(12, 94);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(329, 60);
			this.groupBox5.TabIndex = 7;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "画像表示";
			// PictureOK
			this.PictureOK.Location = new System.Drawing.Point(159, 28);
			this.PictureOK.Name = "PictureOK";
			this.PictureOK.Size = new System.Drawing.Size(75, 23);
			this.PictureOK.TabIndex = 2;
			this.PictureOK.Text = "保存";
			this.PictureOK.UseVisualStyleBackColor = true;
			this.PictureOK.Click += new System.EventHandler(this.PictureOK_Click);
			// Picturelabel
			this.Picturelabel.AutoSize = true;
			this.Picturelabel.Location = new System.Drawing.Point(6, 15);
			this.Picturelabel.Name = "Picturelabel";
			this.Picturelabel.Size = new System.Drawing.Size(35, 12);
			this.Picturelabel.TabIndex = 1;
			this.Picturelabel.Text = "現在：";
			// Picturecombo
			this.Picturecombo.FormattingEnabled = true;
			this.Picturecombo.Items.AddRange(new object[] {
            "起動時OFF",
            "起動時ON"});
			this.Picturecombo.Location = new System.Drawing.Point(6, 30);
			this.Picturecombo.Name = "Picturecombo";
			this.Picturecombo.Size = new System.Drawing.Size(147, 20);
			this.Picturecombo.TabIndex = 0;
			// Set
			this.Set.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Set.Location = new System.Drawing.Point(347, 447);
			this.Set.Name = "Set";
			this.Set.Size = new System.Drawing.Size(95, 36);
			this.Set.TabIndex = 8;
			this.Set.Text = "保存";
			this.Set.UseVisualStyleBackColor = true;
			this.Set.Click += new System.EventHandler(this.Set_Click);
			// groupBox6
			this.groupBox6.Controls.Add(this.FavoritesURLtextBox);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Controls.Add(this.label1);
			this.groupBox6.Controls.Add(this.FavoritesOK);
			this.groupBox6.Controls.Add(this.FavoritesNametextBox);
			this.groupBox6.Controls.Add(this.FavoritesDelete);
			this.groupBox6.Controls.Add(this.FavoriteslistBox);
			this.groupBox6.Location = new System.Drawing.Point(12, 229);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(329, 214);
			this.groupBox6.TabIndex = 9;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "お気に入り管理";
			// FavoritesURLtextBox
			this.FavoritesURLtextBox.Location = new System.Drawing.Point(83, 37);
			this.FavoritesURLtextBox.Name = "FavoritesURLtextBox";
			this.FavoritesURLtextBox.Size = new System.Drawing.Size(240, 19);
			this.FavoritesURLtextBox.TabIndex = 6;
			// label2
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(61, 12);
			this.label2.TabIndex = 5;
			this.label2.Text = "スレッドURL";
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(51, 12);
			this.label1.TabIndex = 4;
			this.label1.Text = "スレッド名";
			// FavoritesOK
			this.FavoritesOK.Location = new System.Drawing.Point(248, 62);
			this.FavoritesOK.Name = "FavoritesOK";
			this.FavoritesOK.Size = new System.Drawing.Size(75, 23);
			this.FavoritesOK.TabIndex = 3;
			this.FavoritesOK.Text = "追加";
			this.FavoritesOK.UseVisualStyleBackColor = true;
			this.FavoritesOK.Click += new System.EventHandler(this.FavoritesOK_Click);
			// FavoritesNametextBox
			this.FavoritesNametextBox.Location = new System.Drawing.Point(83, 12);
			this.FavoritesNametextBox.Name = "FavoritesNametextBox";
			this.FavoritesNametextBox.Size = new System.Drawing.Size(240, 19);
			this.FavoritesNametextBox.TabIndex = 2;
			// FavoritesDelete
			this.FavoritesDelete.Location = new System.Drawing.Point(248, 185);
			this.FavoritesDelete.Name = "FavoritesDelete";
			this.FavoritesDelete.Size = new System.Drawing.Size(75, 23);
			this.FavoritesDelete.TabIndex = 1;
			this.FavoritesDelete.Text = "削除";
			this.FavoritesDelete.UseVisualStyleBackColor = true;
			this.FavoritesDelete.Click += new System.EventHandler(this.FavoritesDelete_Click);
			// FavoriteslistBox
			this.FavoriteslistBox.FormattingEnabled = true;
			this.FavoriteslistBox.ItemHeight = 12;
			this.FavoriteslistBox.Location = new System.Drawing.Point(6, 91);
			this.FavoriteslistBox.Name = "FavoriteslistBox";
			this.FavoriteslistBox.Size = new System.Drawing.Size(317, 88);
			this.FavoriteslistBox.TabIndex = 0;
			// groupBox7
			this.groupBox7.Controls.Add(this.ResLineOK);
			this.groupBox7.Controls.Add(this.ResLinelabel);
			this.groupBox7.Controls.Add(this.ResLinecomboBox);
			this.groupBox7.Location = new System.Drawing.Point(12, 160);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(329, 63);
			this.groupBox7.TabIndex = 10;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "レス間ライン";
			// ResLineOK
			this.ResLineOK.Location = new System.Drawing.Point(159, 28);
			this.ResLineOK.Name = "ResLineOK";
			this.ResLineOK.Size = new System.Drawing.Size(75, 23);
			this.ResLineOK.TabIndex = 2;
			this.ResLineOK.Text = "保存";
			this.ResLineOK.UseVisualStyleBackColor = true;
			this.ResLineOK.Click += new System.EventHandler(this.ResLineOK_Click);
			// ResLinelabel
			this.ResLinelabel.AutoSize = true;
			this.ResLinelabel.Location = new System.Drawing.Point(6, 15);
			this.ResLinelabel.Name = "ResLinelabel";
			this.ResLinelabel.Size = new System.Drawing.Size(35, 12);
			this.ResLinelabel.TabIndex = 1;
			this.ResLinelabel.Text = "現在：";
			// ResLinecomboBox
			this.ResLinecomboBox.FormattingEnabled = true;
			this.ResLinecomboBox.Items.AddRange(new object[] {
            "レス間ラインOFF",
            "レス間ラインON"});
			this.ResLinecomboBox.Location = new System.Drawing.Point(6, 30);
			this.ResLinecomboBox.Name = "ResLinecomboBox";
			this.ResLinecomboBox.Size = new System.Drawing.Size(147, 20);
			this.ResLinecomboBox.TabIndex = 0;
			// label3
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 447);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(267, 24);
			this.label3.TabIndex = 11;
			this.label3.Text = "※NG設定は保存ボタンが押されるまで保存されません。\r\n   それ以外の設定は自動で保存されます。";
			// toolStripSeparator3
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// FavoritesOptionClear
			this.FavoritesOptionClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.FavoritesOptionClear.Image = ((System.Drawing.Image)(resources.GetObject("FavoritesOptionClear.Image")));
			this.FavoritesOptionClear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.FavoritesOptionClear.Name = "FavoritesOptionClear";
			this.FavoritesOptionClear.Size = new System.Drawing.Size(108, 22);
			this.FavoritesOptionClear.Text = "お気に入り初期化";
			this.FavoritesOptionClear.Click += new System.EventHandler(this.FavoritesOptionClear_Click);
			// toolStripSeparator4
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// Form3
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(715, 497);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.Set);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.NoSetClose);
			this.Controls.Add(this.SetClose);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form3";
			this.Text = "設定";
			this.Load += new System.EventHandler(this.Form3_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
