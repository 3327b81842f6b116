/*
 * Starts the application: reads the application-name key through the launcher singleton and runs
 * the main form only when that key resolves to itself. Otherwise, or on any exception, it shows a
 * stop message box.
 */
using System;
using System.Windows.Forms;

//       Data from Properties
using Properties;

//       WindowsForms
using WinForms;

namespace Launcher {
	/// <summary>
	/// Entry point of the application.
	/// </summary>
	public class MainLauncher : System.Windows.Forms.Form {
		[STAThread]
		public static void Main() {
			try {
				PropertiesLauncherSingleton propertiesLauncherSingleton = PropertiesLauncherSingleton.GetSingleton;
				string appName = propertiesLauncherSingleton.GetPropertyString("BiblioSynthesis");
				// GetPropertyString returns "-" when no resource file was loaded or the key is
				// absent, so a missing language file leads to the else branch.
				if (appName.Equals("BiblioSynthesis")) {
					propertiesLauncherSingleton.InitializeSingleton();
				} else {
					throw new System.ArgumentException("A file is missing. The application will not start.");
				}
			} catch (System.ArgumentException mse) {
				MessageBox.Show("Loading error :\n" + mse.Message, "BiblioSynthesis", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			} catch (Exception e) {
				// Exceptions other than the missing-file one are shown in full, with their stack
				// trace.
				MessageBox.Show("Loading error :\n" +  e.ToString(), "BiblioSynthesis", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}
		}
	}
}
