using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer
{
    /// <summary>
    /// The header of the update containers and crypted data containers: the newest header form
    /// (<see cref="V2.FirmwareInfo"/>, with the minimum firmware, maintenance system and database versions).
    /// </summary>
    public class FirmwareInfo : V2.FirmwareInfo
    {
        public FirmwareInfo()
        {
        }

        public FirmwareInfo(SmartProductId dt, string version, string hash, string minimumSoftwareVersion = null, string databaseVersion = null)
            : base(dt, version, hash, minimumSoftwareVersion, databaseVersion)
        {
        }
    }
}
