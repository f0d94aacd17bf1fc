/*
 * Declares a helper holding a settable list of column headers and a Prepare method.
 */
using ElsaFen.ReportGenerator.Data;
using System.Collections.Generic;

namespace ElsaFen.ReportGenerator.Interfaces
{
	public interface ICharacValueHeaderHelper
	{
		List<CharacValueColumnHeader> HeaderEntrys { get; set; }

		void Prepare();
	}
}
