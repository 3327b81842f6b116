/*
 * Reads a whole text file for preview and refuses files over a size limit. All the work happens in
 * the constructor: the result, read through GetTextFile, is either the file's text or a localized
 * error message.
 */
using System;
using System.IO;

//      ByteCalculation
using FileSystem;

//      Properties
using Properties;

//      Launcher - Multilanguage
using Launcher;

namespace FileSystem {
	/// <summary>
	/// Create a reader for a text file.
	/// </summary>
	public class TextFileReader {
		private FileInfo fil;
		private string richText = "";

		/// <summary>
		/// Constructor : Iniatialize the reader of the file.
		/// </summary>
		/// <param name="filePath"> Path to the file to read</param>
		/// <param name="filesProperties"> Properties to characterize the type of the file</param>
		public TextFileReader (string filePath, FilesProperties filesProperties) {
			// With a null path or null properties, or an empty or missing path, the text stays
			// empty.
			if (filePath != null && filesProperties != null) {
				StreamReader textFileReader = null;
				PropertiesLauncherSingleton propertiesLauncherSingleton = PropertiesLauncherSingleton.GetSingleton;

				try {
					if (filePath.Length != 0) {
						fil = new FileInfo(filePath);
						if (fil.Exists) {
							// Throws ArgumentException when the file is too large, which the
							// big-file catch below handles; the return value is not used. A path
							// that FileInfo refuses throws before fil is set, and can't be read.
							SizeVerification(fil.Length, filesProperties.MaxSizeToPrint);
							// Stream pour lire le fichier
							textFileReader = File.OpenText (filePath);
							richText = textFileReader.ReadToEnd();
						}
					}
				} catch (ArgumentException aex) when (fil != null) {
					// = Fichier trop volumineux pour etre affiche
					richText = propertiesLauncherSingleton.GetPropertyString("Bigfile errorMsg") + " (" + aex.Message + ")";
				} catch (Exception ex) {
					// = Impossible d'acceder au fichier
					richText = propertiesLauncherSingleton.GetPropertyString("NoRead errorMsg") + "\n" + ex.Message;
				} finally {
					// Closes the reader on every path, including after a failed read.
					if (textFileReader != null)
						textFileReader.Close();
				}
			}
		}// public TextFileReader (string filePath, FilesProperties filesProperties)

		private string SizeVerification (long filLength, long maxSizeToPrint) {
			string message = "";
			// Example: a 2,000,000 byte file with a 1,048,576 byte limit gives the message "1,953
			// Mo > 1,024 Mo".
			if (filLength > maxSizeToPrint) {
				ByteCalculation bc = new ByteCalculation(filLength);
				message = message + bc.GetByteCalculation + " > ";
				bc = new ByteCalculation(maxSizeToPrint);
				message = message + bc.GetByteCalculation;
				throw new ArgumentException( message );
			}
			return message;
		}//private string SizeVerification(long filLength, long maxSizeToPrint)

		/// <summary>
		/// Text to display.
		/// </summary>
		public string GetTextFile {
			get
			{
				return richText;
			}
		}
	}// public class TextFileReader
}
