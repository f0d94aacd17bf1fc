using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Planes;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.DirectWrite;
using ClassExtensions = ElsaFen.Viewer.Viewer.Classes.ClassExtensions;
using Math = System.Math;
using RectangleF = System.Drawing.RectangleF;
using ElsaFen.LibInternal.Basics;
using Color = System.Drawing.Color;

namespace ElsaFen.Viewer.Viewer.CoordinateSystems
{
    /// <summary>
    /// Provides the functionality of a 2d coordinateSystem composed of a XAxis and a YAxis.
    /// </summary>
    public class CoordinateSystem2D : CoordinateSystemBase, ICoordinateSystem2D
    {
        #region Constants

        const string WrongAxisType = "Only instances of XAxis and YAxis are allowed!";

        #endregion Constants

        #region Fields

        /// <summary>
        /// The pin button.
        /// </summary>
        readonly PinButton buttonPin;

        /// <summary>
        /// The close button.
        /// </summary>
        readonly RenderButton buttonClose;

        /// <summary>
        /// The buttons.
        /// </summary>
        ButtonList buttons;

        /// <summary>
        /// The tooltip helper.
        /// </summary>
        readonly IToolTipWrapper tooltip;

        #endregion Fields

        #region Construction and Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="CoordinateSystem2D"/> class.
        /// </summary>
        /// <param name="unitX">The horizontal unit.</param>
        /// <param name="unitY">The vertical unit.</param>
        /// <param name="unitZ">The cursor unit.</param>
        /// <param name="logarithm">Indicates that we are using a log scaling.</param>
        /// <param name="axisChangeDelegate">The delegate that is to be used to inform the outer world
        /// of any change of the axis.</param>
        /// <param name="tooltip">The tooltip helper.</param>
        public CoordinateSystem2D(Unit unitX, Unit unitY, Unit unitZ, Logarithm logarithm, AxisChanged axisChangeDelegate, IToolTipWrapper tooltip)
        {
            this.buttons = new ButtonList(tooltip);
            this.tooltip = tooltip;
            this.RenderCaptionBar = true;

            UnitConverter.Instance.GetDisplayUnit(unitX, out var displayUnit, out var autoScale);
            this.XAxis = new XAxis(axisChangeDelegate) {OriginalUnit = unitX, CurrentUnit = displayUnit, AutoScale = autoScale, Logarithmic = logarithm.X};

            UnitConverter.Instance.GetDisplayUnit(unitY, out displayUnit, out autoScale);
            this.YAxis = new YAxis(axisChangeDelegate) {OriginalUnit = unitY, CurrentUnit = displayUnit, AutoScale = autoScale, Logarithmic = logarithm.Y};

            UnitConverter.Instance.GetDisplayUnit(unitZ, out displayUnit, out autoScale);
            this.ZAxis = new ZAxis(axisChangeDelegate) {OriginalUnit = unitZ, CurrentUnit = displayUnit, AutoScale = autoScale, Logarithmic = logarithm.Z};

            // add buttons
            this.buttonPin = new PinButton
            {
                Size = new Vector2(16, 16),
                CoordinateSystem = this,
                Position = new Vector2(-33, -18),
                Hint = Strings.ViewerPinSignals
            };

            this.buttons.Add(this.buttonPin);

            this.buttonClose = new CloseButton
            {
                Size = new Vector2(16, 16),
                CoordinateSystem = this,
                Position = new Vector2(-17, -18),
                Hint = Strings.ViewerRemoveSignals
            };

            this.buttons.Add(this.buttonClose);
        }

        #region functions

        /// <summary>
        /// Determines whether the specified coordinates are located in the title bar of the coordinate system.
        /// </summary>
        /// <param name="x">The x position on the 2D client area.</param>
        /// <param name="y">The y position on the 3D client area.</param>
        /// <returns>
        /// <see langword="true" /> if the specified coordinates are contained in the title bar; otherwise, <see langword="false" />.
        /// </returns>
        public override bool IsInTitleBar(int x, int y)
        {
            // The hit strip is the 32 px band directly above the extended top edge, stopping 32 px
            // short of the right edge so the pin and close buttons, drawn there, are not counted
            // as title bar.
            var topLeft = DX.Instance.ProjectTo2D(new Vector3(this.Translation.X, this.Translation.Y + this.ExtendedScale.Y, this.Translation.Z));
            var topRight = DX.Instance.ProjectTo2D(new Vector3(this.Translation.X + this.Scale.X, this.Translation.Y + this.ExtendedScale.Y, this.Translation.Z));

            // SharpDX.RectangleF takes x, y, width and height; with a frame 400 px wide the title
            // strip is 368 px wide and ends 32 px before the right edge.
            var title = new SharpDX.RectangleF(topLeft.X, topLeft.Y - 32, topRight.X - topLeft.X - 32, 32);

            return title.Contains(x, y);
        }

        /// <summary>
        /// Apply axis settings to the other axes.
        /// </summary>
        /// <param name="sourceAxis">The axis settings to be applied on the others.</param>
        public override void ApplySettingsToAllAxes(AxisBase sourceAxis)
        {
            if (sourceAxis == null)
            {
                throw new System.ArgumentNullException(nameof(sourceAxis));
            }

            if (sourceAxis is XAxis)
            {
                this.XAxis.DecimalPlaces = sourceAxis.DecimalPlaces;
                this.XAxis.Logarithmic = sourceAxis.Logarithmic;
                return;
            }

            if (sourceAxis is YAxis)
            {
                this.YAxis.DecimalPlaces = sourceAxis.DecimalPlaces;
                this.YAxis.Logarithmic = sourceAxis.Logarithmic;
                return;
            }

            throw new System.ArgumentException(WrongAxisType, nameof(sourceAxis));
        }

