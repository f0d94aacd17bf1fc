/*
 * Names the tblc machine bearing table, an Active flag, a uuid and its two sides.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhMachineBearingMapDbConst
	{
		public const string TableName = "tblc_machine_bearing_cache";

		public const string Active = "Active";
		public const string CurrentUuid = "CurrentUuid";

		/// <summary>
		/// Bearing maps to BearingCache.
		/// </summary>
		public const string Bearing = "BearingCache";
		public const string Machine = "Machine";
	}
}
