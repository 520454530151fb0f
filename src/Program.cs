/*
 * Starts MainForm on an STA thread and runs its message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace PikConv
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
