/*
 * Entry point: runs a LessSharpForm as the main window until it closes.
 */
using System;
using System.Windows.Forms;
using LessSharp.Forms;

namespace LessSharp
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new LessSharpForm());
		}
	}
}