        /// <summary>
        /// Clip the viewport using this coordinate system.
        /// </summary>
        public override void EnableClipping()
        {
            DX.Instance.Enable2DClipping(this.Scale - this.DataDisplayOffsetStart - this.DataDisplayOffsetEnd, this.Translation + this.DataDisplayOffsetStart);
        }

        /// <summary>
        /// Clip the viewport using this coordinate system.
        /// </summary>
        public override void EnableExtendedClipping()
        {
            DX.Instance.Enable2DClipping(this.ExtendedScale - this.DataDisplayOffsetStart - this.DataDisplayOffsetEnd, this.Translation + this.DataDisplayOffsetStart);
        }

        /// <summary>
        /// Is to be called automatically after DoZoomEnd. Places special attention to the Bool (only in 2D charts).
        /// </summary>
        public override void CorrectBounds()
        {
            if (this.Signals is null)
            {
                return;
            }

            if (this.Signals.CurrentDisplayType == DisplayTypes.Spectrogram2D)
            {
                if (this.Signals.Count == 1 && this.Signals is SpectrumContainer spectrumContainer)
                {
                    // A spectrogram with a single spectrum would otherwise have a zero-height
                    // vertical range; the range is widened by 1 on each side when timestamps are
                    // ignored, or by a small fixed amount otherwise.
                    this.YAxis.NormalizedMinimum += spectrumContainer.IgnoreTimestampsInSpectogram ? -1 : -6.944444444444444e-05;
                    this.YAxis.NormalizedMaximum += spectrumContainer.IgnoreTimestampsInSpectogram ? 1 : 6.944444444444444e-05;
                }
            }
            else if (this.Signals.CurrentDisplayType == DisplayTypes.Waterfall)
            {
                if (this.Signals.Count == 1 && this.Signals is SpectrumContainer spectrumContainer)
                {
                    // The waterfall gets the same widening as the spectrogram, applied to the
                    // ZAxis, because that is the axis carrying the spectrum sequence in this
                    // layout.
                    this.ZAxis.NormalizedMinimum += spectrumContainer.IgnoreTimestampsInSpectogram ? -1 : -6.944444444444444e-05;
                    this.ZAxis.NormalizedMaximum += spectrumContainer.IgnoreTimestampsInSpectogram ? 1 : 6.944444444444444e-05;
                }
            }
            else
            {
                // Both limits at zero means no data was loaded, so the horizontal range is forced
                // to end at 1 to keep it from collapsing to zero width.
                if (this.Signals.MinimumValues.X == 0 && this.Signals.MaximumValues.X == 0)
                {
                    // no actual data
                    this.XAxis.NormalizedMaximum = 1;
                }
                else if (this.Signals.MinimumValues.X == this.Signals.MaximumValues.X)
                {
                    // A constant series is widened by 1 % of the current minimum on each side; for
                    // a minimum of 200 that gives 198 to 202. When the minimum is 0 the widening
                    // is 0 and the range stays flat.
                    var x = Math.Abs(this.XAxis.NormalizedMinimum * 0.01);
                    this.XAxis.NormalizedMinimum -= x;
                    this.XAxis.NormalizedMaximum += x;
                }

                if (this.Signals.MinimumValues.Y == 0 && this.Signals.MaximumValues.Y == 0)
                {
                    // no actual data
                    this.YAxis.NormalizedMinimum = this.Signals is SpectrumContainer ? 0 : -0.001;
                    this.YAxis.NormalizedMaximum = 0.001;
                }
                else if (this.Signals.MinimumValues.Y == this.Signals.MaximumValues.Y)
                {
                    var y = Math.Abs(this.YAxis.NormalizedMinimum * 0.01);
                    this.YAxis.NormalizedMinimum -= y;
                    this.YAxis.NormalizedMaximum += y;

                    // Widening a constant spectrum may push its lower limit below zero, so it is
                    // clipped back to 0.
                    if (this.YAxis.NormalizedMinimum < 0 && this.Signals is SpectrumContainer)
                    {
                        this.YAxis.NormalizedMinimum = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Fully elapsedUnzooms this instance.
        /// </summary>
        public override void FullUnzoom()
        {
            this.XAxis.FullUnzoom();
            this.YAxis.FullUnzoom();
        }

        /// <summary>
        /// Informs the axes of the coordinateSystem that the mouse was pressed.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        /// <returns></returns>
        public override bool MouseDown(int x, int y)
        {
            return this.buttons.MouseDown(x, y);
        }

        /// <summary>
        /// Informs the axes of the coordinateSystem that the mouse was moved.
        /// </summary>
        /// <param name="x">The x position on the 2D client area.</param>
        /// <param name="y">The y position on the 3D client area.</param>
        /// <returns>
        ///   <see langword="true" /> if one of the axes actually needs rerender; otherwise, <see langword="false" />.
        /// </returns>
        public override bool MouseMove(int x, int y)
        {
            // The title tooltip is only set when the pointer is in the title band but not over a
            // button, so button hints and the title text never compete for the same tooltip.
            if (!this.buttons.Hover(x, y) && this.IsInTitleBar(x, y))
            {
                var topLeft = DX.Instance.ProjectTo2D(new Vector3(this.Translation.X, this.Translation.Y + this.ExtendedScale.Y, this.Translation.Z));
                var topRight = DX.Instance.ProjectTo2D(new Vector3(this.Translation.X + this.Scale.X, this.Translation.Y + this.ExtendedScale.Y, this.Translation.Z));

                // This tooltip area is shifted 12 px higher and 12 px narrower than the hit strip
                // tested by IsInTitleBar; it is the area handed to the tooltip, not a second hit
                // test.
                var title = new RectangleF(topLeft.X, topLeft.Y - 44, topRight.X - topLeft.X - 44, 32);

                this.tooltip?.SetToolTip(this.TopText, this, title);
            }

            return this.buttons.MouseMove(x, y);
        }

        /// <summary>
        /// API: Checks whether a button on the coordinateSystem was hit.
        /// </summary>
        /// <param name="x">The x screen position to check.</param>
        /// <param name="y">The y screen position to check.</param>
        /// <returns>The button that was hit or <see langword="null" /> if none was hit.</returns>
        public override RenderButton ButtonHit(int x, int y)
        {
            return this.buttons.MouseUp(x, y);
        }

        /// <summary>
        /// Returns the scale vector of the xAxis of CoordinateSystem2D.
        /// </summary>
        /// <returns>The scale vector of the xAxis of CoordinateSystem2D.</returns>
        public override Vector3 GetCursorScaleVector()
        {
            // The cursor marker is 20 px wide and high whatever the window size; the divisor
            // converts pixels into the viewport scale.
            return new Vector3(20f / DX.Instance.WidthAsFloat, 20f / DX.Instance.HeightAsFloat, 0.0f);
        }

        /// <summary>
        /// Gets the data scale vector.
        /// </summary>
        /// <returns>The scale vector scaling the x and y values between --0.5 and 0.5.</returns>
        public override Vector3 GetDataScaleVector()
        {
            var xDimension = this.XAxis.CalculateAxisDimension();
            var yDimension = this.YAxis.CalculateAxisDimension();

            // The drawable data width is the frame scale minus the start and end offsets reserved
            // for metadata; the axis scale is applied to that width only.
            return new Vector3(xDimension.Scale * (this.Scale.X - this.DataDisplayOffsetStart.X - this.DataDisplayOffsetEnd.X),
                               yDimension.Scale * (this.Scale.Y - this.DataDisplayOffsetStart.Y - this.DataDisplayOffsetEnd.Y),
                               0);
        }

        /// <summary>
        /// Gets the data translation vector.
        /// </summary>
        /// <returns>The translation vector for y values between --0.5 and 0.5.</returns>
        public override Vector3 GetDataTranslationVector()
        {
            var xDimension = this.XAxis.CalculateAxisDimension();
            var yDimension = this.YAxis.CalculateAxisDimension();

            // The data origin starts after the start offset, then moves by the axis translation
            // measured in the same reduced width used by GetDataScaleVector.
            return new Vector3(this.Translation.X + this.DataDisplayOffsetStart.X + xDimension.Translate * (this.Scale.X - this.DataDisplayOffsetStart.X - this.DataDisplayOffsetEnd.X),
                               this.Translation.Y + this.DataDisplayOffsetStart.Y + yDimension.Translate * (this.Scale.Y - this.DataDisplayOffsetStart.Y - this.DataDisplayOffsetEnd.Y),
                               0);
        }

        /// <summary>
        /// Gets the hit position relative to the axis origin
        /// </summary>
        /// <param name="x">The x position on the 2D client area.</param>
        /// <param name="y">The y position on the 3D client area.</param>
        /// <param name="z">The z position where to hit the 3D Maus-Line.</param>
        /// <returns>The 3D hit position relative to the coordinate system translation.</returns>
        public override Vector3 GetHitPosition(int x, int y, double z)
        {
            var loc = this.Translation;

            // Hit testing uses the same reduced plane as clipping and data placement, so a mouse
            // position maps onto the data area and not onto the reserved offsets.
            return DX.Instance.GetPlaneHitPosition(this.Scale - this.DataDisplayOffsetStart - this.DataDisplayOffsetEnd, loc + this.DataDisplayOffsetStart, x, y);
        }

        /// <summary>
        /// The Log settings.
        /// </summary>
        /// <returns>Istance of log-struct.</returns>
        public override Logarithm GetLogSettings()
        {
            return new Logarithm{X = this.XAxis.Logarithmic, Y = this.YAxis.Logarithmic, Z = this.ZAxis.Logarithmic};
        }

        /// <summary>
        /// Returns the maximum data values of this CoordinateSystem.
        /// </summary>
        /// <returns></returns>
        public override Tripel GetMaximumDataValues()
        {
            return new Tripel{X = this.XAxis.DataMaximum, Y = this.YAxis.DataMaximum, Z = this.ZAxis.DataMaximum};
        }

        /// <summary>
        /// Returns the maximum of the normalized axis values.
        /// </summary>
        /// <returns>le maximum.</returns>
        public override Tripel GetMaximumNormalizedValues()
        {
            return new Tripel{X = this.XAxis.NormalizedMaximum, Y = this.YAxis.NormalizedMaximum, Z = this.ZAxis.NormalizedMaximum};
        }

        /// <summary>
        /// Returns the maximum of the cuurent scaled axis values.
        /// </summary>
        /// <returns></returns>
        public override Tripel GetMaximumValues()
        {
            return new Tripel{X = this.XAxis.Maximum, Y = this.YAxis.Maximum, Z = this.ZAxis.Maximum};
        }

        /// <summary>
        /// Returns the minimum data value of this CoordinateSystem.
        /// </summary>
        /// <returns></returns>
        public override Tripel GetMinimumDataValues()
        {
            return new Tripel{X = this.XAxis.DataMinimum, Y = this.YAxis.DataMinimum, Z = this.ZAxis.DataMinimum};
        }

        /// <summary>
        /// Returns the minimum of the normalized axis values.
        /// </summary>
        /// <returns></returns>
        public override Tripel GetMinimumNormalizedValues()
        {
            return new Tripel{X = this.XAxis.NormalizedMinimum, Y = this.YAxis.NormalizedMinimum, Z = this.ZAxis.NormalizedMinimum};
        }

        /// <summary>
        /// Returns the Minimum of the current scaled axis values.
        /// </summary>
        /// <returns></returns>
        public override Tripel GetMinimumValues()
        {
            return new Tripel{X = this.XAxis.Minimum, Y = this.YAxis.Minimum, Z = this.ZAxis.Minimum};
        }

        /// <summary>
        /// Retrieves the units as a string.
        /// </summary>
        /// <returns>The units a string as X/Y/Z.</returns>
        public override string GetUnitsAsString()
        {
            return this.XAxis.CurrentUnit.LocalizedDisplayName() + " / "
                    + this.YAxis.CurrentUnit.LocalizedDisplayName();
        }

        /// <summary>
        /// Gets the axes values on the given mouse position.
        /// </summary>
        /// <param name="x">The x position on the 2D client area.</param>
        /// <param name="y">The y position on the 3D client area.</param>
        /// <param name="z">The z position.</param>
        /// <returns>The x and y values aggregated in a render tripel.</returns>
        public override Tripel GetValuesAt(int x, int y, double z)
        {
            var tri = new Tripel();

            var hit = this.GetHitPosition(x, y, z);
            tri.X = this.XAxis.Hit(hit.X);
            tri.Y = this.YAxis.Hit(hit.Y);
            tri.Z = z;

            // A hit outside a valid axis range can yield NaN; it is reported as 0 so callers
            // always get finite numbers.
            if (double.IsNaN(tri.X)) { tri.X = 0.0; }
            if (double.IsNaN(tri.Y)) { tri.Y = 0.0; }

            return tri;
        }

        /// <summary>
        /// Checks whether this instance has the axis.
        /// </summary>
        /// <param name="axis">The axis.</param>
        /// <returns>Whether the axis is part of this coordinate system.</returns>
        public override bool HasAxis(IAxisBase axis)
        {
            if (axis == null)
            {
                throw new System.ArgumentNullException(nameof(axis));
            }

            return this.XAxis == axis || this.YAxis == axis || this.ZAxis == axis;
        }

        /// <summary>
        /// Determines whether the value is inside the axes bounds.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Whether the value is inside the axes bounds.</returns>
        public override bool IsValueInsideBounds(Tripel value)
        {
            return value.X >= this.XAxis.Minimum && value.X <= this.XAxis.Maximum && value.Y >= this.YAxis.Minimum && value.Y <= this.YAxis.Maximum;
        }

        /// <summary>
        /// Determines whether the value is inside othe horizontal axes bounds.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Whether the value is inside the axes bounds.</returns>
        public override bool IsValueInsideHorizontalBounds(Tripel value)
        {
            return IsValueInsideXAxisBounds(value.X);
        }

        /// <summary>
        /// Normalize all the axis values due to source axis.
        /// </summary>
        /// <param name="sourceAxis">The axis whose values are to be taken by the others.</param>
        public override void Normalize(AxisBase sourceAxis)
        {
            if (sourceAxis == null)
            {
                throw new System.ArgumentNullException(nameof(sourceAxis));
            }

            if (sourceAxis is XAxis)
            {
                this.XAxis.NormalizedMinimum = sourceAxis.NormalizedMinimum;
                this.XAxis.NormalizedMaximum = sourceAxis.NormalizedMaximum;
                return;
            }

            if (sourceAxis is YAxis)
            {
                this.YAxis.NormalizedMinimum = sourceAxis.NormalizedMinimum;
                this.YAxis.NormalizedMaximum = sourceAxis.NormalizedMaximum;
                return;
            }

            throw new System.ArgumentException(WrongAxisType, nameof(sourceAxis));
        }

        /// <summary>
        /// Normalize all the axis values due to given parameters.
        /// </summary>
        /// <param name="globalMinimum">The global minimum.</param>
        /// <param name="globalMaximum">The global maximum.</param>
        /// <param name="sourceAxis">The axis whose values were changed and need to update the others.</param>
        public override void Normalize(Tripel globalMinimum, Tripel globalMaximum, AxisBase sourceAxis)
        {
            if (sourceAxis == null)
            {
                throw new System.ArgumentNullException(nameof(sourceAxis));
            }

            if (sourceAxis is XAxis)
            {
                this.XAxis.NormalizedMinimum = globalMinimum.X;
                this.XAxis.NormalizedMaximum = globalMaximum.X;
                return;
            }

            if (sourceAxis is YAxis)
            {
                this.YAxis.NormalizedMinimum = globalMinimum.Y;
                this.YAxis.NormalizedMaximum = globalMaximum.Y;
                return;
            }

            throw new System.ArgumentException(WrongAxisType, nameof(sourceAxis));
        }

        /// <summary>
        /// Renders this instance with the given rotation matrix and the currently shown signal.
        /// </summary>
        /// <param name="rotationMatrix">The rotation matrix to be used.</param>
        /// <param name="highlight">Indicates that the caption bar should be rendered highlighted, to show focussing.</param>
        /// <param name="currentSignal">The current signal.</param>
        public override void Render(Matrix rotationMatrix, bool highlight, IBaseData currentSignal)
        {
            DX.Instance.TextRenderer.AlignToPixels = true;
            DX.Instance.TextRenderer.UseScreenRatio = true;

            if (this.RenderCaptionBar)
            {
                // assume a baseline height
                var topRight = DX.Instance.ProjectTo2D(this.Scale + this.Translation);
                topRight.Y -= this.TopOffset;

                // Buttons are placed again on every render because their position depends on the
                // projected frame corner and the font height, both of which change with resizing.
                this.buttonClose.Position = new Vector2(topRight.X - 18, topRight.Y - (DX.Instance.FontHeight * 2.2f));
                this.buttonPin.Position = new Vector2(topRight.X - 34, topRight.Y - (DX.Instance.FontHeight * 2.2f));

                var title = new Vector3(this.Translation.X, this.Translation.Y + this.Scale.Y + (this.TopOffset * 2.0f / DX.Instance.HeightAsFloat), this.Translation.Z);
                var titleScale = new Vector3(this.Scale.X, ((DX.Instance.FontHeight * 2.0f) + 5) / DX.Instance.HeightAsFloat * 2.0f, this.Scale.Z);

                // Only the frame holding the current signal gets the active caption; spectrum
                // frames without it get no inactive caption fill, though the box outline is still
                // drawn.
                if (this.Signals != null && this.Signals.Contains(currentSignal))
                {
                    DX.Instance.AxisRenderer.RenderCaption(titleScale, title, highlight);
                }
                else if (this.Signals?.CurrentDisplayType != DisplayTypes.Spectrogram2D)
                {
                    DX.Instance.AxisRenderer.RenderInactiveCaption(titleScale, title, highlight);
                }

                DX.Instance.AxisRenderer.RenderCaptionBox(titleScale, title, highlight);
            }

            // YAxis is rendered first to allow for contents to be rendered as the xAxis is the source of the content
            ((IYAxis)this.YAxis).Render(
                this.Scale,
                this.Translation + this.AxisOffset,
                this.DataDisplayOffsetStart,
                this.DataDisplayOffsetEnd,
                rotationMatrix,
                this.Signals?.CurrentDisplayType == DisplayTypes.Spectrogram2D ? this.Signals[0].GetSignalColor() : Color.Black,
                this.ExtendedScale - this.AxisOffset);
            // In spectrum layout the XAxis is only drawn in the frame holding the current signal;
            // all other layouts always draw it.
            if (this.Signals?.Contains(currentSignal) == true && this.Signals?.CurrentDisplayType == DisplayTypes.Spectrogram2D || this.Signals?.CurrentDisplayType != DisplayTypes.Spectrogram2D)
            {
                this.XAxis.Render(this.Scale, this.Translation, this.DataDisplayOffsetStart, this.DataDisplayOffsetEnd, rotationMatrix, Color.Black, this.ExtendedScale);
            }

            if (this.Signals?.CurrentDisplayType == DisplayTypes.Spectrogram2D)
            {
                // Render YAxis label
                var pos = DX.Instance.ProjectTo2D(this.Translation + this.AxisOffset);

                var height = (DX.Instance.HeightAsFloat * this.Scale.Y) / 2;

                var isActive = this.Signals?.Contains(currentSignal) == true;
                // In spectrum layout currentSignal is dereferenced without a null check, so
                // callers must pass a signal there.
                var textBounds = DX.Instance.MeasureText(currentSignal.CharacValueName, TextAlignment.Center, isActive, 2048f);
                // The vertical label sits left of the YAxis tick labels: its own height plus the
                // widest tick label plus a 12 px gap.
                pos.X -= textBounds.Height + this.YAxis.GuessMaximumLabelSize().Width + 12;

                if (isActive)
                {
                    DX.Instance.VerticalBoldText(
                        new SharpDX.RectangleF(pos.X, pos.Y, height, textBounds.Height),
                        currentSignal.CharacValueName,
                        TextAlignment.Center,
                        ParagraphAlignment.Center,
                        currentSignal.GetSignalColor().ToDxColor());
                }
                else
                {
                    DX.Instance.VerticalText(
                        new SharpDX.RectangleF(pos.X, pos.Y, height, textBounds.Height),
                        this.Signals?[0].CharacValueName,
                        TextAlignment.Center,
                        ParagraphAlignment.Center,
                        this.Signals[0].GetSignalColor().ToDxColor());
                }
            }

            this.RenderTopText(rotationMatrix, highlight, currentSignal);

            this.buttons.Render();
        }

        /// <summary>
        /// Render this CoordinateSystem2D.
        /// </summary>
        /// <param name="grayScale">Whether rendering should be as gray scaled.</param>
        /// <param name="currentSignal">The current signal.</param>
        public override void RenderGrid(bool grayScale, IBaseData currentSignal)
        {
            // calculate both min and max vector
            var scale = this.ExtendedScale;
            scale.X = scale.X - this.DataDisplayOffsetStart.X - this.DataDisplayOffsetEnd.X;
            var translation = this.Translation;
            translation.X += this.DataDisplayOffsetStart.X;
            // Grid lines for spectrum frames without the current signal are suppressed so they do
            // not cover the metadata shown there.
            if (this.Signals.Contains(currentSignal) && this.Signals.CurrentDisplayType == DisplayTypes.Spectrogram2D || this.Signals.CurrentDisplayType != DisplayTypes.Spectrogram2D)
            {
                // Ensure grid lines do not render over metadata (e.g. revs, load spectrum etc...)
                this.XAxis.RenderGrid(scale, translation, grayScale);
            }

            translation = this.Translation;
            translation.Y += this.DataDisplayOffsetStart.Y;

            scale = this.ExtendedScale;
            // The YAxis grid uses the reduced width and height but starts at the untouched X
            // translation, so the start offset is added only when the grid is placed.
            scale.X -= this.DataDisplayOffsetStart.X + this.DataDisplayOffsetEnd.X;
            scale.Y -= this.DataDisplayOffsetStart.Y + this.DataDisplayOffsetEnd.Y;
            if (this.Signals.Contains(currentSignal) && this.Signals.CurrentDisplayType == DisplayTypes.Spectrogram2D || this.Signals.CurrentDisplayType != DisplayTypes.Spectrogram2D)
            {
                // Ensure grid lines do not render over metadata (e.g. revs, load spectrum etc...)
                this.YAxis.RenderGrid(scale, translation + new Vector3(this.DataDisplayOffsetStart.X, 0, 0), grayScale);
            }

            // Ticks are drawn in every case, even when the spectrum condition above hides the
            // grid.
            this.YAxis.RenderTicks(scale, translation + this.AxisOffset, grayScale);
        }

        /// <summary>
        /// Checks whether the coordinates are on one of the axes labels.
        /// </summary>
        /// <param name="x">The x position on the 2D client area.</param>
        /// <param name="y">The y position on the 3D client area.</param>
        /// <returns>Whether the coordinate system hit is on the axes labels.</returns>
        public override bool CheckOnLabels(int x, int y)
        {
            // The label zone reaches left from the axis line by the widest tick label plus 30 px,
            // converted to viewport units by the factor 2 / width.
            var topLeft = DX.Instance.ProjectTo2D(new Vector3(this.Translation.X + this.AxisOffset.X - ((this.YAxis.GuessMaximumLabelSize().Width + 30) * 2 / DX.Instance.WidthAsFloat), this.Translation.Y + this.Scale.Y, this.Translation.Z));
            var bottomRight = DX.Instance.ProjectTo2D(new Vector3(this.Translation.X + this.AxisOffset.X, this.Translation.Y, this.Translation.Z));

            var bounds = new SharpDX.RectangleF(topLeft.X, topLeft.Y, bottomRight.X - topLeft.X, bottomRight.Y - topLeft.Y);

            return bounds.Contains(x, y);
        }

        /// <summary>
        /// Resets the bounds of the given axis.
        /// </summary>
        /// <param name="sourceAxis">The source axis.</param>
        public override void ResetBounds(AxisBase sourceAxis)
        {
            if (sourceAxis == null)
            {
                throw new System.ArgumentNullException(nameof(sourceAxis));
            }

            if (sourceAxis is XAxis)
            {
                this.XAxis.ResetBounds();
                return;
            }

            if (sourceAxis is YAxis)
            {
                this.YAxis.ResetBounds();
                return;
            }

            throw new System.ArgumentException(WrongAxisType, nameof(sourceAxis));
        }

        /// <summary>
        /// Resets the XAxis bounds.
        /// </summary>
        public override void ResetXBounds()
        {
            this.XAxis.ResetBounds();
        }

        /// <summary>
        /// Reset the YAxis bounds.
        /// </summary>
        public override void ResetYBounds()
        {
            this.YAxis.ResetBounds();
        }

        /// <summary>
        /// Reset the ZAxis bounds.
        /// </summary>
        public override void ResetZBounds()
        {
        }

        /// <summary>
        /// Scales the given value and returns it with the x axis unit.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The scaled version of the given x value.</returns>
        public override string ScaleWithXUnit(double value)
        {
            return this.XAxis.ScaleValueStringWithUnit(value);
        }

        /// <summary>
        /// Scales the given value and returns it with the y axis unit.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The scaled version of the given y value.</returns>
        public override string ScaleWithYUnit(double value)
        {
            return this.YAxis.ScaleValueStringWithUnit(value);
        }

        /// <summary>
        /// Scales the given value and returns it with the z axis unit.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The scaled version of the given z value.</returns>
        public override string ScaleWithZUnit(double value)
        {
            return this.ZAxis.ScaleValueStringWithUnit(value);
        }

        /// <summary>
        /// scrollses less.
        /// </summary>
        /// <param name="modifierKeys"></param>
        /// <param name="key"></param>
        /// <returns>true if something changed and an update should be done, otherwise false.</returns>
        public override bool ScrollLess(Keys modifierKeys, Keys key)
        {
            var needsUpdate = false;

            if (modifierKeys == Keys.None)
            {
                if (key == Keys.A)
                {
                    this.XAxis.ScrollLess();
                    needsUpdate = true;
                }
                else if (key == Keys.S)
                {
                    this.YAxis.ScrollLess();
                    needsUpdate = true;
                }
            }

            return needsUpdate;
        }

        /// <summary>
        /// scrollses the more.
        /// </summary>
        /// <param name="modifierKeys"></param>
        /// <param name="key"></param>
        /// <returns>true if something changed and an update should be done, otherwise false.</returns>
        public override bool ScrollMore(Keys modifierKeys, Keys key)
        {
            var needsUpdate = false;

            if (modifierKeys == Keys.None)
            {
                if (key == Keys.D)
                {
                    this.XAxis.ScrollMore();
                    needsUpdate = true;
                }
                else if (key == Keys.W)
                {
                    this.YAxis.ScrollMore();
                    needsUpdate = true;
                }
            }

            return needsUpdate;
        }

        /// <summary>
        /// Sets the Log to use for displaying given Signals.
        /// </summary>
        /// <param name="logarithm">Use log-scaling in each dimension</param>
        public override void SetLogSettings(Logarithm logarithm)
        {
            this.XAxis.Logarithmic = logarithm.X;
            this.YAxis.Logarithmic = logarithm.Y;
            this.ZAxis.Logarithmic = logarithm.Z;
        }

        /// <summary>
        /// Sets up the process to it.
        /// </summary>
        public override void Setup()
        {
            // Normalized and data limits start equal, so a freshly set up frame shows all the data
            // unzoomed.
            this.XAxis.NormalizedMinimum = this.Signals.MinimumValues.X;
            this.XAxis.NormalizedMaximum = this.Signals.MaximumValues.X;
            this.XAxis.DataMinimum = this.Signals.MinimumValues.X;
            this.XAxis.DataMaximum = this.Signals.MaximumValues.X;

            this.XAxis.EvalAutoScale();

            // In a spectrogram the vertical axis shows the third signal dimension and the ZAxis
            // takes the second, so Y and Z are swapped here.
            if (this.Signals.CurrentDisplayType == DisplayTypes.Spectrogram2D)
            {
                this.ZAxis.NormalizedMinimum = this.Signals.MinimumValues.Y;
                this.ZAxis.NormalizedMaximum = this.Signals.MaximumValues.Y;
                this.ZAxis.DataMinimum = this.Signals.MinimumValues.Y;
                this.ZAxis.DataMaximum = this.Signals.MaximumValues.Y;

                this.ZAxis.EvalAutoScale();

                this.YAxis.NormalizedMinimum = this.Signals.MinimumValues.Z;
                this.YAxis.NormalizedMaximum = this.Signals.MaximumValues.Z;
                this.YAxis.DataMinimum = this.Signals.MinimumValues.Z;
                this.YAxis.DataMaximum = this.Signals.MaximumValues.Z;

                this.YAxis.EvalAutoScale();
            }
            else
            {
                this.YAxis.NormalizedMinimum = this.Signals.MinimumValues.Y;
                this.YAxis.NormalizedMaximum = this.Signals.MaximumValues.Y;
                this.YAxis.DataMinimum = this.Signals.MinimumValues.Y;
                this.YAxis.DataMaximum = this.Signals.MaximumValues.Y;

                this.YAxis.EvalAutoScale();

                this.ZAxis.NormalizedMinimum = this.Signals.MinimumValues.Z;
                this.ZAxis.NormalizedMaximum = this.Signals.MaximumValues.Z;
                this.ZAxis.DataMinimum = this.Signals.MinimumValues.Z;
                this.ZAxis.DataMaximum = this.Signals.MaximumValues.Z;

                this.ZAxis.EvalAutoScale();
            }
        }

        /// <summary>
        /// Updates the pin state.
        /// </summary>
        public override void UpdatePinning()
        {
            var pinCount = 0;

            foreach (var signalBase in this.Signals)
            {
                if (signalBase.Pinned)
                {
                    pinCount++;
                }
            }

            // The pin button shows three states: none, all, or some of the signals pinned. An
            // empty signal list counts as none pinned.
            if (pinCount == 0)
            {
                this.buttonPin.Pinned = DiagramPin.Unpinned;
            }
            else if (pinCount == this.Signals.Count)
            {
                this.buttonPin.Pinned = DiagramPin.Pinned;
            }
            else
            {
                this.buttonPin.Pinned = DiagramPin.Indeterminate;
            }
        }

        /// <summary>
        /// Does ONE elapsedUnzoom for both axes.
        /// </summary>
        public override void UndoZoom()
        {
            this.XAxis.UndoZoom();
            this.YAxis.UndoZoom();
        }

        /// <summary>
        /// Triggers calculations for new labels to be possibly used for the next render.
        /// </summary>
        /// <param name="scale">The current scale.</param>
        /// <param name="force">Force updating the labels for EXACTLY this frame.</param>
        public override void UpdateAxesLabels(Vector3 scale, bool force)
        {
            // Labels are computed for the reduced data width, not the full frame, so their spacing
            // matches where the data is drawn.
            var localScale = this.Scale - this.DataDisplayOffsetStart - this.DataDisplayOffsetEnd;

            this.XAxis.UpdateLabels(localScale, true, force);
            this.YAxis.UpdateLabels(localScale, true, force);
        }

        /// <summary>
        /// Updates the planes.
        /// </summary>
        /// <returns></returns>
        public override void UpdatePlanes()
        {
            // The plane list is rebuilt on each call, so it always holds exactly one front plane.
            this.Planes.Clear();

            var axis = new FrontPlane(this.XAxis, this.YAxis, this.TopOffset, this);
            axis.SetScaleTranslate(this.Scale - this.DataDisplayOffsetStart - this.DataDisplayOffsetEnd, this.Translation + this.DataDisplayOffsetStart);
            this.Planes.Add(axis);
        }

        /// <summary>
        /// Zooms the axes on the given mouse positions.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        public override void Zoom(AxisZoom type, Vector3 start, Vector3 end)
        {
            if (type == AxisZoom.ZoomHorizontal || type == AxisZoom.ZoomFree2D)
            {
                this.XAxis.Zoom(start, end);
            }

            if (type == AxisZoom.ZoomVertical || type == AxisZoom.ZoomFree2D)
            {
                this.YAxis.Zoom(start, end);
            }
        }

        /// <summary>
        /// Tries to zoom in both directions.
        /// </summary>
        /// <param name="modifierKeys"></param>
        /// <returns>true if something changed and an update should be done, otherwise false.</returns>
        public override bool ZoomIn(Keys modifierKeys)
        {
            var needsUpdate = false;

            if (modifierKeys == Keys.None)
            {
                this.XAxis.ZoomIn();
                needsUpdate = true;
            }
            else if (modifierKeys == Keys.Shift && this.Signals?.CurrentDisplayType != DisplayTypes.Spectrogram2D)
            {
                this.YAxis.ZoomIn();
                needsUpdate = true;
            }

            return needsUpdate;
        }

        /// <summary>
        /// Tries to zoom in a compatible source coordinate system.
        /// </summary>
        /// <param name="modifierKeys"></param>
        /// <param name="source"></param>
        /// <returns>true if something changed and an update should be done, otherwise false.</returns>
        public override bool ZoomIn(Keys modifierKeys, ICoordinateSystemBase source)
        {
            var needsUpdate = false;

            // Synchronised zoom only follows the source when the horizontal units match; Shift
            // zooms vertically only if the base class allows vertical sync.
            if (modifierKeys == Keys.None && this.XAxis.OriginalUnit == source.XAxis.OriginalUnit)
            {
                this.XAxis.ZoomIn();
                needsUpdate = true;
            }
            else if (modifierKeys == Keys.Shift && this.CanSyncVertical(source))
            {
                this.YAxis.ZoomIn();
                needsUpdate = true;
            }

            return needsUpdate;
        }

        /// <summary>
        /// Tries to zoom out in both directions.
        /// </summary>
        /// <param name="modifierKeys"></param>
        /// <returns>true if something changed and an update should be done, otherwise false.</returns>
        public override bool ZoomOut(Keys modifierKeys)
        {
            var needsUpdate = false;

            if (modifierKeys == Keys.None)
            {
                this.XAxis.ZoomOut();
                needsUpdate = true;
            }
            else if (modifierKeys == Keys.Shift)
            {
                this.YAxis.ZoomOut();
                needsUpdate = true;
            }

            return needsUpdate;
        }

        /// <inheritdoc cref="ICoordinateSystemBase.HideYAxis"/>
        public override void HideYAxis()
        {
            this.YAxis.Visible = false;
        }

        #endregion functions

        #endregion Construction and Destruction

        #region Properties

        /// <summary>
        /// Renders the top text.
        /// </summary>
        /// <param name="rotationMatrix">The rotation matrix.</param>
        /// <param name="grayScale">If set to <see langword="true" />, render in grayscale.</param>
        /// <param name="currentSignal">The graphical data.</param>
        protected override void RenderTopText(Matrix rotationMatrix, bool grayScale, IBaseData currentSignal)
        {
            // Hides TopText when there is no signal present in spectrums, but keeps signal information such as metadata (e.g. revs)
            if (!this.ShowTopText || !this.RenderCaptionBar || (this.Signals?.Contains(currentSignal) == false && this.Signals.CurrentDisplayType == DisplayTypes.Spectrogram2D))
            {
                return;
            }

            this.PrepareTopText(currentSignal);

            if (!string.IsNullOrEmpty(this.TopText))
            {
                var mainSignal = this.Signals.GetFirstVisibleSignal();
                if (mainSignal != null)
                {
                    var topLeft = DX.Instance.ProjectTo2D(new Vector3(this.Translation.X, this.Translation.Y + this.Scale.Y + (this.TopOffset * 2 / DX.Instance.HeightAsFloat), this.Translation.Z));
                    var topRight = DX.Instance.ProjectTo2D(new Vector3(this.Translation.X + this.Scale.X, this.Translation.Y + this.Scale.Y + (this.TopOffset * 2 / DX.Instance.HeightAsFloat), this.Translation.Z));

                    // draw Alarm Icon
                    if (!grayScale)
                    {
                        DX.Instance.DrawAlarmIcon(mainSignal.AlarmStatus, topLeft.X + 1, topLeft.Y - (DX.Instance.FontHeight * 2.2f));
                    }

                    // The text width leaves 54 px for the alarm icon on the left and the buttons
                    // on the right, and never drops below 1 px.
                    var rect = DX.Instance.MeasureText(this.TopText, TextAlignment.Leading, false, Math.Max(1, topRight.X - topLeft.X - 54));
                    rect.X = (int)topLeft.X + 20;
                    rect.Y = (int)topLeft.Y - (DX.Instance.FontHeight * 2.2f);

                    // Render text
                    DX.Instance.Text(rect, this.TopText, TextAlignment.Leading, ParagraphAlignment.Near, SharpDX.Color.Black);
                }
                else
                {
                    var pos = new Vector3(this.Translation.X, this.Translation.Y + this.Scale.Y, this.Translation.Z);

                    DX.Instance.TextRenderer.Render(this.TopText, pos, new Vector2(0, 0.5f), rotationMatrix, grayScale ? Consts.ColorAxisHighlight : Options.Options.Instance.ViewerOptions.AxisColor, false);
                }
            }
        }

        /// <inheritdoc cref="CoordinateSystemBase.CheckCanZoomOut"/>
        protected override bool CheckCanZoomOut()
        {
            return this.XAxis.CanZoomOut || this.YAxis.CanZoomOut;
        }

        /// <inheritdoc cref="CoordinateSystemBase.CheckCanZoomIn"/>
        protected override bool CheckCanZoomIn()
        {
            // Zoom-in only depends on the XAxis, while zoom-out is possible when either axis can
            // zoom out.
            return this.XAxis.CanZoom;
        }

        #endregion Properties

        #region Desctruction

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            // The button list may already be null after an earlier call, so disposing twice does
            // nothing more.
            this.buttons?.Dispose();
            this.buttons = null;

            base.Dispose(disposing);
        }

        #endregion
    }
}
