/*
 * A single member, Default, with value 0, so default(DefaultEnum) is Default.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum DefaultEnum
    {
        Default
    }
}
