/*
 * An abstract WinForms control base that, outside the designer, builds a CultureChangedHelper
 * bound to the subclass's OnCultureChanged and disposes that helper when the control's Disposed
 * event fires. Subclasses supply OnCultureChanged, and GetCultureChangeCallback hands out that
 * same handler as a delegate.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization.Helper;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;

#nullable enable
namespace ElsaFen.Viewer.Viewer.UserControls.BaseClasses
{
    public abstract class ControlGlobalization : Control, ICultureChange
    {
        protected ControlGlobalization()
        {
            // At design time no helper is created and no Disposed handler is attached, so
            // CultureHelper stays null there.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;
            this.CultureHelper = new CultureChangedHelper(new CultureChanged(this.OnCultureChanged));
            this.Disposed += new EventHandler(this.OnDisposed);
        }

        protected CultureChangedHelper? CultureHelper { get; set; }

        public CultureChangedDelegate GetCultureChangeCallback() => new CultureChangedDelegate(this.OnCultureChanged);

        private void OnDisposed(object? sender, EventArgs e) => this.DisposeCultureHelper();

        private void DisposeCultureHelper()
        {
            if (this.CultureHelper == null)
                return;
            this.CultureHelper.Dispose();
            // Clearing the reference makes any later call return early instead of disposing twice.
            this.CultureHelper = (CultureChangedHelper)null;
        }

        protected abstract void OnCultureChanged(CultureInfo culture);
    }
}
