/*
 * Turns the harmonics-with-sidebands options panel into a plain harmonics panel by swapping the
 * sidebands editor for an optional sub-harmonics editor. InitFromOptions fills the editors from a
 * HarmonicsOptions object and GetOptions reads them back into a new one. OnLoad decides visibility
 * only after the base class has hidden its own controls.
 */
using System;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.UserControls;

/// <summary>
/// Cursor harmonics options control
/// </summary>
public class HarmonicsOptionsControl : HarmonicsWithSidebandsOptionsControl
{
    /// <summary>
    /// Backing flag for EnableSubHarmonics. OnLoad also reads it, because the base OnLoad hides the
    /// sub-harmonics editor.
    /// </summary>
    private bool enableSubHarmonics;

    /// <summary>
    /// Enable or disable the sub-harmonics
    /// </summary>
    public bool EnableSubHarmonics
    {
        get => enableSubHarmonics;
        set
        {
            enableSubHarmonics = value;
            // Applied at once, so changing the flag after the control has loaded still shows or
            // hides the editor.
            spinEditorControlSubHarmonics.Visible = value;
        }
    }

    /// <summary>
    /// Get the current options
    /// </summary>
    /// <returns>Cursor harmonics options</returns>
    public override CursorFunctionOptionsBase GetOptions()
    {
        return new HarmonicsOptions()
        {
            Harmonics = spinEditorControlHarmonics.Value,
            Neighbours = spinEditorControlNeighbours.Value,
            SubHarmonics = spinEditorControlSubHarmonics.Value
        };
    }

    /// <summary>
    /// Initialize the controls from options
    /// </summary>
    /// <param name="options">Options</param>
    public void InitFromOptions(HarmonicsOptions options)
    {
        if (options == null)
        {
            throw new ArgumentNullException(nameof(options));
        }

        // Sub-harmonics get the 0–20 range that the base class gives sidebands; harmonics and
        // neighbours keep the same ranges.
        spinEditorControlHarmonics.InitSpinEdit(0, 1000, options.Harmonics);
        spinEditorControlSubHarmonics.InitSpinEdit(0, 20, options.SubHarmonics);
        spinEditorControlNeighbours.InitSpinEdit(0, 25, options.Neighbours);
    }

    /// <inheritdoc />
    protected override void OnLoad(EventArgs e)
    {
        #region Base call

        base.OnLoad(e);

        #endregion

        #region Hide unimportant controls

        spinEditorControlSidebands.Visible = false;
        // This must run after base.OnLoad, which always hides this editor. Reapplying the flag
        // here brings the editor back when it is enabled.
        spinEditorControlSubHarmonics.Visible = EnableSubHarmonics;
        panelGearRatio.Visible = false;

        #endregion
    }
}
