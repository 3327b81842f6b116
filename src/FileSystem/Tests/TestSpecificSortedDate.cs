using System;
using System.IO;

namespace FileSystem.Tests
{
    using NUnit.Framework;
    using System.Diagnostics;
    
    [TestFixture]
    public class TestSpecificSortedDate
    {
        string s;
        SpecificSortedDate ss;
        
        [SetUp]
        public void Init()
        {
            Trace.Listeners.Add(new TextWriterTraceListener(System.Console.Out));
            Trace.WriteLine("Debut");
        }
        
        [Test]
        public void TestMethod()
        {
            String fil = "C:\\ffastun.ffl";
            FileInfo f = new FileInfo(fil);
            ss = new SpecificSortedDate(f);
            s = ss.GetSpecificSortedDate;
            
            Trace.WriteLine("Test = " + fil + " * Result = " + s);
            Trace.WriteLine("Fin");
}
        
    }
}
