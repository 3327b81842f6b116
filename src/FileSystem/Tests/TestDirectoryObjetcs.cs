/*
 * NUnit test of DirectoryObjetcs: the subfolders and files of a folder made for it, by name, sorted.
 */
using System;
using System.IO;
using NUnit.Framework;

namespace FileSystem.Tests {
	[TestFixture]
	public class TestDirectoryObjetcs {
		[Test]
		public void TestSortedNames() {
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Path.Combine(dir, "b"));
			Directory.CreateDirectory(Path.Combine(dir, "a"));
			File.WriteAllText(Path.Combine(dir, "z.txt"), "z");
			File.WriteAllText(Path.Combine(dir, "c.txt"), "c");
			DirectoryObjetcs directoryObjetcs = new DirectoryObjetcs(dir);
			Directory.Delete(dir, true);
			Assert.AreEqual(new string[] {"a", "b"}, directoryObjetcs.Directories());
			Assert.AreEqual(new string[] {"c.txt", "z.txt"}, directoryObjetcs.Files());
		}//public void TestSortedNames()
	}
}
