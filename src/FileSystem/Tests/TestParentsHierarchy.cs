/*
 * Builds a throwaway folder holding Reader/vdk150.dll before each test and checks that
 * ParentsHierarchy reports the parent and the chain of ancestor folders, both for a file inside it
 * and for the Reader folder itself. Each test echoes its results to the console through a Trace
 * listener, then asserts them. TearDown deletes the folder and removes that listener.
 */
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
        String dir;
        /// <summary>
        /// Kept so TearDown can remove this exact listener; otherwise each test would add another,
        /// and every trace line would print once more per earlier test.
        /// </summary>
        TextWriterTraceListener listener;

        [SetUp]
        public void Init()
        {
            // A random name under the temp folder gives each test a fresh tree, which Clean then
            // deletes recursively.
            dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "Reader"));
            File.WriteAllText(Path.Combine(dir, "Reader/vdk150.dll"), "");
            Trace.Listeners.Add(listener = new TextWriterTraceListener(System.Console.Out));
            Trace.WriteLine("Debut");
        }

        [TearDown]
        public void Clean()
        {
            Directory.Delete(dir, true);
            Trace.Listeners.Remove(listener);
        }

        [Test]
        public void TestParentsOfFile()
        {
            String fullPath = Path.Combine(dir, "Reader/vdk150.dll");
            Trace.WriteLine("Test = " + fullPath);
            ph = new ParentsHierarchy(fullPath);

            // Values are traced before the asserts, so they still appear in the output when an
            // assert fails.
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
            Assert.IsFalse(ph.GetRoot);
            Assert.AreEqual(Path.Combine(dir, "Reader"), ph.GetParent);
            // For X/Reader/vdk150.dll, entry [0] is "X/Reader\" and entry [1] is "X\", each with a
            // trailing backslash.
            Assert.AreEqual(Path.Combine(dir, "Reader") + "\\", ph.GetParentsHierarchy()[0]);
            Assert.AreEqual(dir + "\\", ph.GetParentsHierarchy()[1]);
            Trace.WriteLine("Fin");
        }

        [Test]
        public void TestParentsOfDirectory()
        {
            // With a trailing slash the path names the Reader folder itself, so its parent is dir
            // and not Reader.
            String fullPath = Path.Combine(dir, "Reader/");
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
            Assert.IsFalse(ph.GetRoot);
            Assert.AreEqual(dir, ph.GetParent);
            Assert.AreEqual(dir + "\\", ph.GetParentsHierarchy()[0]);
            Trace.WriteLine("Fin");
        }
    }
}
