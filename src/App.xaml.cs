/*
 * Hooks application startup and shutdown: startup sets test mode when a file named test sits
 * beside the executable, then hands the arguments to TaxBrowser.Start and calls InitChrome; exit
 * and session ending both call Start.Exit and log any exception.
 */
using System;
using System.Windows;

using System.IO;

using ABC.Tools;

namespace QuaraTia
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : System.Windows.Application
	{
		protected override void OnStartup(StartupEventArgs e)
		{
			Test();

			TaxBrowser.Start.Args = e;
			TaxBrowser.Start.InitChrome();

			base.OnStartup(e);
		}

		static void Test()
		{
			bool b_is_test = false;
			try
			{
				// Any error while checking for the file is swallowed, which leaves test mode off.
				if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test")))
				{
					b_is_test = true;
				}
			}
			catch
			{
			}
			if (b_is_test)
			{
				System.Windows.Application.Current.Properties["MODE"] = "TEST";
			}
		}

		protected override void OnExit(ExitEventArgs e)
		{
			base.OnExit(e);
			try
			{
				TaxBrowser.Start.Exit();
			}
			catch (Exception ex)
			{
				Log.Write(ex);
			}
		}
		protected override void OnSessionEnding(SessionEndingCancelEventArgs e)
		{
			base.OnSessionEnding(e);
			try
			{
				TaxBrowser.Start.Exit();
			}
			catch (Exception ex)
			{
				Log.Write(ex);
			}
		}
	}
}
