/*
 * Builds harmonics-with-sidebands cursor options from the spin editors and panels inherited from
 * CursorOptionsControlBase. InitFromOptions loads harmonics, sidebands and neighbours into those
 * editors with fixed ranges. GetOptions reads the current values into a new
 * HarmonicsWithSidebandsOptions. OnLoad hides the editors this function does not use.
 */
using System;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.UserControls;

/// <summary>
/// Cursor harmonics with sidebands options control
/// </summary>
public class HarmonicsWithSidebandsOptionsControl : CursorOptionsControlBase
{
    /// <summary>
    /// Get the current options
    /// </summary>
    /// <returns>Cursor harmonics options</returns>
    public override CursorFunctionOptionsBase GetOptions()
    {
        // Sub-harmonics are not read here. A derived control that shows them has to override
        // GetOptions.
        return new HarmonicsWithSidebandsOptions()
        {
            Harmonics = spinEditorControlHarmonics.Value,
            Neighbours = spinEditorControlNeighbours.Value,
            Sidebands = spinEditorControlSidebands.Value
        };
    }

    /// <summary>
    /// Initialize the controls from options
    /// </summary>
    /// <param name="options">Options</param>
    public void InitFromOptions(HarmonicsWithSidebandsOptions options)
    {
        // Null is rejected before any editor is touched, so a failed call leaves the controls
        // unchanged.
        if (options == null)
        {
            throw new ArgumentNullException(nameof(options));
        }

        // The ranges are fixed: harmonics 0–1000, sidebands 0–20, neighbours 0–25.
        spinEditorControlHarmonics.InitSpinEdit(0, 1000, options.Harmonics);
        spinEditorControlSidebands.InitSpinEdit(0, 20, options.Sidebands);
        spinEditorControlNeighbours.InitSpinEdit(0, 25, options.Neighbours);
    }

    /// <inheritdoc />
    protected override void OnLoad(EventArgs e)
    {
        #region Base call

        base.OnLoad(e);

        #endregion

        #region Hide unimportant controls

        // These are hidden after base.OnLoad so the base cannot show them again. Derived controls
        // hide further editors after calling this.
        spinEditorControlTeethDrive.Visible = false;
        spinEditorControlTeethOutput.Visible = false;
        spinEditorControlSubHarmonics.Visible = false;
        panelGearRatio.Visible = false;

        #endregion
    }
}
