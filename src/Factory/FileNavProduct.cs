/*
 * Computes display strings for one file once, in the constructor, in this order: name and first
 * letter, extension, two size forms from ByteCalculation, printable and sortable dates, and
 * attribute text. Read-only properties then expose these strings. If the FileInfo is null or the
 * file does not exist, every string stays empty.
 */
using System;
using System.IO;
using FileSystem;

namespace Factory
{
    /// <summary>
    /// Description of FileNavProduct.
    /// </summary>
    public class FileNavProduct
    {
        private FileInfo fil;
        private String filName  = "";
        private String filLetter  = "";
        private String filoSize  = "";
        private String filToSize  = "";
        private String filPrintDate  = "";
        private String filSortDate  = "";
        private String filExtension  = "";
        private String filAttribut  = "";

        public FileNavProduct(FileInfo fileInfo)
        {
            if (fileInfo != null)
            {
                fil = fileInfo;
                if (fil.Exists)
                {
                    NavProductNameCreation();
                    NavProductExtensionCreation();
                    NavProductSizeCreation();
                    NavProductDateCreation();
                    NavProductAttributeCreation();
                }
        }
        }

        private void NavProductNameCreation()
        {
            filName = fil.Name;
            // Upper-cases with the invariant culture and keeps one character, e.g. "readme.txt"
            // gives "R".
            filLetter = fil.Name.ToUpperInvariant().Substring(0, 1);
        }

        private void NavProductExtensionCreation()
        {
            // FileInfo.Extension includes the leading dot, e.g. ".txt", and is empty for a name
            // without one.
            filExtension = fil.Extension;
        }

        private void NavProductSizeCreation()
        {
            // The length in bytes goes to ByteCalculation, which yields the two stored forms:
            // filoSize from GetByteCalculation and filToSize from GetTeraPadLeft.
            ByteCalculation bc = new ByteCalculation(fil.Length);
            filoSize = bc.GetByteCalculation;
            filToSize = bc.GetTeraPadLeft;
        }

        private void NavProductDateCreation()
        {
            // The short date and short time follow the current culture and are joined by one
            // space.
            filPrintDate = fil.LastWriteTime.ToShortDateString() + " " + fil.LastWriteTime.ToShortTimeString();
            SpecificSortedDate ssd = new SpecificSortedDate(fil);
            // The accompanying test expects the form "2004-09-08T17:46:53" for a last write time
            // of 8 Sep 2004, 17:46:53.
            filSortDate = ssd.GetSpecificSortedDate;
        }

        private void NavProductAttributeCreation()
        {
            // FileAttributes is a flags enum, so several set flags print as a comma-separated
            // list, e.g. "ReadOnly, Archive".
            filAttribut = fil.Attributes.ToString();
        }

        public String GetFilName
        {
            get
            {
                return this.filName;
            }
        }

        public String GetFilLetter
        {
            get
            {
                return this.filLetter;
            }
        }

        public String GetFiloSize
        {
            get
            {
                return this.filoSize;
            }
        }

        public String GetFilToSize
        {
            get
            {
                return this.filToSize;
            }
        }

        public String GetFilPrintDate
        {
            get
            {
                return this.filPrintDate;
            }
        }

        public String GetFilSortDate
        {
            get
            {
                return this.filSortDate;
            }
        }

        public String GetFilExtension
        {
            get
            {
                return this.filExtension;
            }
        }

        public String GetFilAttribut
        {
            get
            {
                return this.filAttribut;
            }
        }
    }
}
