/*
 * Starts the program with Form1 as its main window.
 */
using System;
using System.Windows.Forms;

namespace MMOBrother
{
	static class Program
	{
		/// <summary>
		/// Windows Forms requires a single-threaded apartment.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
		}
	}
}
