/*
 * NUnit tests of NavControler on a folder made for each test (a subfolder and two files with set
 * dates): the listing, its sort both ways, the property checks and the parent chain.
 */
using System;
using System.Diagnostics;
using System.IO;
using Controler;
using NUnit.Framework;

namespace Controler.Tests {
	[TestFixture]
	public class TestNavControler {
		int i;
		private string[] colonne = {"a","b","c","d","e","f"};
		NavControler nc;
		string dir;
		TextWriterTraceListener listener;

    [SetUp]
    public void Init()
    {
    	dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    	Directory.CreateDirectory(Path.Combine(dir, "sub"));
    	File.WriteAllText(Path.Combine(dir, "a.txt"), "a");
    	File.WriteAllText(Path.Combine(dir, "b"), "b");
    	Directory.SetLastWriteTime(Path.Combine(dir, "sub"), new DateTime(2002, 1, 1));
    	File.SetLastWriteTime(Path.Combine(dir, "a.txt"), new DateTime(2001, 1, 1));
    	File.SetLastWriteTime(Path.Combine(dir, "b"), new DateTime(2003, 1, 1));
    	Trace.Listeners.Add(
    		listener = new TextWriterTraceListener(System.Console.Out)
    		);
    		Trace.WriteLine("Debut");
    }

    [TearDown]
    public void Clean()
    {
    	Directory.Delete(dir, true);
    	Trace.Listeners.Remove(listener);
    }

    [Test]
    public void TestSortDescending()
    {
    	i ++;
    	Trace.WriteLine("Essai "+ i.ToString());

    	nc = new NavControler(dir, colonne);

    	bool b;
    	b = nc.GetRoot;
    	Trace.WriteLine("Test :" + (nc.GetParent) + "; " + (b.ToString()));
    	string c, d;
    	string[][] str;

    	c = "d";
    	d = "D";
    	// "D" matches DescSort, so the rows come back in descending order.
    	str = nc.SortedColumnDisplay(c, d);

    	Trace.WriteLine(c + ";" + d + " Total =" + str.Length.ToString());

    	foreach (string[] s in str) {
        	Trace.WriteLine("Nouvel " + s[0] + " =" + s.Length.ToString());
      	}
    	Assert.AreEqual(new string[] {"b", "sub", "a.txt", ".."}, Array.ConvertAll(str, row => row[0]));

    	Trace.WriteLine("Fin");
    }

    [Test]
    public void TestListing()
    {
    	nc = new NavControler(dir, colonne);
    	string[][] str = nc.SortedColumnDisplay("a", "A");
    	Assert.AreEqual(new string[] {"..", "a.txt", "b", "sub"}, Array.ConvertAll(str, row => row[0]));
    	Assert.AreEqual(new string[] {"..", "\\", "0", "-", "Parent", "..."}, str[0]);
    	Assert.AreEqual(new string[] {".txt", "1 Ko", "Normal", "."}, new string[] {str[1][1], str[1][2], str[1][4], str[1][5]});
    	Assert.AreEqual(".", str[2][1]);
    	Assert.AreEqual(new string[] {"\\", "0", "Directory", ".."}, new string[] {str[3][1], str[3][2], str[3][4], str[3][5]});
    	Assert.AreEqual("1", nc.GetDirectoriesNumber);
    	Assert.AreEqual("2", nc.GetFilesNumber);
    	Assert.IsEmpty(nc.ErrorMsg);
    }

    [Test]
    public void TestUnreadableFolder()
    {
    	nc = new NavControler(Path.Combine(dir, "missing"), colonne);
    	Assert.IsNotEmpty(nc.ErrorMsg);
    }

    [Test]
    public void TestControlPropertyValue()
    {
    	Directory.CreateDirectory(Path.Combine(dir, ".hid"));
    	nc = new NavControler(dir, colonne);
    	Assert.IsTrue(nc.ControlPropertyValue("sub", "e", "Directory"));
    	Assert.IsTrue(nc.ControlPropertyValue(".hid", "e", "Directory"));
    	Assert.IsTrue(nc.ControlPropertyValue(".hid", "e", "Hidden"));
    	Assert.IsFalse(nc.ControlPropertyValue("a.txt", "e", "Directory"));
    	Assert.IsTrue(nc.ControlPropertyValue("..", "e", "Parent"));
    	Assert.IsFalse(nc.ControlPropertyValue("sub", "e", "Parent"));
    }

    [Test]
    public void TestNavigate()
    {
    	nc = new NavControler(Path.Combine(dir, "sub"), colonne);
    	Assert.AreEqual(dir, nc.GetParent);
    	Assert.AreEqual(dir + "\\", nc.GetParentsFiliation()[0]);
    	Assert.IsFalse(nc.GetRoot);
    	nc = new NavControler("/", colonne);
    	Assert.IsTrue(nc.GetRoot);
    	Assert.AreEqual(new string[] {"", ""}, nc.GetParentsFiliation());
    }
	}
}
