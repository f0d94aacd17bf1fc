/*
 * Explicit message codes 0 to 5; None = 0 is the default value.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum ControllerPipeMessageCode
    {
        None = 0,
        Cancel = 1,
        QueryStatus = 2,
        QueryResult = 3,
        SendProgress = 4,
        SendResult = 5
    }
}
