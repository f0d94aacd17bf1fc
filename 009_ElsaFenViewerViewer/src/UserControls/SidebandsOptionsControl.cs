using System;

using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Control to set options for the sideband cursor.
    /// </summary>
    public class SidebandsOptionsControl : CursorOptionsControlBase
    {
        /// <summary>
        /// Gets the options.
        /// </summary>
        /// <returns>A options object.</returns>
        public override CursorFunctionOptionsBase GetOptions()
        {
            // A new options object is built on every call from the current spinner values, so the
            // caller owns it.
            return new SidebandOptions
                       {
                           Neighbours = spinEditorControlNeighbours.Value,
                           Sidebands = spinEditorControlSidebands.Value,
                       };
        }

        /// <summary>
        /// Inits from options.
        /// </summary>
        /// <param name="options">The options.</param>
        /// <exception cref="System.ArgumentNullException">options</exception>
        public void InitFromOptions(SidebandOptions options)
        {
            if(options == null)
            {
                throw new ArgumentNullException("options");
            }

            // Neighbours are limited to 0 to 25 and sidebands to 0 to 20.
            spinEditorControlNeighbours.InitSpinEdit(0, 25, options.Neighbours);
            spinEditorControlSidebands.InitSpinEdit(0, 20, options.Sidebands);
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Load" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            // The shared cursor base provides harmonic and gear inputs; sidebands use only
            // neighbours and sidebands, so the rest are hidden once the base has loaded.
            this.spinEditorControlHarmonics.Visible = false;
            this.spinEditorControlTeethDrive.Visible = false;
            this.spinEditorControlTeethOutput.Visible = false;
            this.spinEditorControlSubHarmonics.Visible = false;
            this.panelGearRatio.Visible = false;
        }
    }
}
