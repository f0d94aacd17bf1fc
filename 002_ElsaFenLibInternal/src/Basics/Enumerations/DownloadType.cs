/*
 * Implicit values 0 to 2 in declaration order; ActiveConfiguration is the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum DownloadType
    {
        ActiveConfiguration,
        Backup,
        ReferencedConfiguration
    }
}
