/*
 * A Panel base class that reacts to culture changes. The CultureChangedHelper created in the
 * constructor is given OnCultureChanged as its callback, which calls the overridable SetResources
 * so derived panels can reapply their texts, and Dispose releases the helper.
 */
using System.Globalization;
using System.Windows.Forms;

using ElsaFen.LibInternal.Globalization.Helper;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class PanelGlobalization : Panel, ICultureChange
    {
        public PanelGlobalization()
        {
            CultureHelper = new CultureChangedHelper(OnCultureChanged);
        }

        #region Properties
        protected CultureChangedHelper CultureHelper { get; set; }
        #endregion

        #region Methods

        public CultureChangedDelegate GetCultureChangeCallback()
        {
            return new CultureChangedDelegate(OnCultureChanged);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            DisposeCultureHelper();
        }

        protected void OnCultureChanged(CultureInfo culture)
        {
            SetResources();
        }

        protected virtual void SetResources()
        {
        }
        #endregion

        private void DisposeCultureHelper()
        {
            // The null check and reset make a second Dispose call skip the helper.
            if (CultureHelper == null)
                return;

            CultureHelper.Dispose();
            CultureHelper = null;
        }
    }
}
