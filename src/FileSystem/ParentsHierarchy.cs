/*
 * Given a path to a file or a directory, finds the parent directory, sets a root flag, and
 * collects the ancestor chain. The chain runs from the nearest ancestor up to the drive root, and
 * each entry ends with a backslash. A path that is neither a file nor a directory leaves the
 * parent empty, the flag false and the chain empty.
 */
using System;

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
            // DirectoryName ends with a backslash only when the file sits directly in a root. For
            // example, "C:\a.txt" has "C:\", so the flag is set and the parent cleared.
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
            // The parent is empty only when the directory is itself a root. "C:\a" therefore gets
            // parent "C:\", the flag false and the chain ["C:\"].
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
            // DirectoryInfo.Parent is null at a root, which is what ends the climb in SetParents.
            if (dir.Parent == null) s = "";
            else s = dir.Parent.FullName;
            return s;
        }

        private void SetParents()
        {
            // Climbs until a root yields an empty parent. For example, parent "C:\a\b" adds
            // "C:\a\b\", then "C:\a\", then "C:\". The root name already ends with a backslash, so
            // it is added unchanged.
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
            // Copies the entries into a new array in insertion order, nearest ancestor first.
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
