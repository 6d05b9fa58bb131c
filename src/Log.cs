/*
 * Appends a timestamped exception line to log.txt in the application directory, and silently
 * swallows any failure to write it.
 */
using System;
using System.IO;

namespace ABC.Tools
{
	public static class Log
	{
		public static void Write(Exception ex)
		{
			try
			{
				File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"), DateTime.Now + " " + ex + Environment.NewLine);
			}
			catch
			{
			}
		}
	}
}
