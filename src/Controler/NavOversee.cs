/*
 * Joins the column observers with the line observer to produce a sorted listing. A sort asks the
 * matching column observer for its row keys in order. It then asks the line observer for each
 * row's values, giving one string array per row.
 */
using System;
using System.Windows.Forms;

//				Others namespaces
using Observer;

namespace Controler {
	/// <summary>
	/// Handles the Observer pattern.
	/// </summary>
	public class NavOversee {
		//				Attributes
		IObserver lineObserver;
		IObserver[] columnObservers;
		IObserver columnObserved;
		int nbCol;

		//				Methods

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="lineColumnsObservers"> Observers : the line first, then the columns of the listView </param>
		public NavOversee(IObserver [] lineColumnsObservers) {
			if (lineColumnsObservers != null) {
				// Element 0 must be the line observer and the remaining elements the columns, in
				// display order.
				this.lineObserver = lineColumnsObservers[0];
				this.nbCol = lineColumnsObservers.Length - 1;
				this.columnObservers = new IObserver[nbCol];
				for	(int i = 0; i < nbCol; i++) {
					this.columnObservers[i] = lineColumnsObservers[i + 1];
				}
			}
		}//public NavOversee(IObserver [] lineColumnsObservers)

		/// <summary>
		/// Sort all columns on the property asked.
		/// </summary>
		/// <param name="columnName"> Property display</param>
		/// <param name="way"> Forward or backward sorting</param>
		public string [][] SortedColumnDisplay(string columnName, string way) {
			string title = "";
			string[] temp;

			// When several columns share the name, the last match is the one used below.
			foreach (IObserver observer in this.columnObservers) {
				if (observer.Title.Equals(columnName)) {
					title = observer.Title;
					this.columnObserved = observer;
					// Sorting
					// p = numerotation des lignes
					temp = observer.GetData(way);
				}
			}

			string[][] result;
			if (title.Length == 0) {
				// No column has that name: the result is a single row holding one empty string.
				temp = new string[1];		// simulate the array returned.
				temp[0] = "";						// initialize the first element to an empty string.
				result = new string[1][];		// simulate the array returned.
				result[0] = temp;					// initialize the first element to the arrray.
			}else{
				temp = this.columnObserved.GetData(way);
				result = new string[temp.Length][];

				// Retrieves from the line observer the values Pi each line after columns
				for (int i = 0; i < temp.Length; i++) {
					// Each row key from the sorted column selects one row, so the keys "b","a"
					// give b's values and then a's.
					result[i] = this.lineObserver.GetData(temp[i]);
				}
			}
			return result;
		}//public string [][] SortedColumnDisplay(string columnName, string way)

		public bool ControlPropertyValue(string key, string colname, string nameToCheck) {
			// Property checks go to the line observer, which holds every cell.
			return this.lineObserver.ControlPropertyValue(key, colname, nameToCheck);
		}//public bool ControlPropertyValue(string key, string colname, string nameToCheck)
	}
}
