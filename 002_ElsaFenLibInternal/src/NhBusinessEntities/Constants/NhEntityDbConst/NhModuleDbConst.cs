/*
 * Names the module table and its columns: Attached and Removable flags, a name, a uuid,
 * AdditionalInfo and Device.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhModuleDbConst
	{
		public const string TableName = "tbl_module";

		public const string Attached = "Attached";
		public const string CurrentUuid = "CurrentUuid";
		public const string Name = "Name";
		public const string Removable = "Removable";

		public const string AdditionalInfo = "AdditionalInfo";
		public const string Device = "Device";
	}
}
