/*
 * Observable for one list column. It accepts (row, value) pairs into a sorted store and gives
 * registered observers a reference to itself, so they can pull the sorted column. It does not
 * answer per-cell lookups: Getvalue returns "" and ControlPropertyValue returns false.
 */
using System;
using System.Windows.Forms;

using Properties;

namespace Observer {
	public class ColumnObservable : IObservable {
		//		Attributes

		private IObservable iNavigatorObject;
		/// <summary>
		/// Observers are kept and notified in registration order; an observer registered twice is
		/// notified twice.
		/// </summary>
		private System.Collections.ArrayList observers = new System.Collections.ArrayList();
		private ColumnsStorageObservable columnsStorageObservable;
		private ConstantsStorageObservable constantsStorageObservable;
		private string columnName;

		//		Methodes

		/**
		 * Constructeur
		 */
		public ColumnObservable(ConstantsStorageObservable constantsStorageObservable, string column) {
			//			Attention au this !
			this.iNavigatorObject = this;

			// column must not be null because its Length is read; an empty name or null constants
			// leaves the store null, so AddCoordinate and GetData would throw.
			if ( constantsStorageObservable != null && column.Length != 0) {
				this.columnName = column;
				this.constantsStorageObservable = constantsStorageObservable;
				this.columnsStorageObservable = new ColumnsStorageObservable(constantsStorageObservable, column);
			}
		}

		/**
		 * @see Observer.IObservable#recordObserver
		 */
		public void RecordObserver(IObserver iobserver) {
			this.observers.Add(iobserver);
		}

		/**
		 * @see Observer.IObservable#notifyObserver
		 */
		public void NotifyObserver() {
			foreach (IObserver iobserver in observers) {
				iobserver.RefleshList(this.iNavigatorObject);
			}
		}

		/**
		 * @see Observer.IObservable#AddCoordinate()
		 */
		public void AddCoordinate(string line, string column, string coordinate) {
			// The column argument is ignored, and the value comes first so that the store sorts by
			// it.
			this.columnsStorageObservable.AddColumn(coordinate, line);
		}

		//		Getters

		/**
		 * @see Observer.IObservable#GetTitle()
		 */
		public string Title {
			get
			{
				return columnName;
			}
		}

		public string[,] GetData(string way) {
			// way is "A" or "D"; null means ascending.
			return this.columnsStorageObservable.GetSortedColumn(way);
		}

		public string Getvalue(string key, string colname) {
			return "";
		}

		public bool ControlPropertyValue(string key, string colname, string nameToCheck) {
			return false;
		}

		public ConstantsStorageObservable PropConstantsStorageObservable {
			get {
				return this.constantsStorageObservable;
			}
		}
	}
}
