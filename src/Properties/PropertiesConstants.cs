/*
 * Shared constants for locating language resource files in a resources folder beside the
 * executable, and for cutting culture names.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Properties {
	public class PropertiesConstants {
		// Internal constants.
		internal readonly static char   directorySeparator   = System.IO.Path.DirectorySeparatorChar;
		internal const          char   charSeparator         = '-';
		internal const          string stringSeparator       = "-";
		internal const          string defaultLanguage       = "en";
		/// <summary>
		/// Read once, from the thread that first touches this class; a name like "fr-FR" is later
		/// cut at the dash to "fr".
		/// </summary>
		internal readonly static string currentLanguage      = Thread.CurrentThread.CurrentUICulture.Name;
		internal const          string resourceFilePartialName  = "LanguageDisplay.";
		internal const          string resourceFileExtension    = ".resources";
		internal readonly static string resourceDirectory    = Application.StartupPath + System.IO.Path.DirectorySeparatorChar + "resources";
	}
}
