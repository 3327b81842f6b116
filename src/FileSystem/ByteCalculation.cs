/*
 * Turns a byte count into a short display size in Ko, Mo or Go, with a comma before the last
 * digits. It also keeps the raw count as a zero-padded string so that text order follows size
 * order.
 */
namespace FileSystem {
	/// <summary>
	/// Class that allows to convert bytes from any value to kilobytes, megabytes, gigabytes etc...
	/// </summary>
	public class ByteCalculation {
		//		Attributes
		private long byteToCalculate;
		private string byteCalculated = "";

		//		Methods

		/// <summary>
		/// Constructor : Calculation of the number of bytes and return a string containing kilobytes, megabytes, gigabytes etc...
		/// </summary>
		/// <param name="byteToCalculate"> number of bytes to calculate</param>
		public ByteCalculation(long byteToCalculate) {
			// The raw count is kept for GetTeraPadLeft; the parameter is reused below to hold the
			// scaled value.
			this.byteToCalculate = byteToCalculate;

			if (byteToCalculate < 1024) {
				// Anything under one kilobyte, zero included, is shown as "1 Ko".
				byteToCalculate = 1;
				this.byteCalculated = (byteToCalculate).ToString() + " Ko";
			} else {
				byteToCalculate = byteToCalculate / 1024;
				// Seven or more digits of kilobytes: 1234567890 bytes is 1205632 Ko, which divided
				// by 100000 gives 12, shown as "1,2 Go".
				if (byteToCalculate.ToString().Length > 6) {
					byteToCalculate = byteToCalculate / 100000;
					this.byteCalculated = (byteToCalculate).ToString().Insert(byteToCalculate.ToString().Length - 1, ",") + " Go";
				} else if (byteToCalculate.ToString().Length <= 6 && byteToCalculate.ToString().Length > 3) {
					// Four to six digits: 12345678 bytes is 12056 Ko, shown as "12,056 Mo"; 123456
					// bytes is 120 Ko and falls through to plain Ko.
					this.byteCalculated = (byteToCalculate).ToString().Insert(byteToCalculate.ToString().Length - 3, ",") + " Mo";
				} else {
					this.byteCalculated = (byteToCalculate).ToString() + " Ko";
				}
			}
		}

		//		Getters

		/// <summary>
		/// Result of the conversion.
		/// </summary>
		public string GetByteCalculation {
			get {
				return this.byteCalculated;
			}
		}

		/// <summary>
		/// Max size of 13 and with zeros at the beginning for a good sort.
		/// </summary>
		public string GetTeraPadLeft {
			get {
				// Padding to thirteen digits makes string order match numeric order, for example
				// 123 becomes "0000000000123".
				return ((byteToCalculate).ToString().PadLeft(13, '0'));
			}
		}
	}
}
