using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Communication.Services {
	/// <summary>
	/// Orders and matches device serial numbers regardless of their letter case, so a serial
	/// typed in lower case finds the device the sensor reported in upper case.
	/// </summary>
	public class SuSerialNumberComparer : IComparer<string> {
		public int Compare(string x, string y) {
			return string.Compare(x, y, StringComparison.OrdinalIgnoreCase);
		}
	}
}
