/*
 * Orders characteristic-value payloads by CurrentUuid alone, the order the data-type container
 * sorts its cache by and binary-searches for duplicates.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
	public class CharacValuDeDataComparer : IComparer<CharacValueDataTypePayload>
	{

		public int Compare(CharacValueDataTypePayload x, CharacValueDataTypePayload y)
		{
			return x.CurrentUuid.CompareTo(y.CurrentUuid);
		}
	}

}
