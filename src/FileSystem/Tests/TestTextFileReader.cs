/*
 * NUnit tests of TextFileReader with FilesProperties: a small file's text, and the language file's
 * messages for a file over the print limit and for a file that can't be read.
 */
using System;
using System.Drawing;
using System.IO;
using NUnit.Framework;
using Properties;

namespace FileSystem.Tests {
	[TestFixture]
	public class TestTextFileReader {
		private FilesProperties filesProperties = new FilesProperties(100000, 1000000, 1, Color.White);
		private string fil;

		[SetUp]
		public void Init() {
			fil = Path.GetTempFileName();
		}

		[TearDown]
		public void Clean() {
			File.Delete(fil);
		}

		[Test]
		public void TestSmallFile() {
			File.WriteAllText(fil, "hello");
			Assert.AreEqual("hello", new TextFileReader(fil, filesProperties).GetTextFile);
		}//public void TestSmallFile()

		[Test]
		public void TestBigFile() {
			File.WriteAllBytes(fil, new byte[100001]);
			Assert.AreEqual("File too big to be displayed (97 Ko > 97 Ko)", new TextFileReader(fil, filesProperties).GetTextFile);
		}//public void TestBigFile()

		[Test]
		public void TestUnreadableFile() {
			// The file is held open without sharing, so the reader can't open it.
			using (FileStream locked = new FileStream(fil, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) {
				StringAssert.StartsWith("Cannot read the file\n", new TextFileReader(fil, filesProperties).GetTextFile);
			}
		}//public void TestUnreadableFile()
	}
}
