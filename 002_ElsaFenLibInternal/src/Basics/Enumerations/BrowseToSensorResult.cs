/*
 * Target view for browsing to a sensor, numbered 0 to 4.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum BrowseToSensorResult
    {
        OpenState = 0,
        OpenLiveView = 1,
        OpenConfiguration = 2,
        MeasuringData = 3,
        OpenReport = 4
    }
}
