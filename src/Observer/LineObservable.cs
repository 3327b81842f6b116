/*
 * Observable for the rows of a listing. It receives every cell through AddCoordinate, stores it in
 * a LinesStorageObservable, and lets observers pull a full row or one cell by row key.
 * Notification passes the observable itself, so observers read the data only when they need it,
 * after RefleshList.
 */
using System;
using System.Windows.Forms;

using Properties;

namespace Observer {
	/// <summary>
	/// Observable holding the lines of the navigator.
	/// </summary>
	public class LineObservable : IObservable {
		private System.Collections.ArrayList observers = new System.Collections.ArrayList();
		private IObservable iNavigatorObject;
		// Where the datas are stored.
		private LinesStorageObservable linesStorageObservable;
		private ConstantsStorageObservable constantsStorageObservable;
		// Title
		private string title = "Line";

		public LineObservable(ConstantsStorageObservable constantsStorageObservable) {
			//    		Pay attention to this !
			this.iNavigatorObject = this;

			// With null constants the store is never created, and every data call throws
			// NullReferenceException.
			if ( constantsStorageObservable != null) {
				this.constantsStorageObservable = constantsStorageObservable;
				this.linesStorageObservable = new LinesStorageObservable(constantsStorageObservable);
			}
		}

		//		Methods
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
			// The cell is stored under row and column, so a repeated pair throws in the store.
			linesStorageObservable.AddCoordinate(line, column, coordinate);
		}

		//		Getters
		/**
		 * @see Observer.IObservable#GetTitle()
		 */
		public string Title {
			get
			{
				return this.title;
			}
		}

		public string[,] GetData(string way) {
			// The parameter named way is used as the row key here: NavOversee passes each row key
			// from the sorted column and receives the 2 x n row.
			return this.linesStorageObservable.GetLine(way);
		}

		public string Getvalue(string key, string colname) {
			return this.linesStorageObservable.Getvalue(key, colname);
		}

		public bool ControlPropertyValue(string key, string colname, string nameToCheck) {
			return this.linesStorageObservable.ControlPropertyValue(key, colname, nameToCheck);
		}

		public ConstantsStorageObservable PropConstantsStorageObservable {
			get {
				return this.constantsStorageObservable;
			}
		}
	}
}
