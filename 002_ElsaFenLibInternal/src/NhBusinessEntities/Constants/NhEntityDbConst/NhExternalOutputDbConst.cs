/*
 * Collects the table name and the column or property names of the external output entity as string
 * constants. Being const, each value is compiled into every assembly that uses it, so a changed
 * value needs those callers rebuilt.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhExternalOutputDbConst
	{
		public const string TableName = "tbl_external_output";

		public const string Active = "Active";
		public const string AsciiName = "AsciiName";
		public const string BaseUuid = "BaseUuid";
		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		public const string ExternalOutputDetails = "ExternalOutputDetails";
		public const string FirmwareVersion = "FirmwareVersion";
		public const string IsStatusRegister = "IsStatusRegister";
		public const string OutputRegister = "OutputRegister";
		/// <summary>
		/// Lower snake case, unlike the names above it.
		/// </summary>
		public const string SortOrder = "sort_order";

		public const string CharacteristicValueConfig = "CharacteristicValueConfig";
		public const string ExternalDevice = "ExternalDevice";
	}
}
