using System.Collections;
using System.Collections.Generic;
using NationalInstruments.Tdms;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui
{
    /// <summary>
    /// Channel selector form interface.
    /// </summary>
    public interface IChannelSelectorForm
    {
        /// <summary>
        /// Gets the selected channels.
        /// </summary>
        IList SelectedChannels { get; }

        /// <summary>
        /// Gets whether demodulation should be calculated or not.
        /// </summary>
        bool CalculateDemodulation { get; }

        /// <summary>
        /// Gets whether spectrum should be calculated or not.
        /// </summary>
        bool CalculateSpectrums { get; }

        /// <summary>
        /// Gets the highpass value to be used in demodulation.
        /// </summary>
        double Highpass { get; }

        /// <summary>
        /// Sets the TDMS.
        /// </summary>
        /// <param name="tdms">The TDMS.</param>
        void SetTdms(File tdms);
    }
}
