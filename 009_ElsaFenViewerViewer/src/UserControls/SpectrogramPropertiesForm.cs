/*
 * Hosts the spectrogram colour-gradient settings in a tool window: five level editors (High,
 * UpperMid, Mid, LowerMid, Low), an upper-limit box, a band-width box and an ignore-timestamps
 * checkbox. Level, colour and cut edits are checked against neighbouring levels, written into the
 * gradient control, and then published through GradientTextureChanged, carrying the gradient
 * control's texture properties. Dragging a level on the gradient goes the other way: the editors
 * re-read the gradient's levels. Callers load stored settings with InitGradientTexture and call
 * SetView when the view changes, which shows or hides sections and resets levels from the data
 * maximum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls;

public partial class SpectrogramPropertiesForm : ToolWindowForm, ISpectrogramPropertiesForm
{

    #region constructors and destructors

    public SpectrogramPropertiesForm()
    {
        InitializeComponent();
        // Runs after InitializeComponent so the designer-built controls already exist when the
        // window's border style is changed.
        MakeBorderless();
    }

    #endregion constructors and destructors

    #region events

    /// <summary>
    /// Subscribers receive the band-width box's own edit arguments, with Accept already set to
    /// false by this form.
    /// </summary>
    public event DoubleValueEdited BandWidthChanged;

    /// <summary>
    /// Raised with the gradient control's GradientTextureProps after every accepted level, colour,
    /// cut or upper-limit change, and after a level drag.
    /// </summary>
    public event GradientTextureChanged GradientTextureChanged;

    #endregion events

    #region properties

    public GradientTextureProps CurrentTextureSettings => gradient.GradientTextureProps;

    /// <summary>
    /// A single delegate rather than an event, so assigning it replaces any previous handler; it
    /// receives the new checked state.
    /// </summary>
    public Action<bool> IgnoreTimeStampsChanged { get; set; }

    #endregion properties

    #region public methods

    public void InitBandWidth(double value)
    {
        doubleInputBoxBandWidth.Value = value;
    }

    public void InitGradientTexture(GradientTextureProps gradientTexture)
    {
        // A null argument leaves the designer defaults in place, such as upper limit 2, a red High
        // colour and a navy Low colour.
        if (gradientTexture == null)
            return;        // use defaults...

        gradient.GradientTextureProps = gradientTexture;

        doubleInputBoxUpperLimit.Value = gradientTexture.UpperLimit;

        gradientColorEditorHigh.Value = gradientTexture.HighLevel;
        gradientColorEditorHigh.Color = gradientTexture.HighColor;
        // Only High and Low carry a cut flag; they are the only editors created with AllowCut set
        // to true.
        gradientColorEditorHigh.Cut = gradientTexture.CutHigh;

        gradientColorEditorUpperMid.Value = gradientTexture.UpperMidLevel;
        gradientColorEditorUpperMid.Color = gradientTexture.UpperMidColor;

        gradientColorEditorMid.Value = gradientTexture.MidLevel;
        gradientColorEditorMid.Color = gradientTexture.MidColor;

        gradientColorEditorLowerMid.Value = gradientTexture.LowerMidLevel;
        gradientColorEditorLowerMid.Color = gradientTexture.LowerMidColor;

        gradientColorEditorLow.Value = gradientTexture.LowLevel;
        gradientColorEditorLow.Color = gradientTexture.LowColor;
        gradientColorEditorLow.Cut = gradientTexture.CutLow;

        doubleInputBoxBandWidth.Value = gradientTexture.BandWidth;

        checkBoxIgnoreTimeStamps.Checked = gradientTexture.IgnoreTimestamps;
    }

    /// <summary>
    /// The band-width box is not included here and keeps the three decimal places it gets in the
    /// designer.
    /// </summary>
    public void SetDecimalPlaces(int places)
    {
        doubleInputBoxUpperLimit.DecimalPlaces = places;
        gradientColorEditorHigh.DecimalPlaces = places;
        gradientColorEditorUpperMid.DecimalPlaces = places;
        gradientColorEditorMid.DecimalPlaces = places;
        gradientColorEditorLowerMid.DecimalPlaces = places;
        gradientColorEditorLow.DecimalPlaces = places;
    }

    /// <summary>
    /// A null view changes nothing, so the previous visibility and levels remain.
    /// </summary>
    public void SetView(IView currentView)
    {
        if (currentView != null)
        {
            expandableGroupBoxSpectogram.Visible =
                currentView.DisplayType == DisplayTypes.Spectrogram2D ||
                currentView.DisplayType == DisplayTypes.Spectrogram3D;

            // Waterfall views show only the band-width input, while both spectrogram types also
            // show the gradient group.
            panelBandWidth.Visible = currentView.DisplayType ==  DisplayTypes.Waterfall || currentView.DisplayType ==  DisplayTypes.Spectrogram2D || currentView.DisplayType ==  DisplayTypes.Spectrogram3D;

            if (currentView.DisplayType == DisplayTypes.Spectrogram2D ||
                currentView.DisplayType == DisplayTypes.Spectrogram3D)
            {
                // Levels are derived from the Y maximum of the view's first entry, so the view
                // needs at least one entry. For a maximum of 8 this gives an upper limit of 8,
                // High 8, UpperMid 6, Mid 4, LowerMid 2 and Low 0.
                doubleInputBoxUpperLimit.Value = currentView[0].GetMaximumDataValues().Y;
                gradientColorEditorHigh.Value = currentView[0].GetMaximumDataValues().Y;
                gradientColorEditorUpperMid.Value = currentView[0].GetMaximumDataValues().Y * 0.75;
                gradientColorEditorMid.Value = currentView[0].GetMaximumDataValues().Y * 0.5;
                gradientColorEditorLowerMid.Value = currentView[0].GetMaximumDataValues().Y * 0.25;
                gradientColorEditorLow.Value = 0;
                NotifyTextureChanged();
            }
        }
    }
    #endregion public methods

    #region private methods

    /// <summary>
    /// Replaces the designer's literal texts with localized strings. Only High and Low receive cut
    /// texts, because only they can cut.
    /// </summary>
    protected override void SetResources()
    {
        base.SetResources();
        labelBandWidth.Text = Strings.ViewerBandWidthColon;
        labelUnit.Text = Strings.ViewerHz;
        expandableGroupBoxSpectogram.Text = Strings.ViewerSpectogramProperties;
        controlContainerGradient.Text = Strings.ViewerGradient;
        labelUpperLimit.Text = Strings.ViewerUpperLimitColon;
        gradientColorEditorHigh.Caption = Strings.ViewerHigh;
        gradientColorEditorUpperMid.Caption = Strings.ViewerUpperMid;
        gradientColorEditorMid.Caption = Strings.ViewerMid;
        gradientColorEditorLow.Caption = Strings.ViewerLow;
        gradientColorEditorLowerMid.Caption = Strings.ViewerLowerMid;
        gradientColorEditorHigh.CutText = Strings.ViewerCutRangeAbove;
        gradientColorEditorLow.CutText = Strings.ViewerCutRangeBelow;
        Text = Strings.ViewerSpectogram;
        checkBoxIgnoreTimeStamps.Text = Strings.ViewerIgnoreTimestamps;
    }

    #endregion private methods

    #region event handlers

    /// <summary>
    /// Throws when the edit data is missing. Otherwise the edit is marked rejected and the same
    /// arguments go to BandWidthChanged subscribers, which may change Accept.
    /// </summary>
    private void DoubleInputBoxBandWidthValueEdited(object sender, EventArgs<DoubleEdited> e)
    {
        if (e is null || e.Data is null)
        {
            throw new ArgumentNullException("e:DoubleEdited");
        }

        e.Data.Accept = false;
        BandWidthChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Example: with a lower limit of 0, entering -1 is rejected and nothing else changes. Entering
    /// 5 sets the gradient's upper limit; the five editors then take the levels the gradient
    /// reports after clipping, and listeners are notified.
    /// </summary>
    private void DoubleInputBoxUpperLimitValueEdited(object sender, EventArgs<DoubleEdited> e)
    {
        if (e is null || e.Data is null)
        {
            throw new ArgumentNullException("e:DoubleEdited");
        }

        // we only accept the value if it doesn't cross the lower limit
        e.Data.Accept = e.Data.Value >= gradient.LowerLimit;
        if (e.Data.Accept)
        {
            // we store the value in the gradient control to gain clipping
            gradient.UpperLimit = e.Data.Value;

            // update the editors with the resulted values of the gradient control after clipping
            gradientColorEditorHigh.Value = gradient.HighLevel;
            gradientColorEditorUpperMid.Value = gradient.UpperMidLevel;
            gradientColorEditorMid.Value = gradient.MidLevel;
            gradientColorEditorLowerMid.Value = gradient.LowerMidLevel;
            gradientColorEditorLow.Value = gradient.LowLevel;

            NotifyTextureChanged();
        }
    }

    /// <summary>
    /// Routes the new colour to the gradient property that matches the sending editor. An unknown
    /// sender throws before any notification.
    /// </summary>
    private void GradientColorEditorColorChanged(object sender, EventArgs<Color> e)
    {
        if (sender == gradientColorEditorHigh)
        {
            gradient.HighColor = e.Data;
        }
        else if (sender == gradientColorEditorUpperMid)
        {
            gradient.UpperMidColor = e.Data;
        }
        else if (sender == gradientColorEditorMid)
        {
            gradient.MidColor = e.Data;
        }
        else if (sender == gradientColorEditorLowerMid)
        {
            gradient.LowerMidColor = e.Data;
        }
        else if (sender == gradientColorEditorLow)
        {
            gradient.LowColor = e.Data;
        }
        else
        {
            throw new Exception("Invalid sender!");
        }

        NotifyTextureChanged();
    }

    /// <summary>
    /// Only the High and Low editors subscribe to CutChanged, so any other sender is treated as an
    /// error.
    /// </summary>
    private void GradientColorEditorCutChanged(object sender, EventArgs<bool> e)
    {
        if (sender == gradientColorEditorHigh)
        {
            gradient.CutHigh = e.Data;
        }
        else if (sender == gradientColorEditorLow)
        {
            gradient.CutLow = e.Data;
        }
        else
        {
            throw new Exception("Invalid sender!");
        }

        NotifyTextureChanged();
    }

    /// <summary>
    /// Keeps the chain LowerLimit &lt;= Low &lt;= LowerMid &lt;= Mid &lt;= UpperMid &lt;= High
    /// &lt;= UpperLimit. Each level is checked against its two neighbours, and equal values are
    /// allowed. A rejected edit leaves the gradient unchanged and sends no notification.
    /// </summary>
    private void GradientColorEditorValueChanged(object sender, EventArgs<DoubleEdited> e)
    {
        if (e is null || e.Data is null)
        {
            throw new ArgumentNullException("e:DoubleEdited");
        }

        // the value will be accepted if it doesn't cross the next value (cause this would be logically nonsense)...
        if (sender == gradientColorEditorHigh)
        {
            // High is bounded by the upper limit and by its lower neighbour UpperMid.
            e.Data.Accept = e.Data.Value >= gradient.UpperMidLevel && e.Data.Value <= gradient.UpperLimit;
            if (e.Data.Accept)
            {
                gradient.HighLevel = e.Data.Value;
            }
        }
        else if (sender == gradientColorEditorUpperMid)
        {
            // Example: with Mid at 4 and High at 8, an UpperMid of 9 is rejected and 6 is
            // accepted.
            e.Data.Accept = e.Data.Value >= gradient.MidLevel && e.Data.Value <= gradient.HighLevel;
            if (e.Data.Accept)
            {
                gradient.UpperMidLevel = e.Data.Value;
            }
        }
        else if (sender == gradientColorEditorMid)
        {
            e.Data.Accept = e.Data.Value >= gradient.LowerMidLevel && e.Data.Value <= gradient.UpperMidLevel;
            if (e.Data.Accept)
            {
                gradient.MidLevel = e.Data.Value;
            }
        }
        else if (sender == gradientColorEditorLowerMid)
        {
            e.Data.Accept = e.Data.Value >= gradient.LowLevel && e.Data.Value <= gradient.MidLevel;
            if (e.Data.Accept)
            {
                gradient.LowerMidLevel = e.Data.Value;
            }
        }
        else if (sender == gradientColorEditorLow)
        {
            // Low is bounded by the lower limit and by LowerMid above it.
            e.Data.Accept = e.Data.Value >= gradient.LowerLimit && e.Data.Value <= gradient.LowerMidLevel;
            if (e.Data.Accept)
            {
                gradient.LowLevel = e.Data.Value;
            }
        }
        else
        {
            throw new Exception("Invalid sender!");
        }

        // if accepted update the image...
        if (e.Data.Accept)
        {
            NotifyTextureChanged();
        }
    }

    /// <summary>
    /// Fires when a level is dragged on the gradient control. All five editors re-read the
    /// resulting levels so they match the picture before listeners are told.
    /// </summary>
    private void GradientLevelDrag(object sender, System.EventArgs e)
    {
        gradientColorEditorHigh.Value = gradient.HighLevel;
        gradientColorEditorUpperMid.Value = gradient.UpperMidLevel;
        gradientColorEditorMid.Value = gradient.MidLevel;
        gradientColorEditorLowerMid.Value = gradient.LowerMidLevel;
        gradientColorEditorLow.Value = gradient.LowLevel;
        NotifyTextureChanged();
    }

    private void NotifyTextureChanged()
    {
        // Each call sends whatever GradientTextureProps the gradient control currently returns.
        // CurrentTextureSettings reads the same property.
        GradientTextureChanged?.Invoke(this, new EventArgs<GradientTextureProps>(gradient.GradientTextureProps));
    }

    private void OnCheckBoxIgnoreTimeStampsCheckedChanged(object sender, EventArgs e)
    {
        // Sends the checkbox's state after the change; nothing happens when no delegate is
        // assigned.
        IgnoreTimeStampsChanged?.Invoke(checkBoxIgnoreTimeStamps.Checked);
    }

    #endregion event handlers
}
