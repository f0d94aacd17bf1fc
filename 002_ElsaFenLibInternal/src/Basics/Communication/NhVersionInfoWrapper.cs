using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.Basics.Communication
{
    /// <summary>
    /// The version informations of a device, by name (see VersionInfoHelper).
    /// </summary>
    public class NhVersionInfoWrapper : ReaddataContainerBase<string, NhVersionInfo>
    {
        public override string GetKey(NhVersionInfo item)
        {
            return item.Name;
        }
    }
}
