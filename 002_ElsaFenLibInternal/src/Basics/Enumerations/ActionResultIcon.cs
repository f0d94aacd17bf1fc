/*
 * Icon choices for an action result, from none through green, yellow and red.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum ActionResultIcon
    {
        NoIcon = 0,
        IconGreen = 1,
        IconYellow = 2,
        IconRed = 3,
    }
}
