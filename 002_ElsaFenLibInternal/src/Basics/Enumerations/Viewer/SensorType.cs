/*
 * Lists sensor kinds with explicit values; Unknown = 0 is the default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum SensorType
    {
        Unknown = 0,
        Optime = 1,
        SmartCheckProLink = 2,
        ProCheck = 3,
        Lubricator = 4
    }
}
