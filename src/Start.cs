/*
 * Sets up the Chromium engine with a per-mode cache folder beside the application, and shuts the
 * engine down.
 */
using System;
using System.IO;
using System.Windows;

using CefSharp;

namespace TaxBrowser
{
	public static class Start
	{
		public static StartupEventArgs Args { get; set; }

		public static void InitChrome()
		{
			// Any MODE other than the string TEST, including no MODE at all, uses the normal cache
			// folder.
			bool b_is_test = "TEST".Equals(Application.Current.Properties["MODE"]);
			CefSettings settings = new CefSettings();
			settings.CachePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, b_is_test ? "cache_test" : "cache");
			Cef.Initialize(settings);
		}

		public static void Exit()
		{
			Cef.Shutdown();
		}
	}
}
