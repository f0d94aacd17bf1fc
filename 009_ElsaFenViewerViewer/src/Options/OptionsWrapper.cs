/*
 * Collects the option pages shown for editing settings in a fixed order, with the language page
 * only when its feature flag is on and the reset page last. Saving and reloading walk the pages in
 * that order, act only on pages implementing IOptionsSaver, and then raise a single global
 * options-changed notification after all pages are done.
 */
using System;
using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.OptionControls;

namespace ElsaFen.Viewer.Viewer.Options
{
    public class OptionsWrapper
    {
        private readonly List<ITitledControl> controls = new List<ITitledControl>();

        public OptionsWrapper()
        {
            controls.Add(new ViewerOptionsControl());
            controls.Add(new SignalOptionsControl());
            controls.Add(new CursorOptionsControl());
            controls.Add(new UnitProfileOptionsControl());
            controls.Add(new TrendOptionsControl());
            controls.Add(new SpectrumOptionsControl());
            controls.Add(new TimesignalOptionsControl());
            if (Features.EnableLanguageSelection)
            {
                controls.Add(new ChangeLanguageControl());
            }
            
            controls.Add(new ResetOptionsControl());
        }

        /// <summary>
        /// Returns the internal list itself, so changes made through it alter which pages later
        /// saves and reloads visit.
        /// </summary>
        public IList<ITitledControl> Controls => controls;

        public void SaveOptions()
        {
            foreach (var adh in controls)
            {
                if (adh is IOptionsSaver saver)
                {
                    saver.SaveOptions();
                }
            }

            GlobalChangeDelegator.Instance.NotifyOptionsChange(this, EventArgs.Empty);
        }

        /// <summary>
        /// Pushes the stored options back into each saving page, the reverse direction of
        /// SaveOptions, and still raises the change notification.
        /// </summary>
        public void ReloadOptions()
        {
            foreach (var adh in controls)
            {
                if (adh is IOptionsSaver saver)
                {
                    saver.SetOptionsToControl();
                }
            }
            GlobalChangeDelegator.Instance.NotifyOptionsChange(this, EventArgs.Empty);

        }
    }
}
