/*
 * Names the table that pairs an Id column with a Guid column, and both of those columns.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhIdGuidMapDbConst
	{
		public const string TableName = "tbl_id_guid";

		public const string Id = "Id";
		public const string Guid = "Guid";
	}
}
