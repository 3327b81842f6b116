/*
 * Two builders that turn one directory or one file into a pair of parallel string arrays for a
 * listing row. The line array holds display text and the column array holds the sort value for the
 * same slot. Slot 0 is the name used as the row key, followed by name, extension, size, date,
 * attributes and a trailing marker. Both builders fill their arrays only when the constructor gets
 * non-null arguments; otherwise the two-element empty defaults remain.
 */
using System.IO;
using System.Windows.Forms;
using Observer;
using Properties;
using FileSystem;

namespace Factory {
	/// <summary>
	/// Builds the line and column information of a directory.
	/// </summary>
	public class DirectoriesNavFactory : INavSubFactory {
		private DirectoryInfo dir;
		private ConstantsStorageObservable constantsStorageObservable;
		/// <summary>
		/// Two-element empty defaults, returned when the constructor received a null argument.
		/// </summary>
		private string[] linfo = new string[2] {"",""};
		private string[] cinfo = new string[2] {"",""};

		public DirectoriesNavFactory(DirectoryInfo directoryInfo, ConstantsStorageObservable constantsStorageObservable) {
			if ( directoryInfo != null && constantsStorageObservable != null ) {
				this.dir = directoryInfo;
				this.constantsStorageObservable = constantsStorageObservable;

				// Callback of the method.
				DirNavFactoryCreation();
			}
		}

		private void DirNavFactoryCreation() {
			// Length is NbColumns + 1 because slot 0 holds the row key ahead of the columns;
			// indexes up to 6 are written, so NbColumns must be at least 6.
			linfo = new string[constantsStorageObservable.NbColumns + 1];
			cinfo = new string[constantsStorageObservable.NbColumns + 1];

			DirectorieNavProduct dirNavProduct = new DirectorieNavProduct(this.dir);
			linfo[0] = dirNavProduct.GetDirName;
			cinfo[0] = dirNavProduct.GetDirName;
			linfo[1] = dirNavProduct.GetDirName;
			// The displayed text is the name, but the sort value comes from GetDirLetter.
			cinfo[1] = dirNavProduct.GetDirLetter;
			// Every directory gets the same fixed extension and size markers ("\" and "0"), so
			// directories group together when those columns are sorted.
			linfo[2] = constantsStorageObservable.ExtDir;
			cinfo[2] = constantsStorageObservable.ExtDir;
			linfo[3] = constantsStorageObservable.SizDir;
			cinfo[3] = constantsStorageObservable.SizDir;
			linfo[4] = dirNavProduct.GetDirPrintDate;
			// The date is shown in a readable form but sorted by a separate sortable form.
			cinfo[4] = dirNavProduct.GetDirSortDate;
			linfo[5] = dirNavProduct.GetDirAttribut;
			cinfo[5] = dirNavProduct.GetDirAttribut;
			// The trailing slot holds ".." for directories, while files get "." below.
			linfo[6] = constantsStorageObservable.DiffDir;
			cinfo[6] = constantsStorageObservable.DiffDir;
		}

		/// <summary>
		/// Returns the internal array itself, so changes made by the caller show up in later calls.
		/// </summary>
		public string[] GetLineInfo() {
			return linfo;
		}

		public string[] GetColumnsInfo() {
			return cinfo;
		}
	}

	/// <summary>
	/// Builds the line and column information of a file.
	/// </summary>
	public class FilesNavFactory : INavSubFactory {
		private FileInfo file;
		private ConstantsStorageObservable constantsStorageObservable;
		private string[] linfo = new string[2] {"",""};
		private string[] cinfo = new string[2] {"",""};

		public FilesNavFactory(FileInfo fileInfo, ConstantsStorageObservable constantsStorageObservable) {
			if ( fileInfo != null && constantsStorageObservable != null ) {
				this.file = fileInfo;
				this.constantsStorageObservable = constantsStorageObservable;

				// Callback of the method.
				FilNavFactoryCreation();
			}
		}

		/// <summary>
		/// Public, so it can be run again; each run rebuilds both arrays from the stored file, and
		/// it throws NullReferenceException if the constructor got a null argument.
		/// </summary>
		public void FilNavFactoryCreation() {
			linfo = new string[constantsStorageObservable.NbColumns + 1];
			cinfo = new string[constantsStorageObservable.NbColumns + 1];

			FileNavProduct fileNavProduct = new FileNavProduct(this.file);
			linfo[0] = fileNavProduct.GetFilName;
			cinfo[0] = fileNavProduct.GetFilName;
			linfo[1] = fileNavProduct.GetFilName;				// Nom court du fichier
			cinfo[1] = fileNavProduct.GetFilLetter;

			// A file with no extension gets the "." marker instead of an empty string.
			if (file.Extension.Length == 0) {
				linfo[2] = constantsStorageObservable.ExtFil;
				cinfo[2] = constantsStorageObservable.ExtFil;
			} else {
				linfo[2] = fileNavProduct.GetFilExtension;
				cinfo[2] = fileNavProduct.GetFilExtension;
			}

			// Text such as "12,056 Mo" does not sort numerically, so the sort value comes from a
			// separate getter.
			linfo[3] = fileNavProduct.GetFiloSize;
			cinfo[3] = fileNavProduct.GetFilToSize;
			linfo[4] = fileNavProduct.GetFilPrintDate;
			cinfo[4] = fileNavProduct.GetFilSortDate;
			linfo[5] = fileNavProduct.GetFilAttribut;
			cinfo[5] = fileNavProduct.GetFilAttribut;
			linfo[6] = constantsStorageObservable.ExtFil;
			cinfo[6] = constantsStorageObservable.ExtFil;
		}

		public string[] GetLineInfo() {
			return linfo;
		}

		public string[] GetColumnsInfo() {
			return cinfo;
		}
	}
}
