/*
 * Stores every cell of a listing in one hashtable keyed by row key, separator and column name. It
 * rebuilds a row as a 2 x NbColumns array in column order, and checks whether a comma-separated
 * cell value contains a given item.
 */
using System;
using System.Collections;
using Properties;

namespace Observer {
	/// <summary>
	/// Summary description for LinesStorageObservable.
	/// </summary>
	public class LinesStorageObservable
	{
		//		Attributes
		private ConstantsStorageObservable constantsStorageObservable;
		private Hashtable linesStorage;

		public LinesStorageObservable(ConstantsStorageObservable constantsStorageObservable) {
			if (constantsStorageObservable != null) {
				this.constantsStorageObservable = constantsStorageObservable;
				// The initial capacity is column count times entry count; with null constants no
				// table is created and AddCoordinate would throw.
				this.linesStorage = new Hashtable((constantsStorageObservable.NbColumns * constantsStorageObservable.ArborescenceSize));
			}
		}//public LinesStorageObservable(ConstantsStorageObservable constantsStorageObservable)

		public void AddCoordinate(string line, string column, string coordinate) {
			// An empty line, column or coordinate is dropped without error; a repeated line/column
			// pair makes Hashtable.Add throw ArgumentException.
			if (line.Length != 0 && column.Length != 0 && coordinate.Length != 0) {
				this.linesStorage.Add((line + constantsStorageObservable.Separator + column),  coordinate);
			}
		}//public void AddCoordinate(string line, string column, string coordinate)

		public string [,] GetLine(string key) {
			// Row 0 repeats the key and row 1 holds the values, which is the shape NavObserver
			// reads for the "Line" title; missing cells come back empty.
			string [,] lines = new string[2, constantsStorageObservable.NbColumns];
			int numberCol = 0;

			// For each column there is a coordinate.
			foreach (string name in constantsStorageObservable.ColumnsName) {
				lines[0, numberCol] = key;
				lines[1, numberCol] = this.Getvalue(key, name);
				numberCol ++;
			}
			return lines;
		}//public string [,] GetLine(string key)

		// Getters

		/**
		 * @param key Cle recherchee
		 * @param colname nom de la colonne
		 * @return valeur de la colonne
		 * Get the value in a column of a line. If the value do not exit, it returns an empty string.
		 */
		public string Getvalue(string key, string colname) {
			string value = "";
			string lineColumn = key + constantsStorageObservable.Separator + colname;
			if (this.linesStorage.ContainsKey(lineColumn)) {
				value = this.linesStorage[lineColumn].ToString();
			}
			return value;
		}//public string Getvalue(string key, string colname)

		/**
		 * @param key cle ligne
		 * @param colname nom de la colonne
		 * @param nameToCheck valeur a chercher
		 * Control the value of a property. It retours true or false if it exist comparing from a sequence of characters.
		 */
		public bool ControlPropertyValue(string key, string colname, string nameToCheck) {
			bool property = false;

			string value = this.Getvalue(key, colname);

			if (value.Length != 0) {
				// Each part is trimmed and compared exactly and case-sensitively: the value
				// "ReadOnly, Hidden" matches "Hidden" but not "hidden" or "Hid".
				string[] splitValues = value.Split(',');

				foreach (string name in splitValues) {
					if (name.Trim().Equals(nameToCheck)) {
						property = true;
					}
				}
			}

			return property;
		}//public bool ControlPropertyValue(string key, string colname, string nameToCheck)
	}//public class LinesStorageObservable
}
