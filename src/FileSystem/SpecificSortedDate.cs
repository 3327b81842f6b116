/*
 * Turns a folder's or file's last write time into a string whose text order matches time order,
 * for sorting list columns; null input leaves an empty string.
 */
using System.IO;

namespace FileSystem {
	/// <summary>
	/// Sortable string of a date yyyy-MM-ddTHH:mm:ss
	/// </summary>
	public class SpecificSortedDate {
		private string specificSortedDate = "";

		/// <summary>
		/// Constructor : Date and hour extracted from a directory.
		/// </summary>
		/// <param name="directoryInfo"> Directory</param>
		public SpecificSortedDate (DirectoryInfo directoryInfo) {
			if (directoryInfo != null) {
				// sortable pattern, based on ISO 8601.
				this.specificSortedDate = directoryInfo.LastWriteTime.ToString("s");
			}
		}//public SpecificSortedDate (DirectoryInfo directoryInfo)

		/// <summary>
		/// Constructor : Date and hour extracted from a file.
		/// </summary>
		/// <param name="fileInfo"> File</param>
		public SpecificSortedDate (FileInfo fileInfo) {
			if (fileInfo != null) {
				// sortable pattern, based on ISO 8601.
				this.specificSortedDate = fileInfo.LastWriteTime.ToString("s");
			}
		}//public SpecificSortedDate (FileInfo fileInfo)

		//		Getters
		/// <summary>
		/// Sortable string inside the listViews of the application.
		/// </summary>
		public string GetSpecificSortedDate {
			get {
				return specificSortedDate;
			}
		}//public string GetSpecificSortedDate()
	}//public class SpecificSortedDate
}
