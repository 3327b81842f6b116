using System;
using System.IO;

namespace FileSystem.Tests
{
    using NUnit.Framework;
    using System.Diagnostics;
    
    [TestFixture]
    public class TestParentsHierarchy
    {
        String s;
        ParentsHierarchy ph;

        [SetUp]
        public void Init()
        {
            Trace.Listeners.Add(new TextWriterTraceListener(System.Console.Out));
            Trace.WriteLine("Debut");
        }

        [Test]
        public void TestMethod1()
        {
            String fullPath = "C:\\Program Files\\Adobe\\Acrobat\\Reader\\vdk150.dll";
            Trace.WriteLine("Test = " + fullPath);
            ph = new ParentsHierarchy(fullPath);

            s = ph.GetRoot.ToString();
            Trace.WriteLine("Result = " + s);
            s = ph.GetParent;
            Trace.WriteLine("Result = " + s);
            s = ph.GetParentsHierarchyNumber.ToString();
            Trace.WriteLine("Result = " + s);

            if (ph.GetParentsHierarchyNumber > 0)
            {
                String[] tabs = ph.GetParentsHierarchy();
                foreach (String t in tabs)
                {
                    Trace.WriteLine("Result = " + t);
                }
            }
            Trace.WriteLine("Fin");
        }

        [Test]
        public void TestMethod2()
        {
            String fullPath = "C:\\Program Files\\Adobe\\Acrobat\\Reader\\";
            Trace.WriteLine("Test = " + fullPath);
            ph = new ParentsHierarchy(fullPath);

            s = ph.GetRoot.ToString();
            Trace.WriteLine("Result = " + s);
            s = ph.GetParent;
            Trace.WriteLine("Result = " + s);
            s = ph.GetParentsHierarchyNumber.ToString();
            Trace.WriteLine("Result = " + s);

            if (ph.GetParentsHierarchyNumber > 0)
            {
                String[] tabs = ph.GetParentsHierarchy();
                foreach (String t in tabs)
                {
                    Trace.WriteLine("Result = " + t);
                }
            }
            Trace.WriteLine("Fin");
        }
    }
}
