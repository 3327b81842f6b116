/*
 * NUnit test checking that SpecificSortedDate turns a file's last write time into
 * "yyyy-MM-ddTHH:mm:ss" text. SetUp routes Trace output to the console, and TearDown removes that
 * listener again.
 */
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
        TextWriterTraceListener listener;
        
        [SetUp]
        public void Init()
        {
            Trace.Listeners.Add(listener = new TextWriterTraceListener(System.Console.Out));
            Trace.WriteLine("Debut");
        }
        
        [TearDown]
        public void Clean()
        {
            // Removing the listener stops listeners from piling up and echoing duplicate lines
            // across tests.
            Trace.Listeners.Remove(listener);
        }
        
        [Test]
        public void TestFileDate()
        {
            String fil = Path.GetTempFileName();
            File.SetLastWriteTime(fil, new DateTime(2004, 9, 8, 17, 46, 53));
            FileInfo f = new FileInfo(fil);
            ss = new SpecificSortedDate(f);
            s = ss.GetSpecificSortedDate;
            
            Trace.WriteLine("Test = " + fil + " * Result = " + s);
            // The temporary file is deleted before the assertion, so a failing assertion does not
            // leave it behind.
            File.Delete(fil);
            Assert.AreEqual("2004-09-08T17:46:53", s);
            Trace.WriteLine("Fin");
}
        
    }
}
