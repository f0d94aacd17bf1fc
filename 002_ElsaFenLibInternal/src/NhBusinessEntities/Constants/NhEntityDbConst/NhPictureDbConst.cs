/*
 * Names the picture table with its audit columns, the picture data, the picture type and a
 * compression flag.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhPictureDbConst
	{
		public const string TableName = "tbl_picture";

		public const string ChangeDate = "ChangeDate";
		public const string ChangeUser = "ChangeUser";
		public const string CreateDate = "CreateDate";
		public const string CreateUser = "CreateUser";
		public const string CurrentUuid = "CurrentUuid";
		/// <summary>
		/// Snake case, unlike the Pascal case names around it.
		/// </summary>
		public const string IsCompressed = "is_compressed";
		public const string Picture = "Picture";
		public const string PictureType = "PictureType";
	}
}
