/*
 * Lists size presets numbered implicitly 0 to 8: the fractions from ThreeFourths = 0 to OneFourth
 * = 4, then Equal = 5, Minimize, Maximize and Undo. Each carries a Translator key.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum SizeEnum
    {
        [Translator("SizeEnumThreeFourths")]
        ThreeFourths,
        [Translator("SizeEnumTwoThirds")]
        TwoThirds,
        [Translator("SizeEnumOneHalf")]
        OneHalf,
        [Translator("SizeEnumOneThird")]
        OneThird,
        [Translator("SizeEnumOneFourth")]
        OneFourth,
        [Translator("SizeEnumEqual")]
        Equal,
        [Translator("SizeEnumMinimize")]
        Minimize,
        [Translator("SizeEnumMaximize")]
        Maximize,
        [Translator("SizeEnumUndo")]
        Undo,
    }
}
