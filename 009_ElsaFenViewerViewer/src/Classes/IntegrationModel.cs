/*
 * Pairs a signal with a selection flag; Name is read from the signal's CombinedName on every
 * access rather than stored.
 */
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class IntegrationModel
    {
        public IntegrationModel(IBaseData signal)
        {
            Signal = signal;
        }

        #region Properties

        public bool Checked { get; set; }

        public string Name
        {
            get
            {
                return Signal.CombinedName;
            }
        }
        public IBaseData Signal { get; }

        #endregion
    }
}
