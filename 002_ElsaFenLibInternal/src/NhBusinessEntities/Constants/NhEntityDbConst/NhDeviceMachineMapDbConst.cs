/*
 * Names the link table between devices and machines and its columns as string constants;
 * CurrentUuid is grouped with the link columns after the blank line.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityDbConst
{
    public static class NhDeviceMachineMapDbConst
    {
        public const string TableName = "tblc_device_machine";
        public const string Active = "Active";

        public const string CurrentUuid = "CurrentUuid";
        public const string Device = "Device";
        public const string Machine = "Machine";
    }
}
