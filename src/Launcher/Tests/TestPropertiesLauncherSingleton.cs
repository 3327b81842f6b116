/*
 * NUnit tests of the language strings the launcher reads: the application-name key that lets the
 * program start, a key with a space, "-" for an unknown key, and "-" for every key when the
 * language file is missing, which makes MainLauncher show its stop message.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;
using Properties;

namespace Launcher.Tests {
	[TestFixture]
	public class TestPropertiesLauncherSingleton {
		[Test]
		public void TestStartKey() {
			PropertiesLauncherSingleton propertiesLauncherSingleton = PropertiesLauncherSingleton.GetSingleton;
			Assert.AreEqual("BiblioSynthesis", propertiesLauncherSingleton.GetPropertyString("BiblioSynthesis"));
			Assert.AreEqual("Name", propertiesLauncherSingleton.GetPropertyString("Name column"));
			Assert.AreEqual("-", propertiesLauncherSingleton.GetPropertyString("No such key"));
		}//public void TestStartKey()

		[Test]
		public void TestMissingLanguageFile() {
			// The singleton reads its strings before the folder is moved away.
			PropertiesLauncherSingleton propertiesLauncherSingleton = PropertiesLauncherSingleton.GetSingleton;
			string resources = Path.Combine(Application.StartupPath, "resources");
			Directory.Move(resources, resources + ".away");
			try {
				Assert.AreEqual("-", new LanguageDisplay().GetString("BiblioSynthesis"));
			} finally {
				Directory.Move(resources + ".away", resources);
			}
		}//public void TestMissingLanguageFile()
	}
}
