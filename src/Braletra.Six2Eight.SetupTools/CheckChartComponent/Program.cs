/*
 * Tries to load the Windows Forms charting assembly, then reports 1 if that failed and 0 if it
 * loaded, both as the process exit code and as a string in the current user's registry.
 */
using System;
using Microsoft.Win32;
namespace Braletra.Six2Eight.SetupTools
{
	internal static class Program
	{
		[STAThread]
		private static int Main()
		{
			// Stays 1 unless the load returns without throwing.
			int result = 1;
			try
			{
				System.Reflection.Assembly.Load("System.Windows.Forms.DataVisualization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
				result = 0;
			}
			catch (Exception)
			{
			}
			new Helper().WriteResult(result);
			return result;
		}
	}
	internal class Helper
	{
		public void WriteResult(int value)
		{
			try
			{
				RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(@"Software\BraletraAudio\Braletra6to8", RegistryKeyPermissionCheck.ReadWriteSubTree);
				registryKey.SetValue("NeedChartInstallation", value.ToString());
				registryKey.Close();
			}
			catch (Exception)
			{
			}
		}
	}
}
