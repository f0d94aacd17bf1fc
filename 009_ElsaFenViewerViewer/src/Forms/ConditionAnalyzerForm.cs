/*
 * Shows a spectrum's condition analyser result as formatted text in a tool window. SetSpectrum
 * stores the spectrum and either clears the box or calls SetInformation. SetInformation renders
 * the text through the RTF generator, which is created on first use or can be replaced through its
 * property.
 */
using System;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Basics.ServicePlatform;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public partial class ConditionAnalyzerForm : ToolWindowForm, IConditionAnalyzerForm
    {
        public ConditionAnalyzerForm()
        {
            InitializeComponent();
            MakeBorderless();
        }

        public Action<CloudComment> SaveExpertFeedback { get; set; }

        public IConditionAnalyserRtf ConditionAnalyserRtf
        {
            get => conditionAnalyserRtf ?? (conditionAnalyserRtf = new ConditionAnalyserRtf());
            set => conditionAnalyserRtf = value;
        }

        /// <summary>
        /// A null spectrum empties the text box. Any other spectrum is rendered immediately.
        /// </summary>
        public void SetSpectrum(ISpectrum value)
        {
            spectrum = value;
            if (spectrum == null)
            {
                richTextBoxInfo.Clear();
            }
            else
            {
                SetInformation();
            }
        }

        protected override void SetResources()
        {
            base.SetResources();

            Text = Strings.ViewerConditionAnalyserResults;
            ConditionAnalyserRtf = new ConditionAnalyserRtf();
        }

        private void SetInformation()
        {
            // A spectrum with no condition analyser result also empties the box, so text from a
            // previous spectrum is not left showing.
            if (spectrum?.ConditonAnalyserResult != null)
            {
                richTextBoxInfo.Rtf = ConditionAnalyserRtf.CreateRtf(spectrum);
            }
            else
            {
                richTextBoxInfo.Clear();
            }
        }

        private IConditionAnalyserRtf conditionAnalyserRtf;
        private ISpectrum spectrum;
    }
}
