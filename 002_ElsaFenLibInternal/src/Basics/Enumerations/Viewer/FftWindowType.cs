/*
 * Lists FFT window functions with explicit values from 0 to 10, each carrying a Translator key.
 */
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    public enum FftWindowType
    {
        [Translator("FftWindowNone")]
        None = 0,
        /// <summary>
        /// Rectangular shares the FftWindowNone key with None, so the two members carry the same
        /// key while keeping the distinct values 0 and 1.
        /// </summary>
        [Translator("FftWindowNone")]
        Rectangular = 1,
        [Translator("FftWindowHanning")]
        Hanning = 2,
        [Translator("FftWindowHamming")]
        Hamming = 3,
        [Translator("FftWindowBlackman")]
        Blackman = 4,
        [Translator("FftWindowBlackmanHarris")]
        BlackmanHarris = 5,
        [Translator("FftWindowExactBlackman")]
        ExactBlackman = 6,
        [Translator("FftWindowFlatTop")]
        FlatTop = 7,
        [Translator("FftWindowBharrisFourTerm")]
        BharrisFourTerm = 8,
        [Translator("FftWindowBharrisSevenTerm")]
        BharrisSevenTerm = 9,
        [Translator("FftWindowLowSidelobe")]
        LowSidelobe = 10
    }
}
