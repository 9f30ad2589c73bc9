/*
 * A menu page whose buttons either replace this control's content with another page, exit the
 * application, or start a Windows maintenance command. Each command handler builds a command
 * string, runs it through cmd.exe with a hidden window, and returns without waiting for it to
 * finish.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Diagnostics;
using Microsoft.Win32;
using PCOptimizerFinal;

namespace PCOptimizer
{
	/// <summary>
	/// Interaction logic for UserControl1.xaml
	/// </summary>
	public partial class UserControl1 : UserControl
	{
		public UserControl1()
		{
			this.InitializeComponent();
		}

		private void Button_Click(object sender, RoutedEventArgs e)

		{
			

			// Assigning Content swaps out this control's whole visual tree, including these
			// buttons, for a newly built page on every click.
			this.Content = new UserControl2();
		}

		private void Button_Click_1(object sender, RoutedEventArgs e)
		{
			this.Content = new UserControl3();
		}

		private void Button_Click_2(object sender, RoutedEventArgs e)
		{
			this.Content = new UserControl4();
		}

		private void Button_Click_3(object sender, RoutedEventArgs e)
		{
			this.Content = new UserControl5();
		}

		private void Button_Click_4(object sender, RoutedEventArgs e)
		{
			this.Content = new UserControl6();
		}

		private void Button_Click_5(object sender, RoutedEventArgs e)
		{
			// Ends the whole process at once with exit code 0, not just this page.
			Environment.Exit(0);
		}

		private void Button_Click_6(object sender, RoutedEventArgs e) // SFC SCAN
		{
			// The "/c" prefix added below makes cmd run this command and then close.
			String command = @"sfc /scannow";

			Process processObj = new Process();

			ProcessStartInfo startInfo = new ProcessStartInfo
			{
				WindowStyle = ProcessWindowStyle.Hidden,
				FileName = "cmd.exe",
				Arguments = "/c " + command
			};

			processObj.StartInfo = startInfo;
			processObj.StartInfo.UseShellExecute = false;
			processObj.Start();
			// Dispose only releases the process handle; the command keeps running, and its exit
			// code and output are never read.
			processObj.Dispose();

			// The message appears right after launch, while the scan is still running in the
			// background.
			MessageBox.Show("PC Scan Undergoing, please move onto the next tweaks", "Alrilio's PC Optimizer");

		}

		private void Button_Click_7(object sender, RoutedEventArgs e) // DISM HEALTH SCAN
		{
			String command = @"DISM /Online /Cleanup-Image /ScanHealth";

			Process processObj = new Process();

			ProcessStartInfo startInfo = new ProcessStartInfo
			{
				WindowStyle = ProcessWindowStyle.Hidden,
				FileName = "cmd.exe",
				Arguments = "/c " + command
			};

			processObj.StartInfo = startInfo;
			processObj.StartInfo.UseShellExecute = false;
			processObj.Start();
			processObj.Dispose();

			MessageBox.Show("Health Restore Undergoing, please move onto the next tweaks", "Alrilio's PC Optimizer");
		}

		private void Button_Click_8(object sender, RoutedEventArgs e) // CREATE RESTORE POINT
		{
			// Inside a verbatim string the doubled quotes become literal quotes, so wmic receives
			// the restore point name as one quoted argument.
			String command = @"wmic.exe /Namespace:\\root\default Path SystemRestore Call CreateRestorePoint ""<My Restore Point Name >"", 100, 7";

			Process processObj = new Process();

			ProcessStartInfo startInfo = new ProcessStartInfo
			{
				WindowStyle = ProcessWindowStyle.Hidden,
				FileName = "cmd.exe",
				Arguments = "/c " + command
			};

			processObj.StartInfo = startInfo;
			processObj.StartInfo.UseShellExecute = false;
			processObj.Start();
			// Unlike the two scan handlers, this one shows no message after starting the command.
			processObj.Dispose();
		}
	}
}
