/*
 * Shared settings for one folder listing: the column names, the subfolder and file counts with
 * their total, and fixed marker strings used by the factories and stores. One instance is passed
 * to every observable and store of the same listing, so they agree on column order, key separator
 * and sort codes.
 */
namespace Properties {
	/// <summary>
	/// Columns and constants properties for Observable model.
	/// </summary>
	public class ConstantsStorageObservable {
		//		Attributes

		private string [] columns;
		private int nbCol;
		private int dirSize;
		private int filSize;
		private int arboSize;
		/// <summary>
		/// Joins row key and column name in cell keys.
		/// </summary>
		private readonly string separator   = "_";
		private readonly string extDir      = "\\";
		private readonly string extFil      = ".";
		private readonly string sizDir      = "0";
		private readonly string diffDir     = "..";
		private readonly string diffPar     = "...";
		private readonly string attriPar    = "Parent";
		private readonly string noValue     = "-";
		/// <summary>
		/// "A" and "D" are the values callers pass as the sort direction.
		/// </summary>
		private readonly string ascSort     = "A";
		private readonly string descSort    = "D";

		public ConstantsStorageObservable(int dirSize, int filSize, string [] columns) {
			// With null columns every field keeps its default: ColumnsName is null and all counts
			// are zero.
			if (columns != null) {
				this.dirSize = dirSize;
				this.filSize = filSize;
				// Total number of entries, so 3 folders and 10 files give 13;
				// LinesStorageObservable multiplies it by the column count to get its table
				// capacity.
				this.arboSize = dirSize + filSize;
				this.columns = columns;
				this.nbCol = columns.Length;
			}
		}

		//		Getters.
		public string [] ColumnsName {
			get
			{
				return this.columns;
			}
		}

		public int NbColumns {
			get
			{
				return this.nbCol;
			}
		}

		public int DirectoriesSize {
			get
			{
				return this.dirSize;
			}
		}

		public int FilesSize {
			get
			{
				return this.filSize;
			}
		}

		public int ArborescenceSize {
			get
			{
				return this.arboSize;
			}
		}

		public string Separator {
			get
			{
				return this.separator;
			}
		}

		public string ExtDir {
			get
			{
				return this.extDir;
			}
		}

		public string ExtFil {
			get
			{
				return this.extFil;
			}
		}

		public string SizDir {
			get
			{
				return this.sizDir;
			}
		}

		public string DiffDir {
			get
			{
				return this.diffDir;
			}
		}

		public string DiffPar {
			get
			{
				return this.diffPar;
			}
		}

		public string AttriPar {
			get
			{
				return this.attriPar;
			}
		}

		public string NoValue {
			get
			{
				return this.noValue;
			}
		}

		public string AscSort {
			get
			{
				return this.ascSort;
			}
		}

		public string DescSort {
			get
			{
				return this.descSort;
			}
		}
	}
}
