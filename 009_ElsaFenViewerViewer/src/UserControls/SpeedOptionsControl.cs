/*
 * Options panel for the speed cursor that reads and writes the harmonics and neighbours counts
 * through a SpeedOptions object. It reuses the base control's layout and hides the inputs the
 * speed function does not use.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class SpeedOptionsControl : CursorOptionsControlBase
    {
        #region Public Methods

        public override CursorFunctionOptionsBase GetOptions()
        {
            return new SpeedOptions
            {
                Harmonics = spinEditorControlHarmonics.Value,
                Neighbours = spinEditorControlNeighbours.Value
            };
        }

        public override void SetImages()
        {
            // The speed entry of the cursor renderer's image table is shown on the harmonics
            // editor.
            spinEditorControlHarmonics.Image = DX.Instance.CursorRenderer.Images[ViewerCursors.Speed];
        }

        public void InitFromOptions(SpeedOptions options)
        {
            if (options == null)
                throw new System.ArgumentNullException("options");
            // Harmonics are limited to 0..1000 and neighbours to 0..25.
            spinEditorControlHarmonics.InitSpinEdit(0, 1000, options.Harmonics);
            spinEditorControlNeighbours.InitSpinEdit(0, 25, options.Neighbours);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // These inputs are hidden after base.OnLoad runs, and GetOptions never reads them.
            spinEditorControlSidebands.Visible = false;
            spinEditorControlSubHarmonics.Visible = false;
            spinEditorControlTeethDrive.Visible = false;
            spinEditorControlTeethOutput.Visible = false;
            panelGearRatio.Visible = false;
        }

        #endregion
    }
}
