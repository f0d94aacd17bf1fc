/*
 * Table and column name strings for firmware records, with File set apart below.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhFirmwareDbConst
	{
		public const string TableName = "tbl_firmware";

		public const string CurrentUuid = "CurrentUuid";
		public const string Hash = "Hash";
		public const string Product = "Product";
		public const string Version = "Version";

		/// <summary>
		/// Plural value Files under the singular name File.
		/// </summary>
		public const string File = "Files";
	}
}
