/*
 * Holds read and print limits and a display color for files. The constructor replaces out-of-range
 * values with defaults, and the values cannot change afterwards.
 */
using System.Drawing;

namespace Properties
{
    /// <summary>
    /// Description of FilesProperties.
    /// </summary>
    public class FilesProperties
    {
        Color printColor;
        long maxSizeToPrint;
        long maxSizeToRead;
        int maxToken;

        public FilesProperties(long maxSizeToPrint, long maxSizeToRead, int maxToken, Color printColor)
        {
            // The check uses the number of characters in the text form, so any non-negative value
            // below 100000 (5 digits or fewer) becomes 1000000. For example, 50000 becomes 1000000
            // and 250000 is kept.
            if (maxSizeToPrint.ToString().Length < 6) this.maxSizeToPrint = 1000000;
            else this.maxSizeToPrint = maxSizeToPrint;
            // Same character-count test with a threshold of 7 characters, so any non-negative
            // value below 1000000 becomes 1000000.
            if (maxSizeToRead.ToString().Length < 7) this.maxSizeToRead = 1000000;
            else this.maxSizeToRead = maxSizeToRead;
            if (maxToken < 1) this.maxToken = 1;
            else this.maxToken = maxToken;
            // A color that is not a known color, such as one built from ARGB values, is replaced
            // by Azure.
            if (printColor.IsKnownColor) this.printColor = printColor;
            else this.printColor = Color.Azure;
        }

        public long MaxSizeToPrint
        {
            get
            {
                return this.maxSizeToPrint;
            }
        }

        public long MaxSizeToRead
        {
            get
            {
                return this.maxSizeToRead;
            }
        }

        public int MaxToken
        {
            get
            {
                return this.maxToken;
            }
        }

        public Color PrintColor
        {
            get
            {
                return printColor;
            }
        }
    }
}
