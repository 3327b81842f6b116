/*
 * NUnit smoke test that loads a fixed folder with six column names and traces its parent and root
 * flag. It then sorts on column "d" in descending order and traces each row's first value and
 * length, asserting nothing.
 */
using System;
using System.Diagnostics;
using Controler;
using NUnit.Framework;

namespace Controler.Tests {
	[TestFixture]
	public class TestNavControler {
		int i;
		private string[] colonne = {"a","b","c","d","e","f"};
		NavControler nc;

    [SetUp]
    public void Init()
    {
    	Trace.Listeners.Add(
    		new TextWriterTraceListener(System.Console.Out)
    		);
    		Trace.WriteLine("Debut");
    }

    [Test]
    public void TestMethod1()
    {
    	i ++;
    	Trace.WriteLine("Essai "+ i.ToString());

    	nc = new NavControler("c:\\Code", colonne);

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

    	Trace.WriteLine("Fin");
    }
	}
}
