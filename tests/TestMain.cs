/*
 * Entry point of the test exe: runs every NUnit test of this assembly, prints each failure and
 * closes on "N passed, N failed". Being the entry exe, it finds resources/ in its own folder.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework.Api;
using NUnit.Framework.Interfaces;
using NUnit.Framework.Internal;

namespace Launcher.Tests {
	public class TestMain {
		[STAThread]
		public static int Main() {
			NUnitTestAssemblyRunner runner = new NUnitTestAssemblyRunner(new DefaultTestAssemblyBuilder());
			runner.Load(typeof(TestMain).Assembly, new Dictionary<string, object>());
			ITestResult result = runner.Run(TestListener.NULL, TestFilter.Empty);
			Report(result);
			Console.WriteLine(result.PassCount + " passed, " + (result.TotalCount - result.PassCount) + " failed");
			return (result.PassCount > 0 && result.PassCount == result.TotalCount) ? 0 : 1;
		}//public static int Main()

		private static void Report(ITestResult result) {
			foreach (ITestResult child in result.Children) {
				Report(child);
			}
			if (!result.HasChildren && result.ResultState.Status != TestStatus.Passed) {
				Console.WriteLine("FAILED " + result.FullName + " : " + result.Message + "\n" + result.StackTrace);
			}
		}//private static void Report(ITestResult result)
	}
}
