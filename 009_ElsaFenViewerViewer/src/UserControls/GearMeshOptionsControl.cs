/*
 * A cursor options control for the gear-mesh cursor that reads its spin editors into a
 * GearMeshOptions object and fills them back from one. A label shows the transmission ratio as "1
 * : output/drive", refreshed both when options are read and when they are loaded. The inherited
 * sub-harmonic and sideband editors are hidden on load because GetOptions never reads them.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.UserControls {
	public class GearMeshOptionsControl : CursorOptionsControlBase {
		public override CursorFunctionOptionsBase GetOptions() {
			// Refreshes the ratio label from the current editor values before the options are
			// built.
			SetTransmissionRatio(spinEditorControlTeethDrive.Value, spinEditorControlTeethOutput.Value);

            // The ratio is output teeth over drive teeth as a double, so 20 drive and 50 output
            // teeth give 2.5.
            return new GearMeshOptions {
				Harmonics = spinEditorControlHarmonics.Value,
				Neighbours = spinEditorControlNeighbours.Value,
				DriveTeeth = spinEditorControlTeethDrive.Value,
				OutpuTeeth = spinEditorControlTeethOutput.Value,
				TransMissionRatio = (double)spinEditorControlTeethOutput.Value / (double)spinEditorControlTeethDrive.Value
			};
		}

		public override void SetImages() {
			spinEditorControlHarmonics.Image = DX.Instance.CursorRenderer.Images[ViewerCursors.GearMesh];
		}

		public void InitFromOptions(GearMeshOptions options) {
			if(options == null)
				throw new ArgumentNullException("options");

			// The label is set from the stored tooth counts before the editors are initialized.
			SetTransmissionRatio(options.DriveTeeth, options.OutpuTeeth);
			spinEditorControlHarmonics.InitSpinEdit(0, 1000, options.Harmonics);
			spinEditorControlNeighbours.InitSpinEdit(0, 25, options.Neighbours);
			spinEditorControlTeethDrive.InitSpinEdit(1, 1000, options.DriveTeeth);
			spinEditorControlTeethOutput.InitSpinEdit(1, 1000, options.OutpuTeeth);
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			spinEditorControlSubHarmonics.Visible = false;
			spinEditorControlSidebands.Visible = false;
		}

		private void SetTransmissionRatio(int driveTeeth, int outpuTeeth) {
			var transmissionRatio = (double)outpuTeeth / (double)driveTeeth;
			// With 20 drive and 50 output teeth the ratio 2.5 is formatted in the current culture
			// as "2.500", then passed through ScaleHelper.RemoveZeroes before "1 : " is prefixed.
			labelGearRatioValue.Text = "1 : " + ScaleHelper.RemoveZeroes(transmissionRatio.ToString("0.000"));
		}
	}
}
