/*
 * NUnit test that traces the formatted size of four byte counts to the console. It asserts only
 * the last one: 1234567890 bytes must format as "1,2 Go".
 */
using System;
using System.Diagnostics;
using FileSystem;
using NUnit.Framework;

namespace FileSystem.Tests {
	[TestFixture]
	public class TestByteCalculation {
		private long l;
		private string s;
		ByteCalculation bc;
		private TextWriterTraceListener listener;

		[SetUp]
		public void Init() {
			// Runs before each test; every registered Trace listener receives each WriteLine, so
			// Clean removes this one after the test.
			Trace.Listeners.Add(
				listener = new TextWriterTraceListener(System.Console.Out)
				);
			Trace.WriteLine("Debut");
		}

		[TearDown]
		public void Clean() {
			Trace.Listeners.Remove(listener);
		}

		[Test]
		public void TestGigabytes() {
			l = 123;
			bc = new ByteCalculation(l);
			s = bc.GetByteCalculation;
			Trace.WriteLine("Test = " + l.ToString() + " * Result = " + s);

			l = 123456;
			bc = new ByteCalculation(l);
			s = bc.GetByteCalculation;
			Trace.WriteLine("Test = " + l.ToString() + " * Result = " + s);

			l = 12345678;
			bc = new ByteCalculation(l);
			s = bc.GetByteCalculation;
			Trace.WriteLine("Test = " + l.ToString() + " * Result = " + s);

			l = 1234567890;
			bc = new ByteCalculation(l);
			s = bc.GetByteCalculation;
			Trace.WriteLine("Test = " + l.ToString() + " * Result = " + s);

			// At this point s holds only the last result; the first three values are traced but
			// never checked.
			Assert.AreEqual("1,2 Go", s);

			Trace.WriteLine("Fin");
		}//public void TestGigabytes()
	}// public class TestByteCalculation
}// namespace FileSystem.Tests
