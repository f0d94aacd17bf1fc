/*
 * Names a table with the tblc prefix rather than tbl, holding a uuid, a FullySuccess flag and four
 * names that match the device, import incident, machine and structure entities.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
	public static class NhImportIncidentsStructureMachineDeviceMapDbConst
	{
		public const string TableName = "tblc_import_incidents_structure_machine_device";

		public const string CurrentUuid = "CurrentUuid";
		public const string FullySuccess = "FullySuccess";

		public const string Device = "Device";
		public const string ImportIncident = "ImportIncident";
		public const string Machine = "Machine";
		public const string Structure = "Structure";
	}
}
