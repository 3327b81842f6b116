/*
 * Loads one folder into the observer model and answers listing queries about it. The constructor
 * records the parent chain and counts subfolders and files. It then builds the shared column
 * constants, one line observable, one observable per column, and one observer for the line plus
 * one for each column. The factory fills all of these, and the observers are finally wrapped in a
 * NavOversee that does the sorting. Any exception during loading is stored in ErrorMsg instead of
 * being thrown, and in that case the query methods find navOversee null.
 */
using System;
using System.IO;
using System.Windows.Forms;

//      Others namespaces
using Factory;
using Observer;
using Properties;
using FileSystem;

namespace Controler {
	/// <summary>
	/// Controller for the configuration of objects.
	/// </summary>
	public class NavControler : IControler {
		private bool root;
		private int directoriesNumber;
		private int filesNumber;
		/// <summary>
		/// Parent chain from ParentsHierarchy, or two empty strings when there is none.
		/// </summary>
		private string[] parentsFiliation;
		private int columnsNumber;
		private NavOversee navOversee;

		private string errorMsg = "";
		private string parent = "";

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="myPath">Path controled</param>
		/// <param name="myColumns">Columns to display</param>
		public NavControler(string myPath, string[] myColumns) {
			// With a null path or a null column list nothing is loaded: the counts stay 0 and
			// navOversee stays null.
			if (myPath != null && myColumns != null) {
				// Necessary so that we not create a DirectoryInfo with an empty string
				if (myPath.Length == 0 || myPath.Equals(" ")) {
					// A blank or single-space path is replaced by the C drive root.
					myPath = "C:\\";
				}

				// Sets the size of the observer array below, which has one extra slot for the line
				// observer.
				this.columnsNumber = myColumns.Length;
				FindDirectoriesFiles(myPath, myColumns);
			}
		}//public NavControler(string myPath, string[] myColumns)

		/// <summary>
		/// Method which creates a DirectoryInfo on a path and which read the informations of directories
		/// and files present in this DirectoryInfo
		/// </summary>
		/// <param name="strPath">string : path of research</param>
		/// <param name="listViewColumns">string [] columns to display</param>
		private void FindDirectoriesFiles(String strPath, string[] listViewColumns) {
			try {
				// Initializes local properties to parents.
				this.SetParent(strPath);

				DirectoryInfo directoryInfo;
				directoryInfo = new DirectoryInfo(strPath + "\\");
				// Each of these two calls reads the whole folder; the counts size the storage
				// tables through ConstantsStorageObservable.
				directoriesNumber = directoryInfo.GetDirectories().Length;
				filesNumber       = directoryInfo.GetFiles().Length;

				// Columns properties
				ConstantsStorageObservable columnsProperties = new ConstantsStorageObservable(directoriesNumber, filesNumber, listViewColumns);
				string [] columns = columnsProperties.ColumnsName;

				// Initialize the observables !
				IObservable lineObservable = new LineObservable(columnsProperties);
				// One observable per column name, in the caller's order.
				IObservable [] columnsObservables = new IObservable[columnsProperties.NbColumns];

				for (int i = 0; i < columnsProperties.NbColumns; i++) {
					columnsObservables[i] = new ColumnObservable(columnsProperties, columns[i]);
				}

				// Create an array of observer for each column.
				NavObserver [] lineColumnObserver = new NavObserver[columnsNumber + 1];

				// Uses <= so that slot 0 is the line observer and slots 1..columnsNumber are the
				// columns; NavOversee depends on this order.
				for (int i = 0; i <= columnsNumber; i++) {
					lineColumnObserver[i] = new NavObserver();
				}

				// Instanciation of my factory !
				INavFactory navFactoryInstance = new NavigatorObjectsFactory (directoryInfo, root, columnsObservables, lineObservable);
				// First creation, then...
				navFactoryInstance.NavFactoryCreation(lineColumnObserver);

				// The observers are in NavigatorObjectsFactory.
				this.navOversee = new NavOversee(lineColumnObserver);
			} catch (System.Exception e) {
				// Only the message is kept; loading stops at the failing step, so navOversee may
				// remain null.
				this.errorMsg = e.Message;
			}
		}//PrivateFindDirectoriesFiles

		/// <summary>
		/// Passes the call to NavOversee, and throws NullReferenceException when loading failed.
		/// </summary>
		public string[][] SortedColumnDisplay(string columnName, string way) {
			return this.navOversee.SortedColumnDisplay(columnName, way);
		}//public string[][] SortedColumnDisplay(string columnName, string way)

		public bool ControlPropertyValue(string key, string colname, string nameToCheck) {
			return this.navOversee.ControlPropertyValue(key, colname, nameToCheck);
		}//public bool ControlPropertyValue(string key, string colname, string nameToCheck)

		/// <summary>
		/// Method which initializes properties for the parents.
		/// </summary>
		/// <param name="filePath">Path from which we want the parents</param>
		private void SetParent(string filePath) {
			ParentsHierarchy parentsHierarchy = new ParentsHierarchy(filePath);
			this.root = parentsHierarchy.GetRoot;
			this.parent = parentsHierarchy.GetParent;
			// The fallback of two empty strings means callers always get an array.
			if (parentsHierarchy.GetParentsHierarchyNumber>0) {
				this.parentsFiliation = parentsHierarchy.GetParentsHierarchy();
			} else {
				this.parentsFiliation = new string[] {"",""};
			}
		}//private void SetParent(string filePath)

		/// <summary>
		/// Parent : Directory
		/// </summary>
		/// <returns> string : Complete name of a directory</returns>
		public string GetParent {
			// Necessary information, because directory is toggled but here we display the parent.
			get
			{
				return this.parent;
			}
		}// public string GetParent()

		/// <summary>
		/// Parents of Parent : Directories
		/// </summary>
		/// <returns> string [] : Complete name of directories</returns>
		public string[] GetParentsFiliation() {
			return this.parentsFiliation;
		}// public string[] GetParentsFiliation()

		/// <summary>
		///  Indication to say whether the directory is the root or not.
		/// </summary>
		/// <returns> bool : Indication</returns>
		public bool GetRoot {
			get
			{
				return this.root;
			}
		}// public bool GetRoot()

		/// <summary>
		/// Number of directories present from the main directory.
		/// </summary>
		/// <returns> string : count of directories</returns>
		public string GetDirectoriesNumber {
			get {
				// The count is returned as text, ready for display.
				return this.directoriesNumber.ToString();
			}
		}// public string GetDirectoriesNumber()

		/// <summary>
		/// Number of files present from the main directory.
		/// </summary>
		/// <returns> string : count of files</returns>
		public string GetFilesNumber {
			get {
				return this.filesNumber.ToString();
			}
		}// public string GetFilesNumber()

		public string ErrorMsg {
			get
			{
				return this.errorMsg;
			}
		}
	}
}
