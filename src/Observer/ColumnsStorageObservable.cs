/*
 * Keeps one column's entries in a SortedList keyed by value, separator and row key. Entries
 * therefore sort by value first, and the row key breaks ties and keeps equal values distinct.
 * GetSortedColumn returns them as an n x 2 array of sort key and row key, in ascending or reverse
 * order.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using Properties;

namespace Observer {
	/// <summary>
	/// Sorted storage of the values of a column.
	/// </summary>
	public class ColumnsStorageObservable {
		//		Attributes
		private ConstantsStorageObservable constantsStorageObservable;
		private string title;
		/// <summary>
		/// Counts accepted entries; it sizes the result array and tracks the SortedList count.
		/// </summary>
		private int nbCurrent;
		// Attribut sortedList
		private SortedList columnsStorage = new SortedList();
		private bool firstTime = true;

		public ColumnsStorageObservable(ConstantsStorageObservable constantsStorageObservable, string column) {
			this.constantsStorageObservable = constantsStorageObservable;
			this.title = column;
		}

		// Getters

		public string Title() {
			return this.title;
		}

		public void AddColumn(string coordinate, string line) {
			if (line.Length != 0 && coordinate.Length != 0) {
				// Example key: value "2004-09-08T17:46:53" for row "a.txt" gives
				// "2004-09-08T17:46:53_a.txt"; SortedList.Add throws ArgumentException on a
				// repeated key.
				this.columnsStorage.Add((coordinate + constantsStorageObservable.Separator + line),  line);
				this.nbCurrent ++;
			}
		}//public void AddColumn(string coordinate, string line)

		public string [,] GetSortedColumn(string way) {
			if (way == null) {
				way = this.constantsStorageObservable.AscSort;
			}

			// Take a while to sort !
			if (this.firstTime) {
				// Releases spare capacity only; the order of the entries is unchanged.
				this.columnsStorage.TrimToSize();
			}

			string [,] sortedColumn = new string[nbCurrent,2];
			int i = 0;

			try {
				// "D" walks from the last index down; any other value walks forward.
				if (way.Equals(constantsStorageObservable.DescSort)) {
					for (int cpt = columnsStorage.Count - 1; cpt >= 0; cpt--) {
						sortedColumn[i,0] = columnsStorage.GetKey(cpt).ToString();						// 0-2004-09-08 17:46:53
						sortedColumn[i,1] = columnsStorage.GetByIndex(cpt).ToString();					// 0
						// = 2004-09-08 17:46:53 0
						i ++;
					}
				} else {
					for (int cpt = 0; cpt < columnsStorage.Count; cpt++) {
						sortedColumn[i,0] = columnsStorage.GetKey(cpt).ToString();						// 0-2004-09-08 17:46:53
						sortedColumn[i,1] = columnsStorage.GetByIndex(cpt).ToString();					// 0
						// = 2004-09-08 17:46:53 0
						i ++;
					}
				}
			} catch (System.IndexOutOfRangeException se) {
				// An index overrun is reported in a message box, and the partly filled array is
				// still returned.
				MessageBox.Show("My error : " +  se.ToString() + "\nMax=" + columnsStorage.Count.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			}

			return sortedColumn;
		}// GetSortedColumn()
	}// class ColumnsStorageObservable
}
