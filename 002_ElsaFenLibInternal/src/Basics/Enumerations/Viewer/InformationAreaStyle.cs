/*
 * Two information area styles, Floating = 0 and FlyOut = 1, each with a Translator key.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum InformationAreaStyle
    {
        [Translator("InformationAreaFloating")]
        Floating,
        [Translator("InformationAreaFlyOut")]
        FlyOut
    }
}
