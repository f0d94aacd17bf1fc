/*
 * Contract for producing an RTF string from a spectrum.
 */
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public interface IConditionAnalyserRtf
    {
        string CreateRtf(ISpectrum spectrum);
    }
}
