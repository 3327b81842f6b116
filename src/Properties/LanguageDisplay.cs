/*
 * Loads one language's key/value strings from a binary .resources file into a hashtable at
 * construction and answers lookups from that table. The language is the prefix of the UI culture
 * name. If that language's file is absent, the default language's file is tried, and if neither
 * exists every lookup gives "-".
 */
using System;
using System.Collections;
using System.IO;
using System.Resources;

namespace Properties {
	/// <summary>
	/// Properties by resources files.
	/// </summary>
	public class LanguageDisplay {
		//		Attributes.

		private string language;
		private string languageFile;
		private Hashtable localStrings;

		/// <summary>
		/// Constructor.
		/// </summary>
		public LanguageDisplay() {
			localStrings = this.LoadFile(this.GetLanguage());
		}

		//		Private methods.

		/// <summary>
		/// Charge les parametres linguistiques.
		/// </summary>
		/// <param name="language"> Langue du programme.</param>
		/// <returns> Les parametres linguistiques.</returns>
		private Hashtable LoadFile(String language) {
			// GetRessourcesFile returns an empty string for a missing file, so File.Exists on the
			// result is false and the default language is tried next.
			languageFile = GetRessourcesFile(language);

			if (!File.Exists(languageFile))
				languageFile = GetRessourcesFile(PropertiesConstants.defaultLanguage);

			if (File.Exists(languageFile)) {
				Hashtable list = new Hashtable();
				ResourceReader rr = new ResourceReader(languageFile);

				foreach (System.Collections.DictionaryEntry d in rr) {
					list.Add(d.Key, d.Value);
				}

				rr.Close();

				return list;
			}
			// A null table makes GetString answer "-" for every key.
			return null;
		}

		private string GetRessourcesFile(string language) {
			// Builds resources\<lang>\LanguageDisplay.<lang>.resources under the startup folder;
			// for "fr" that is resources\fr\LanguageDisplay.fr.resources.
			string ressourceFile =   PropertiesConstants.resourceDirectory
				+ PropertiesConstants.directorySeparator
				+ language
				+ PropertiesConstants.directorySeparator
				+ PropertiesConstants.resourceFilePartialName
				+ language
				+ PropertiesConstants.resourceFileExtension;

			if (!File.Exists(ressourceFile)) {
				ressourceFile = "";
			}

			return ressourceFile;
		}

		//		Public methods.

		/// <summary>
		/// Gets the two first characters of the current language.
		/// </summary>
		/// <returns> the language used by the program.</returns>
		public string GetLanguage() {
			language = PropertiesConstants.currentLanguage;
			// Keeps only the text before the first dash: "fr-FR" gives "fr", and a name without a
			// dash is returned whole.
			if (language != null)
				return language.Split(PropertiesConstants.charSeparator)[0];
			else
				return PropertiesConstants.defaultLanguage;
		}

		/// <summary>
		/// Retourne l'information liee a la cle.
		/// </summary>
		/// <param name="name"> Cle.</param>
		/// <returns> l'information liee a la cle.</returns>
		public string GetString(string name) {
			if (localStrings != null) {
				if (localStrings[name] != null) {
					return localStrings[name].ToString();
				}
			}
			// An unknown key and a missing file both give "-", which the launcher treats as a
			// missing file.
			return "-";
		}
	}
}
