/*
 * Runs the Windows Forms message loop with MainFrm as its main window.
 */
using System;
using System.Windows.Forms;

namespace DigitizerInterface
{
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new MainFrm());
		}
	}
}
