/*
 * NUnit test of the main window: opened in a folder made for it, it lists that folder with its
 * ".." row and shows the counts. Needs a display (xvfb-run).
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace WinForms.Tests {
	[TestFixture]
	public class TestMainForm {
		[Test]
		public void TestOpensWorkingDirectory() {
			string current = Directory.GetCurrentDirectory();
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(Path.Combine(dir, "sub"));
			File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
			Directory.SetCurrentDirectory(dir);
			try {
				using (MainForm mainForm = new MainForm()) {
					ListView listView = (ListView) mainForm.Controls[0];
					Assert.AreEqual("BiblioSynthesis", mainForm.Text);
					Assert.AreEqual(3, listView.Items.Count);
					Assert.AreEqual("..", listView.Items[0].Text);
					Assert.AreEqual("Folders : 1    Files : 1", mainForm.Controls[4].Text);
				}
			} finally {
				Directory.SetCurrentDirectory(current);
				Directory.Delete(dir, true);
			}
		}//public void TestOpensWorkingDirectory()
	}
}
