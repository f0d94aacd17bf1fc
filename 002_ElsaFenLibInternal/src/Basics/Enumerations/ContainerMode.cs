/*
 * Two modes, Light = 0 and Heavy = 1; an unset field is Light.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum ContainerMode
    {
        Light,
        Heavy
    }
}
