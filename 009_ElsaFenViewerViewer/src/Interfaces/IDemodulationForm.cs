using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// The window that computes a demodulated time signal with a high pass into a target tab.
    /// </summary>
    public interface IDemodulationForm : IToolWindowForm
    {
        string TabName { get; set; }

        string TargetTab { get; }

        decimal HighPass { get; }

        /// <summary>
        /// Asked with the high pass and the tab whether the demodulation can be computed.
        /// </summary>
        Func<decimal, string, bool> CheckCalculationPossible { get; set; }

        /// <summary>
        /// Called with the target tab and the high pass to compute the demodulation.
        /// </summary>
        Action<string, int> GetDemodulatedTimesignal { get; set; }

        void SetTabNames(List<string> tabNames);

        void UpdateInterface();
    }
}
