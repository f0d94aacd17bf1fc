/*
 * Lists data source pages numbered 0 to 4. Default = 0 has no Translator key, and the other four
 * do.
 */
using ElsaFen.LibInternal.Basics.Attributes;


namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum PageType
    {
        Default,
        [Translator("ViewerCloudConnect")]
        ServicePlatform,
        [Translator("ViewerSuDb")]
        SmartUtilityDatabase,
        [Translator("ViewerWaveFile")]
        FileSystem,
        [Translator("ViewerIotTicket")]
        IotTicket
    }
}
