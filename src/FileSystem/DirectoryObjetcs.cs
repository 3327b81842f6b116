/*
 * Takes a snapshot of the immediate subdirectory names and file names of a path, each sorted,
 * together with their counts. When the path does not exist, DirPath stays empty and both counts
 * stay 0.
 */
using System;
using System.IO;

namespace FileSystem
{
    /// <summary>
    /// Description of DirectoryObjetcs.
    /// </summary>
    public class DirectoryObjetcs
    {
        private int directoriesNb;
        private int filesNb; 
        private String[] directories;
        private String[] files;
        private String dirPath = "";

        public DirectoryObjetcs(String dirPath)
        {
            DirectoryInfo d = new DirectoryInfo(dirPath);
            if (d.Exists)
            {
                this.dirPath = dirPath;
                DirectoriesObjetcs(d);
                FilesObjetcs(d);
            }
            else
            {
                // Both fields share one two-element array of empty strings. The arrays then hold 2
                // entries while DirectoriesNb and FilesNb report 0.
                this.directories = this.files = new String[] {"", ""};
            }
        }

        private void DirectoriesObjetcs(DirectoryInfo di)
        {
            DirectoryInfo[] d = di.GetDirectories();
            this.directoriesNb = d.Length;
            directories = new String[this.directoriesNb];
            for (int i = 0; i < directoriesNb; i++)
            {
                directories[i]=d[i].Name;
            }
            // Array.Sort on strings uses the default culture-sensitive comparison, not ordinal
            // order.
            System.Array.Sort(directories);
        }

        private void FilesObjetcs(DirectoryInfo di)
        {
            FileInfo[] d = di.GetFiles();
            this.filesNb = d.Length;
            files = new String[filesNb];
            for (int i = 0; i < filesNb; i++)
            {
                files[i] = d[i].Name;
            }
            System.Array.Sort(files);
        }

        public String DirPath
        {
            get
            {
                return this.dirPath;
            }
        }

        public int DirectoriesNb
        {
            get
            {
                return directoriesNb;
            }
        }

        public int FilesNb
        {
            get
            {
                return filesNb;
            }
        }

        /// <summary>
        /// Returns the stored array itself, so changes a caller makes to it show in later calls.
        /// </summary>
        public String[] Directories()
        {
            return this.directories;
        }

        public String[] Files()
        {
            return this.files;
        }
    }
}
