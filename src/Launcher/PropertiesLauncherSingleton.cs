/*
 * Holds one shared instance, created eagerly in a static field, that owns a LanguageDisplay for
 * interface strings and starts the Windows Forms message loop on the main form. Callers get the
 * instance through GetSingleton, look up strings, and call InitializeSingleton last, because
 * Application.Run blocks until the form closes.
 */
using System;
using System.Windows.Forms;

//       Data from Properties
using Properties;

//       WindowsForms
using WinForms;

//       FileSystem
using FileSystem;

namespace Launcher {
	/// <summary>
	/// Initializer of the application.
	/// Singleton Object. (Pattern)
	/// </summary>
	public class PropertiesLauncherSingleton {
		//		Attributes
		private static PropertiesLauncherSingleton propertiesLauncherSingleton = new PropertiesLauncherSingleton();

		/// <summary>
		/// LanguageDisplay reads the resource strings in its own constructor, so they are loaded
		/// when this singleton's static field is initialised.
		/// </summary>
		private LanguageDisplay languageDisplay = new LanguageDisplay();

		/// <summary>
		/// Constructor.
		/// </summary>
		private PropertiesLauncherSingleton() {
		}

		/// <summary>
		/// Access to the unique Singleton instance.
		/// </summary>
		public static PropertiesLauncherSingleton GetSingleton {
			get {
				return propertiesLauncherSingleton;
			}
		}

		public void InitializeSingleton() {
			// Call to the program.
			Application.Run(new MainForm());
		}

		// Methods

		/// <summary>
		/// Language of the program.
		/// </summary>
		/// <returns> String : two characters to describe the language => en, fr...</returns>
		public string GetPropertyLanguage {
			get {
				return this.languageDisplay.GetLanguage();
			}
		}

		/// <summary>
		/// Method that gives values of the key.
		/// </summary>
		/// <param name="key"> String : key </param>
		/// <returns> String : values </returns>
		public string GetPropertyString(string key) {
			return this.languageDisplay.GetString(key);
		}
	}
}
