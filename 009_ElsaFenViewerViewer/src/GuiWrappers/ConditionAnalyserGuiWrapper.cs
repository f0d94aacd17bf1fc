/*
 * Extends GuiWrapperBase with two assignable callbacks: one without arguments, one taking a bool.
 */
using System;

namespace ElsaFen.Viewer.Viewer.GuiWrappers
{
    public class ConditionAnalyserGuiWrapper : GuiWrapperBase
    {
        public Action ShowAnalysisResultsForm { get; set; }
        public Action<bool> ShowAnalysisResults { get; set; }
    }
}
