/*
 * Runs ScannerForm as the main window on a single-threaded apartment.
 */
using System;
using System.Windows.Forms;

namespace LicenseScanner
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new ScannerForm());
		}
	}
}
