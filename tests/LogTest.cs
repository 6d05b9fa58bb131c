/*
 * Checks that Log.Write appends the exception's message to log.txt in the test run's base
 * directory.
 */
using System;
using System.IO;

using Xunit;

namespace ABC.Tools
{
	public class LogTest
	{
		[Fact]
		public void WriteLeavesMessageInLogFile()
		{
			Log.Write(new Exception("shutdown failed"));
			Assert.Contains("shutdown failed", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt")));
		}
	}
}
