/*
 * Draws comment markers for plotted signals through the DX singleton. Unit-sized shapes for
 * backgrounds, shadow, border, arrow tip and guide lines share one vertex buffer, and each is
 * addressed by a CommentComponents key. Each draw call sets a world matrix that scales and moves a
 * shape into place. Render stores the container and current signal in fields, then draws arrow
 * tips, connector lines and finally the comment rectangles, with the current signal's rectangles
 * drawn last. RenderToTexture draws one comment's box, shadow and two text blocks into a
 * caller-supplied texture. The constructor builds the buffer and text formats, and Cleanup
 * releases them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Comments;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.CoordinateSystems;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct2D1;
using SharpDX.Direct3D;
using SharpDX.DirectWrite;
using SharpDX.Mathematics.Interop;
using Color = SharpDX.Color;
using ParagraphAlignment = SharpDX.DirectWrite.ParagraphAlignment;
using TextAlignment = SharpDX.DirectWrite.TextAlignment;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    /// <summary>
    /// Renderer class for comments
    /// </summary>
    public class CommentRenderer : VertexContainerBase
    {
        /// <summary>
        /// For 3D coordinate systems these map a comment's RectLocation from a 0..1 range onto clip
        /// space -1..1. For example, RectLocation (0.25, 0.5) becomes (-1,-1) + (0.5,1) = (-0.5,
        /// 0). The zero Z scale removes any depth component.
        /// </summary>
        private readonly Vector3
            translate3D = new Vector3(-1, -1, 0),
            scale3D = new Vector3(2, 2, 0);

        /// <summary>
        /// Render sets this and signals, and the private draw helpers read them, so those helpers
        /// rely on Render having assigned both first. Cleanup resets them to null.
        /// </summary>
        private IBaseData currentSignal;
        /// <summary>
        /// Maps each component to its vertex range inside the one shared VertexBuffer.
        /// RenderInternal indexes it directly, so a missing key throws KeyNotFoundException.
        /// </summary>
        private Dictionary<CommentComponents, PrimitiveBase> primitives;
        private ISignalContainerBase signals;
        /// <summary>
        /// The bold format draws the coordinate header in RenderToTexture and the normal format
        /// draws the free comment text.
        /// </summary>
        private TextFormat textformatBold, textformatNormal;

        /// <summary>
        /// Constructor
        /// </summary>
        public CommentRenderer()
        {
            // Builds the primitives dictionary and vertex buffer before the text formats. Both use
            // DX.Instance, which therefore has to be ready before a renderer is constructed.
            ProcessVertices();
            CreateTextFormats();
        }

        /// <summary>
        /// Free resources
        /// </summary>
        public override void Cleanup()
        {
            // The dictionary is cleared, not rebuilt, so any later draw through RenderInternal
            // fails on the lookup. Each text format is disposed and then nulled, so a second
            // Cleanup call does not dispose it again.
            primitives?.Clear();
            textformatBold?.Dispose(); textformatBold = null;
            textformatNormal?.Dispose(); textformatNormal = null;
            base.Cleanup();
            currentSignal = null;
            signals = null;
        }

        /// <summary>
        /// Renders comments
        /// </summary>
        public void Render(ISignalContainerBase signalContainer, IBaseData signal, Matrix rotation, Matrix view, Matrix projection)
        {
            // A null container or signal makes the call a silent no-op and leaves the previously
            // stored fields unchanged.
            if (signalContainer == null || signal == null) return;
            signals = signalContainer;
            currentSignal = signal;

            // Setup unbinds any texture and calls EnableZBuffer with false arguments before the
            // coloured primitives are drawn.
            Setup();

            // RenderTips draws with this view and projection. RenderLines sets them again for each
            // comment because its 3D branch switches to identity matrices.
            DX.Instance.SetViewAndProjectionMatrix(view, projection);
            RenderTips(rotation);
            // Tips and lines come before the rectangles. The rectangles then cover the connector
            // lines, which end at the rectangle centres.
            RenderLines(view, projection);

            RenderCommentRectsAndText();
        }

        /// <summary>
        /// Renders comments rectangle with color like before
        /// </summary>
        public void RenderRectangle(Vector3 scale, Vector3 translate)
        {
            Setup();

            // The unit quads span x 0..1 and y 0..-1. The scale therefore gives width and height,
            // and the translation places the top-left corner. The same pattern applies to the
            // other single-shape render methods.
            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            // The background is drawn before the border so the outline stays visible on top of the
            // fill.
            RenderInternal(CommentComponents.BackgroundNormal);
            RenderInternal(CommentComponents.BoundingBox);
        }

        /// <summary>
        /// Renders comments rectangle with color but alpha
        /// </summary>
        public void RenderRectangleAlpha(Vector3 scale, Vector3 translate)
        {
            Setup();

            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            // The alpha background uses the Alpha colour constants from ProcessVertices, with the
            // same border drawn on top.
            RenderInternal(CommentComponents.BackgroundAlpha);
            RenderInternal(CommentComponents.BoundingBox);
        }

        /// <summary>
        /// Renders background
        /// </summary>
        public void RenderBackGround(Vector3 scale, Vector3 translate)
        {
            Setup();

            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            RenderInternal(CommentComponents.BackgroundAlpha);
        }

        /// <summary>
        /// Renders component <see cref="CommentComponents.VerticalLine"/> only
        /// </summary>
        public void RenderVerticalLine(Vector3 scale, Vector3 translate)
        {
            Setup();

            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            RenderInternal(CommentComponents.VerticalLine);
        }

        /// <summary>
        /// Renders component <see cref="CommentComponents.HorizontalLine"/> only
        /// </summary>
        public void RenderHorizontalLine(Vector3 scale, Vector3 translate)
        {
            Setup();

            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            RenderInternal(CommentComponents.HorizontalLine);
        }

        /// <summary>
        /// Renders comments with text to texture
        /// </summary>
        /// <param name="texture">Texture to render to</param>
        /// <param name="rectSize">Size of rectangle</param>
        /// <param name="textureSize">Texture size</param>
        /// <param name="text">Text</param>
        /// <param name="values">Values</param>
        /// <param name="highLight">Highlight rectangle?</param>
        /// <param name="signal">Current signal</param>
        public void RenderToTexture(TextureAndRenderTarget texture, Size rectSize, Size textureSize, string text,
            Tripel values, bool highLight, IBaseData signal)
        {
            // Unlike Render, this method throws on null input instead of returning quietly.
            if (texture == null) throw new ArgumentNullException(nameof(texture));
            if (signal == null) throw new ArgumentNullException(nameof(signal));

            // Draws into the texture between BeginScene and EndSceneTexture. The viewport is then
            // sized to the texture in pixels.
            DX.Instance.BeginScene(texture);
            Setup();

            DX.Instance.SetViewPort(textureSize.Width, textureSize.Height);
            // Clears the texture to fully transparent white, so pixels outside the drawn box stay
            // transparent.
            DX.Instance.ClearTexture(texture, Color.White.NewAlpha(0));

            // Converts the rectangle size minus a 6-pixel shadow margin from pixels to clip units,
            // using 2 divided by the DX width or height. For example, a width of 206 with a DX
            // width of 800 gives 200 / 800 * 2 = 0.5.
            var scale = new Vector3((rectSize.Width - 6) / DX.Instance.WidthAsFloat * 2,
                (rectSize.Height - 6) / DX.Instance.HeightAsFloat * 2, 0);
            // Places the shadow quad 6 pixels right of and 6 pixels below the clip-space top-left
            // corner (-1, 1). The offset is 6 / W * 2 in x and 6 / H * 2 in y.
            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale),
                Matrix.Translation(-1 + 6 / DX.Instance.WidthAsFloat * 2, 1 - 6 / DX.Instance.HeightAsFloat * 2, 0));
            RenderInternal(CommentComponents.Shadow);

            // The box sits at the top-left corner and is drawn over the shadow. Only a 6-pixel
            // strip of shadow stays visible on the right and bottom.
            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(-1, 1, 0));
            RenderInternal(highLight ? CommentComponents.BackgroundHighlight : CommentComponents.BackgroundNormal);
            RenderInternal(CommentComponents.BoundingBox);

            //Zusätzlicher Text
            var textTop = Strings.ViewerXColon + " " + signal.CoordinateSystem.ScaleWithXUnit(values.X) + "\n";
            // For Spectrogram2D the second header line shows values.Y with the Z unit. All other
            // display types show it with the Y unit.
            if (signal.CurrentDisplayType == DisplayTypes.Spectrogram2D)
                textTop += Strings.ViewerZColon + " " + signal.CoordinateSystem.ScaleWithZUnit(values.Y);
            else
                textTop += Strings.ViewerYColon + " " + signal.CoordinateSystem.ScaleWithYUnit(values.Y);

            // The brush is bound to this texture's Direct2D target and is disposed once both text
            // blocks are drawn.
            using (var brush = new SolidColorBrush(texture.RenderTarget2D, Color.Black))
            {
                texture.RenderTarget2D.BeginDraw();
                // The header box runs from x = 4 to rectSize.Width - 8, and from the top to
                // rectSize.Height - 16. NoWrap together with Clip means overlong coordinate text
                // is cut off, not moved to a new line.
                texture.RenderTarget2D.DrawText(textTop, textformatBold,
                    new RawRectangleF(4, 0,
                        (float)(4 + rectSize.Width - 6 - 6),
                        (float)(rectSize.Height - 10 - 6)),
                    brush, DrawTextOptions.Clip);
                // The body text starts 32 pixels down, below the two header lines. Its bottom edge
                // works out to rectSize.Height - 16. For example, a height of 100 gives the box
                // 32..84, and wrapped text past that is clipped.
                texture.RenderTarget2D.DrawText(text, textformatNormal,
                    new RawRectangleF(4, 32,
                        (float)(4 + rectSize.Width - 6 - 6),
                        (float)(32 + rectSize.Height - 42 - 6)),
                    brush, DrawTextOptions.Clip);
                texture.RenderTarget2D.EndDraw();
            }

            //Schatten
            scale = new Vector3(6 / DX.Instance.WidthAsFloat * 2, 6 / DX.Instance.HeightAsFloat * 2, 0);
            // Places a 6 by 6 pixel outlined square with its top-left corner 12 pixels in from the
            // rectangle's right and bottom edges. For a width of 206 this puts it at x = 194..200,
            // inside the bottom-right corner of the box.
            var translate = new Vector3((rectSize.Width - 6 - 6) / DX.Instance.WidthAsFloat * 2 - 1,
                1 - (rectSize.Height - 6 - 6) / DX.Instance.HeightAsFloat * 2, 0);
            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
            RenderInternal(CommentComponents.BoundingBox);
            // Ends the texture scene that BeginScene started.
            DX.Instance.EndSceneTexture();
        }

        /// <summary>
        /// Creates vertex buffer
        /// </summary>
        protected void ProcessVertices()
        {
            // Each primitive records temp.Count as its start offset before its vertices are
            // appended. Each dictionary Add must therefore stay directly before that primitive's
            // vertex Adds.
            var temp = new List<PositionColored>();
            primitives = new Dictionary<CommentComponents, PrimitiveBase>();

            //Rechteck normal
            primitives.Add(CommentComponents.BackgroundNormal, new ColoredPrimitive(PrimitiveTopology.TriangleStrip, temp.Count, 4));
            // The quad order is top-left, top-right, bottom-left, bottom-right, as a triangle
            // strip needs. The top and bottom colour constants give a vertical gradient.
            temp.Add(new PositionColored(0, 0, 0, Consts.ColorCommentNormalTop));
            temp.Add(new PositionColored(1, 0, 0, Consts.ColorCommentNormalTop));
            temp.Add(new PositionColored(0, -1, 0, Consts.ColorCommentNormalBottom));
            temp.Add(new PositionColored(1, -1, 0, Consts.ColorCommentNormalBottom));

            //Rechteck normal alpha
            primitives.Add(CommentComponents.BackgroundAlpha, new ColoredPrimitive(PrimitiveTopology.TriangleStrip, temp.Count, 4));
            temp.Add(new PositionColored(0, 0, 0, Consts.ColorCommentNormalTopAlpha));
            temp.Add(new PositionColored(1, 0, 0, Consts.ColorCommentNormalTopAlpha));
            temp.Add(new PositionColored(0, -1, 0, Consts.ColorCommentNormalBottomAlpha));
            temp.Add(new PositionColored(1, -1, 0, Consts.ColorCommentNormalBottomAlpha));

            //Rechteck highlight
            primitives.Add(CommentComponents.BackgroundHighlight,
                new ColoredPrimitive(PrimitiveTopology.TriangleStrip, temp.Count, 4));
            temp.Add(new PositionColored(0, 0, 0, Consts.ColorCommentHighlightTop));
            temp.Add(new PositionColored(1, 0, 0, Consts.ColorCommentHighlightTop));
            temp.Add(new PositionColored(0, -1, 0, Consts.ColorCommentHighlightBottom));
            temp.Add(new PositionColored(1, -1, 0, Consts.ColorCommentHighlightBottom));

            //Schatten
            primitives.Add(CommentComponents.Shadow, new ColoredPrimitive(PrimitiveTopology.TriangleStrip, temp.Count, 4));
            // The shadow uses one colour at all four corners, so it is flat with no gradient.
            temp.Add(new PositionColored(0, 0, 0, Consts.ColorCommentShadow));
            temp.Add(new PositionColored(1, 0, 0, Consts.ColorCommentShadow));
            temp.Add(new PositionColored(0, -1, 0, Consts.ColorCommentShadow));
            temp.Add(new PositionColored(1, -1, 0, Consts.ColorCommentShadow));

            //Rechteck border
            primitives.Add(CommentComponents.BoundingBox, new ColoredPrimitive(PrimitiveTopology.LineStrip, temp.Count, 5));
            // The line strip ends on its first vertex (TL, TR, BR, BL, TL), which closes the
            // outline with five points.
            temp.Add(new PositionColored(0, 0, 0, Consts.ColorCommentBorder));
            temp.Add(new PositionColored(1, 0, 0, Consts.ColorCommentBorder));
            temp.Add(new PositionColored(1, -1, 0, Consts.ColorCommentBorder));
            temp.Add(new PositionColored(0, -1, 0, Consts.ColorCommentBorder));
            temp.Add(new PositionColored(0, 0, 0, Consts.ColorCommentBorder));

            //Pfeil
            primitives.Add(CommentComponents.Tip, new ColoredPrimitive(PrimitiveTopology.TriangleList, temp.Count, 3));
            // The triangle's point sits at the origin and its base lies at y = 1. Translating it
            // to a data position puts the point on the data, with the body above it.
            temp.Add(new PositionColored(-0.5f, 1, 0, Consts.ColorCommentShape));
            temp.Add(new PositionColored(0.5f, 1, 0, Consts.ColorCommentShape));
            temp.Add(new PositionColored(0, 0, 0, Consts.ColorCommentShape));

            //Vertikalle Linie des Kommentars
            primitives.Add(CommentComponents.VerticalLine, new ColoredPrimitive(PrimitiveTopology.LineList, temp.Count, 2));
            temp.Add(new PositionColored(0, 1, 0, Consts.ColorCommentLine));
            temp.Add(new PositionColored(0, -1, 0, Consts.ColorCommentLine));

            //Horizontalle Linie des Kommentars
            primitives.Add(CommentComponents.HorizontalLine,
                new ColoredPrimitive(PrimitiveTopology.LineList, temp.Count, 2));
            // Spans x from -1 to 1, mirroring the vertical line.
            temp.Add(new PositionColored(-1, 0, 0, Consts.ColorCommentLine));
            temp.Add(new PositionColored(1, 0, 0, Consts.ColorCommentLine));

            //Vertexbuffer
            VertexBuffer = DX.Instance.CreateVertexBuffer(temp);

            //Buffer binden
            foreach (var primitive in primitives)
                primitive.Value.BindBuffer(VertexBuffer);
        }

        /// <summary>
        /// Render rectangle of single comment
        /// </summary>
        private void RenderRectangleOfData(IBaseData data)
        {
            // With identity view and projection, the world translation below is used directly as a
            // clip-space position.
            DX.Instance.SetViewAndProjectionMatrix(Matrix.Identity, Matrix.Identity);
            // The CoordinateSystem null check covers the later bounds check and the Translation
            // and Scale reads inside the loop.
            if (data.CoordinateSystem?.Visible == true && data.Visible && data.Comments != null)
            {
                foreach (var comment in data.Comments)
                {
                    // Spectrogram2D values go through FlipYz before the bounds check, the same way
                    // as in RenderLines and RenderTips.
                    var values = data.CurrentDisplayType == DisplayTypes.Spectrogram2D
                        ? comment.Values.FlipYz()
                        : comment.Values;

                    /*
                     * This function is called for every comment, even for those which are out of range.
                     * The comments will be culled and not rendered. But only if we check here if
                     * the comment is out of bounds. Otherwise we will cause a very high latency here.
                     * Seen with comments which have the same x value but different y values.
                     */
                    if (data.CoordinateSystem.IsValueInsideBounds(values))
                    {
                        // 3D systems use the fixed clip-space mapping from the fields. 2D systems
                        // use their own Translation and Scale.
                        Vector3 translate = data.CoordinateSystem is CoordinateSystem3D
                            ? translate3D + comment.RectLocation.MultiplyComponents(scale3D)
                            : data.CoordinateSystem.Translation +
                              comment.RectLocation.MultiplyComponents(data.CoordinateSystem.Scale);
                        // Z is reset to zero so the rectangle lies on the z = 0 plane whatever the
                        // coordinate system's translation holds.
                        translate.Z = 0;
                        // The scale is the texture's pixel size divided by the DX size. For
                        // example, TextureSize 400 by 100 with DX 800 by 600 gives (0.5, 0.1667,
                        // 1).
                        var scale = new Vector3(comment.TextureSize.Width / DX.Instance.WidthAsFloat,
                            comment.TextureSize.Height / DX.Instance.HeightAsFloat, 1);
                        DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translate));
                        // comment.Render draws with the world matrix set just above.
                        comment.Render();
                    }
                }
            }
        }

        /// <summary>
        /// Renders rectangle of comments and text
        /// </summary>
        private void RenderCommentRectsAndText()
        {
            //Nicht aktuelle Signale zeichnen
            foreach (var data in signals)
                if (data != currentSignal)
                    RenderRectangleOfData(data);

            //Aktuelles Signal zeichnen
            RenderRectangleOfData(currentSignal);
        }

        /// <summary>
        /// Renders component
        /// </summary>
        private void RenderInternal(CommentComponents component)
        {
            // A component missing from primitives, for example after Cleanup, throws here.
            DX.Instance.RenderPrimitives(primitives[component], false);
        }

        /// <summary>
        /// Renders lines for comments
        /// </summary>
        private void RenderLines(Matrix view, Matrix projection)
        {
            // The explicit BaseData cast throws InvalidCastException for elements of another type.
            // Null elements pass the cast and are skipped by the null-conditional check.
            foreach (BaseData data in signals)
            {
                if (data?.CoordinateSystem != null && data.CoordinateSystem.Visible && data.Visible)
                {
                    // Clipping is enabled per visible coordinate system and disabled again after
                    // its comments. Hidden systems never change the clipping state.
                    data.CoordinateSystem.EnableClipping();

                    if (data.Comments != null)
                        foreach (ViewerCommentItem comment in data.Comments)
                        {
                            // Null comments are skipped, so a sparse comment list draws its
                            // remaining entries.
                            if (comment == null) continue;

                            // Set again for each comment because the 3D branch below switches to
                            // identity matrices for the rectangle projection.
                            DX.Instance.SetViewAndProjectionMatrix(view, projection);
                            Tripel value = data.CurrentDisplayType == DisplayTypes.Spectrogram2D
                                ? comment.Values.FlipYz()
                                : comment.Values;

                            // Comments outside the visible data range get no connector line.
                            if (data.CoordinateSystem.IsValueInsideBounds(value))
                            {
                                //Vec3 Umrechnung
                                Vector3 loca1;

                                // For spectrograms of a SpectrumContainer that does not ignore
                                // timestamps the tip is projected from values normalized against
                                // the Y/Z-swapped minimum and maximum of the container, taking log
                                // scaling into account; otherwise from the stored TipLocation, as
                                // RenderTips places the tip.
                                if (signals is SpectrumContainer container && !container.IgnoreTimestampsInSpectogram &&
                                    data.CurrentDisplayType == DisplayTypes.Spectrogram2D)
                                {
                                    Vector3 normalizedVector = ViewerMath.ComputeNormalizedVector(
                                        comment.Values.FlipYz(),
                                        data.CoordinateSystem.Signals.MinimumValues.FlipYz(),
                                        data.CoordinateSystem.Signals.MaximumValues.FlipYz(),
                                        data.CoordinateSystem.GetLogSettings());

                                    loca1 = data.CoordinateSystem.GetDataTranslationVector() +
                                            normalizedVector.MultiplyComponents(
                                                data.CoordinateSystem.GetDataScaleVector());
                                }
                                else
                                {
                                    loca1 = data.CoordinateSystem.GetDataTranslationVector() +
                                            comment.TipLocation.MultiplyComponents(
                                                data.CoordinateSystem.GetDataScaleVector());
                                }

                                //2d umrechnung
                                var loc1 = DX.Instance.ProjectTo2D(loca1);

                                //Minimale Korrektur,so dass die Linie genau bei der Mitte der Pfeilspitze anfängt
                                loc1.Y -= 4;

                                //Vec3 Umrechnung
                                var translate = data.CoordinateSystem is CoordinateSystem3D
                                    ? translate3D + comment.RectLocation.MultiplyComponents(scale3D)
                                    : data.CoordinateSystem.Translation + comment.RectLocation.MultiplyComponents(data.CoordinateSystem.Scale);

                                // For 3D systems the rectangle translation is already in clip
                                // space, so identity matrices let ProjectTo2D map it without the
                                // camera.
                                if (data.CoordinateSystem is CoordinateSystem3D)
                                    DX.Instance.SetViewAndProjectionMatrix(Matrix.Identity, Matrix.Identity);

                                //2d umrechnung
                                var loc2 = DX.Instance.ProjectTo2D(translate);

                                //Mitte des Kommentarrechtecks berechnen
                                loc2.X += comment.RectSize.Width / 2f;
                                // A RectSize of 200 by 80 adds (100, 40) to the rectangle corner,
                                // giving its centre.
                                loc2.Y += comment.RectSize.Height / 2f;

                                // The black line runs from just above the arrow point to the
                                // rectangle centre, in the 2D coordinates from ProjectTo2D.
                                DX.Instance.DrawLine(loc1, loc2, Color.Black);
                            }
                        }

                    // Pairs with EnableClipping above and runs even when the comment list is null.
                    DX.Instance.DisableClipping();
                }
            }
        }

        /// <summary>
        /// Renders tip of comment
        /// </summary>
        private void RenderTips(Matrix rotation)
        {
            // Uses the same BaseData cast and null handling as RenderLines.
            foreach (BaseData data in signals)
            {
                if (data?.CoordinateSystem != null && data.CoordinateSystem.Visible && data.Visible)
                {
                    // The arrow size comes from the coordinate system's cursor scale, not from its
                    // data scale.
                    var scale = data.CoordinateSystem.GetCursorScaleVector();

                    if (data.Comments != null)
                        foreach (ViewerCommentItem comment in data.Comments)
                        {
                            if (comment != null)
                            {
                                Tripel value = data.CurrentDisplayType == DisplayTypes.Spectrogram2D
                                    ? comment.Values.FlipYz()
                                    : comment.Values;
                                if (data.CoordinateSystem.IsValueInsideBounds(value))
                                {
                                    Vector3 translate;

                                    // This condition is the exact negation of the spectrogram
                                    // branch in RenderLines. The tip and the start of its line
                                    // therefore use the same position.
                                    if (!(signals is SpectrumContainer container) || container.IgnoreTimestampsInSpectogram ||
                                        data.CurrentDisplayType != DisplayTypes.Spectrogram2D)
                                    {
                                        translate = data.CoordinateSystem.GetDataTranslationVector() +
                                                    comment.TipLocation.MultiplyComponents(
                                                        data.CoordinateSystem.GetDataScaleVector());
                                    }
                                    else
                                    {
                                        Vector3 normalizedVector = ViewerMath.ComputeNormalizedVector(
                                            comment.Values.FlipYz(),
                                            data.CoordinateSystem.Signals.MinimumValues.FlipYz(),
                                            data.CoordinateSystem.Signals.MaximumValues.FlipYz(),
                                            data.CoordinateSystem.GetLogSettings());

                                        translate = data.CoordinateSystem.GetDataTranslationVector() +
                                                    normalizedVector.MultiplyComponents(
                                                        data.CoordinateSystem.GetDataScaleVector());
                                    }

                                    // The caller's rotation is applied between scaling and
                                    // translation. The triangle therefore turns about its point,
                                    // which sits at the origin.
                                    DX.Instance.SetWorldMatrixScaleRotateTranslate(Matrix.Scaling(scale), rotation,
                                        Matrix.Translation(translate));

                                    RenderInternal(CommentComponents.Tip);
                                }
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Setups device
        /// </summary>
        private void Setup()
        {
            // Unbinds any texture left by earlier drawing, so the coloured primitives are drawn
            // without one.
            DX.Instance.SetTexture(null);
            DX.Instance.EnableZBuffer(false, false);
        }

        /// <summary>
        /// Creates <see cref="TextFormat"/>s globally
        /// </summary>
        private void CreateTextFormats()
        {
            // NoWrap keeps each header line whole, so the two lines joined with a newline in
            // RenderToTexture stay exactly two lines.
            textformatBold = DX.Instance.GetTextFormat(FontWeight.Bold, SharpDX.DirectWrite.FontStyle.Normal);

            textformatBold.ParagraphAlignment = ParagraphAlignment.Near;
            textformatBold.TextAlignment = TextAlignment.Leading;
            textformatBold.WordWrapping = WordWrapping.NoWrap;

            textformatNormal = DX.Instance.GetTextFormat(FontWeight.Normal, SharpDX.DirectWrite.FontStyle.Normal);
            textformatNormal.ParagraphAlignment = ParagraphAlignment.Near;
            textformatNormal.TextAlignment = TextAlignment.Leading;
            // Wrap lets the comment body flow within the width of its clip rectangle.
            textformatNormal.WordWrapping = WordWrapping.Wrap;
        }
    }
}
