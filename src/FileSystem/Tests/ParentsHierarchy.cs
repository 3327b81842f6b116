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

namespace FileSystem
{
    using System.Collections;
    using System.IO;
    /// <summary>
    /// Description of ParentsHierarchy.
    /// </summary>
    public class ParentsHierarchy
    {
        private Boolean root;
        private String parent;
        private ArrayList parents = new ArrayList(); // use TrimToSize

        public ParentsHierarchy(String filePath)
        {
            if (File.Exists(filePath))
            {
                SetParentFromFile(filePath);
            }
            else if (Directory.Exists(filePath))
            {
                SetParentFromDirectory(filePath);
            }
            else parent = "";
        }

        private void SetParentFromFile(String filPath)
        {
            FileInfo fil = new FileInfo(filPath);
            parent = fil.DirectoryName;
            if (fil.DirectoryName.EndsWith("\\"))
            {
                root = true;
                parent = "";
            }
            else
            {
                root = false;
                SetParents();
            }
        }

        private void SetParentFromDirectory(String dirPath)
        {
            parent = GetParentFromDirectory(dirPath);
            if (parent.Length == 0)
            {
                root = true;
            }
            else
            {
                root = false;
                SetParents();
            }
        }

        private String GetParentFromDirectory(String dirPath)
        {
            String s = "";
            DirectoryInfo dir = new DirectoryInfo(dirPath);
            if (dir.Parent == null) s = "";
            else s = dir.Parent.FullName;
            return s;
        }

        private void SetParents()
        {
            for (String s = parent; s.Length != 0; s = GetParentFromDirectory(s))
            {
                if (!s.EndsWith("\\")) parents.Add(s + "\\");
                else parents.Add(s);
            }
            parents.TrimToSize();
        }

        public Boolean GetRoot
        {
            get
            {
                return root;
            }
        }

        public String GetParent
        {
            get
            {
                return parent;
            }
        }

        public int GetParentsHierarchyNumber
        {
            get
            {
                return this.parents.Count;
            }
        }

        public String[] GetParentsHierarchy()
        {
            String[] s = new String[this.GetParentsHierarchyNumber];
            int i = 0;
            foreach (String p in this.parents)
            {
                s[i] = p;
                i++;
            }
            return s;
        }
    }
}
