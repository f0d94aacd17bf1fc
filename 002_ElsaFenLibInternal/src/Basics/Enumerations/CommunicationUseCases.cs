/*
 * Implicit values 0 to 7 follow declaration order, so inserting a member renumbers every later
 * one.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum CommunicationUseCases
    {
        SuLoadData,
        SuLoadConfig,
        SuSendConfig,
        SuBrowseToSensor,
        SuConfigureSensor,
        SuRescanFolder,
        SuAnalyseData,
        SuSendFirmware
    }
}
