/*
 * Observer that remembers the observable that last notified it and reads data through that
 * observable. Until RefleshList runs, GetData returns two empty strings and ControlPropertyValue
 * returns false. After that, an observer titled "Line" reads row 1 of a 2 x n array, and any other
 * observer reads column 1 of an n x 2 array.
 */
using System;
using System.Windows.Forms;

namespace Observer {
	/// <summary>
	/// Observer of a line or a column of the navigator.
	/// </summary>
	public class NavObserver : IObserver {
		private IObservable navigatorObject;
		private bool load;
		private string title = "";

		public NavObserver() {
		}

		//		Methode definie par l'interface.
		public void RefleshList(IObservable navigatorObject) {
			this.navigatorObject = navigatorObject;
			title = navigatorObject.Title;
			// From this point on, the getters answer from the stored observable instead of the
			// empty defaults.
			load = true;
		}

		//		Getters

		/**
		 * @see Observer.IObserver#GetTitle()
		 */
		public string Title {
			get
			{
				return this.title;
			}
		}

		/**
		 * @see Observer.IObserver#GetData()
		 */
		public string[] GetData(string way) {
			// If the observer is not upload, we send void.
			if (load) {
				string [,] data;
				int sizeArray = 0;
				data      = this.navigatorObject.GetData(way);
				// Length divided by Rank gives n for both shapes: a 2 x 7 line array gives 14 / 2
				// = 7, and a 5 x 2 column array gives 10 / 2 = 5.
				sizeArray = data.Length / data.Rank;
				string [] result = new string [sizeArray];
				// Return the datas of the array
				if (this.Title.Equals("Line")) {
					for (int i = 0; i < sizeArray; i++) {
						// Row 1 holds the line's cell values; row 0 only repeats the key.
						result[i] = data[1,i];
					}
				} else {
					for (int i = 0; i < sizeArray; i++) {
						// Column 1 holds the row key stored with each sorted entry.
						result[i] = data[i,1];
					}
				}
				return result;
			} else {
				return new string[] {"", ""};
			}
		}

		/**
		 * @see Observer.IObserver#ControlPropertyValue()
		 */
		public bool ControlPropertyValue(string key, string colname, string nameToCheck) {
			if (load) {
				return this.navigatorObject.ControlPropertyValue(key, colname, nameToCheck);
			} else {
				return false;
			}
		}
	}
}
