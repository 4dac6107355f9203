/*
 * A plain window whose only content is a WebBrowser filling the client area; it never navigates by
 * itself, so whoever opens it sets nowurl and calls webBrowser1.Navigate.
 */
using System;
using System.Windows.Forms;

namespace MMOBrother
{
	/// <summary>
	/// Form2 の概要の説明です
	/// </summary>
	public class Form2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public so that the owning form can navigate it right after Show.
		/// </summary>
		public System.Windows.Forms.WebBrowser webBrowser1;
		/// <summary>
		/// Only stored here; Form4 and the tests read it back to learn which thread the window
		/// shows.
		/// </summary>
		public string nowurl;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form2()
		{
			// Windows フォーム デザイナ サポートに必要です。
			InitializeComponent();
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
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// webBrowser1
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.ScriptErrorsSuppressed = true;
			this.webBrowser1.Size = new System.Drawing.Size(800, 600);
			this.webBrowser1.TabIndex = 0;
			// Form2
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.webBrowser1);
			this.Name = "Form2";
			this.Text = "小窓";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
