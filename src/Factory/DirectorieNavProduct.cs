/*
 * Computes display strings for one directory once, in the constructor: its name, the upper-cased
 * first letter of the name, a printable last-write date, a sortable date from SpecificSortedDate,
 * and its attribute text. Read-only properties then expose these strings. If the DirectoryInfo is
 * null or the directory does not exist, every string stays empty.
 */
using System;
using System.IO;
using FileSystem;

namespace Factory
{
    /// <summary>
    /// Description of DirectorieNavProduct.
    /// </summary>
    public class DirectorieNavProduct
    {
        private DirectoryInfo dir;
        private String dirName  = "";
        private String dirLetter  = "";
        private String dirPrintDate  = "";
        private String dirSortDate  = "";
        private String dirAttribut  = "";

        public DirectorieNavProduct(DirectoryInfo directoryInfo)
        {
            if (directoryInfo != null)
            {
                dir = directoryInfo;
                if (dir.Exists)
                {
                    NavProductNameCreation();
                    NavProductDateCreation();
                    NavProductAttributeCreation();
                }
        }
        }

        private void NavProductNameCreation()
        {
            dirName = dir.Name;
            // Upper-cases with the invariant culture and keeps one character, e.g. "docs" gives
            // "D".
            dirLetter = dir.Name.ToUpperInvariant().Substring(0, 1);
        }

        private void NavProductDateCreation()
        {
            // The short date and short time follow the current culture and are joined by one
            // space.
            dirPrintDate = dir.LastWriteTime.ToShortDateString() + " " + dir.LastWriteTime.ToShortTimeString();
            SpecificSortedDate ssd = new SpecificSortedDate(dir);
            // The sortable text comes from SpecificSortedDate and is stored separately from the
            // printable date.
            dirSortDate = ssd.GetSpecificSortedDate;
        }

        private void NavProductAttributeCreation()
        {
            // FileAttributes is a flags enum, so several set flags print as a comma-separated
            // list, e.g. "Hidden, Directory".
            dirAttribut = this.dir.Attributes.ToString();
        }

        public String GetDirName
        {
            get
            {
                return this.dirName;
            }
        }

        public String GetDirLetter
        {
            get
            {
                return this.dirLetter;
            }
        }

        public String GetDirPrintDate
        {
            get
            {
                return this.dirPrintDate;
            }
        }

        public String GetDirSortDate
        {
            get
            {
                return this.dirSortDate;
            }
        }

        public String GetDirAttribut
        {
            get
            {
                return this.dirAttribut;
            }
        }
    }
}
