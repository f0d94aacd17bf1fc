/*
 * String constants naming the module entity and its members; each value equals its member name
 * except NhTypeName, which carries the entity name.
 */
namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhModuleConst
    {
        public const string NhTypeName = "NhModule";
        public const string Attached = "Attached";
        public const string CurrentUuid = "CurrentUuid";
        public const string Name = "Name";
        public const string Removable = "Removable";
        public const string AdditionalInfo = "AdditionalInfo";
        public const string Channels = "Channels";
        public const string Device = "Device";
    }
}
