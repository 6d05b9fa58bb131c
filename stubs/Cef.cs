// Stands in for the CefSharp Chromium engine, which no registry here serves.
using System.IO;

namespace CefSharp
{
	public class CefSettings
	{
		public string CachePath { get; set; }
	}

	public static class Cef
	{
		public static bool Initialize(CefSettings settings)
		{
			Directory.CreateDirectory(settings.CachePath);
			return true;
		}

		public static void Shutdown()
		{
		}
	}
}
