/*
 * Starts the Windows Forms app with WinMamor as its main window.
 */
using System;
using System.Windows.Forms;

namespace Winkargozin
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new WinMamor());
		}
	}
}
