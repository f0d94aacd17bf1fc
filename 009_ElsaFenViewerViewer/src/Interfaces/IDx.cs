using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Renderer;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D11;
using SharpDX.DirectWrite;
using SharpDX.DXGI;
using System;
using System.Collections.Generic;
using System.Drawing;
using PointF = System.Drawing.PointF;
using Viewport = SharpDX.Viewport;
using Color = SharpDX.Color;
using RectangleF = SharpDX.RectangleF;
using Buffer = SharpDX.Direct3D11.Buffer;
using FontStyle = SharpDX.DirectWrite.FontStyle;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// Abstraction over the Direct3D 11 device, its render targets and the 2D and 3D helper
    /// renderers used to draw diagrams.
    /// </summary>
    public interface IDx
    {
        AxisRenderer AxisRenderer { get; }

        SignalColorRenderer SignalColorRenderer { get; }

        Text2DRenderer TextRenderer { get; }

        /// <summary>
        /// Callers check this before drawing; when it is false the device cannot be used to render.
        /// </summary>
        bool CanRender { get; }

        CaptionRenderer CaptionRenderer { get; }

        TextureRenderer TextureRenderer { get; }

        CommentRenderer CommentRenderer { get; }

        /// <summary>
        /// Together with the view and world matrices, this is the transform that Project, Unproject
        /// and the screen-to-world conversions work with.
        /// </summary>
        Matrix CurrentProjectionMatrix { get; }

        Matrix CurrentViewMatrix { get; }

        Matrix CurrentWorldMatrix { get; }

        ICursorRenderer CursorRenderer { get; }

        float FontHeight { get; }

        int Height { get; }

        float HeightAsFloat { get; }

        /// <summary>
        /// Typed as object, so any diagram type can be kept as the last one drawn.
        /// </summary>
        object LastDiagram { get; set; }

        /// <summary>
        /// ViewPortSize and BackBufferSize can differ, so use the one that matches the target being
        /// drawn to.
        /// </summary>
        Viewport ViewPort { get; }

        int Width { get; }

        float WidthAsFloat { get; }

        ZoomBoxRenderer ZoomBoxRenderer { get; }

        /// <summary>
        /// returns the size of BackBuffer Texture2D
        /// </summary>
        Size BackBufferSize { get; }

        Size ViewPortSize { get; }

        FrequencyBandsRenderer FrequencyBandsRenderer { get; }

        /// <summary>
        /// Checks where on a plane an arbitrary line intersects
        /// </summary>
        /// <param name="plane">Plane to intersect</param>
        /// <param name="near">Start of the line</param>
        /// <param name="far">End of the line</param>
        /// <param name="hit">Intersection point</param>
        bool PlaneIntersectLine(Plane plane, Vector3 near, Vector3 far, out Vector3 hit);

        /// <summary>
        /// Prints bold text
        /// </summary>
        /// <param name="rect">Rectangle to print into</param>
        /// <param name="text">Text to print</param>
        /// <param name="textAlign">Text alignment</param>
        /// <param name="paragraphAlign">Paragraph alignment</param>
        /// <param name="color">Text color</param>
        void BoldText(RectangleF rect, string text, TextAlignment textAlign, ParagraphAlignment paragraphAlign, Color color);

        /// <summary>
        /// Releases all resources of the renderer
        /// </summary>
        void Dispose();

        /// <summary>
        /// Releases all textures and states
        /// </summary>
        void Cleanup();

        /// <summary>
        /// Returns texture for rendering
        /// </summary>
        TextureAndRenderTarget GetTexture(int width, int height, Format format);

        /// <summary>
        /// Removes a texture from the cache
        /// </summary>
        void RemoveTexture(TextureAndRenderTarget texture);

        /// <summary>
        /// Clears the device and ZBuffer for rendering to screen
        /// </summary>
        /// <param name="color">The background color to set</param>
        void ClearDeviceAndZBuffer(Color color);

        /// <summary>
        /// Clears the device for rendering to screen
        /// </summary>
        /// <param name="color">The background color to set</param>
        void ClearDevice(Color color);

        /// <summary>
        /// Removes clipping
        /// </summary>
        void DisableClipping();

        /// <summary>
        /// Draws a large external icon
        /// </summary>
        /// <param name="icon">Icon name</param>
        /// <param name="x">Left</param>
        /// <param name="y">Top</param>
        void DrawLargeIcon(LargeIcons icon, float x, float y);

        /// <summary>
        /// Draws an alarm icon
        /// </summary>
        /// <param name="icon">Alarm status</param>
        /// <param name="x">Left</param>
        /// <param name="y">Top</param>
        void DrawAlarmIcon(AlarmStatus icon, float x, float y);

        /// <summary>
        /// Draws a small internal icon
        /// </summary>
        /// <param name="icon">Icon name</param>
        /// <param name="x">Left</param>
        /// <param name="y">Top</param>
        void DrawSmallIcon(SmallIcons icon, float x, float y);

        /// <summary>
        /// Begins rendering to target
        /// </summary>
        void BeginScene(object renderTarget);

        /// <summary>
        /// Begins a scene on an offscreen texture; close it with EndSceneTexture rather than
        /// EndScene.
        /// </summary>
        void BeginScene(TextureAndRenderTarget target);

        /// <summary>
        /// Ends a scene started on a texture target.
        /// </summary>
        void EndSceneTexture();

        /// <summary>
        /// Enables clipping in the 2D view
        /// </summary>
        /// <param name="scale">Axis scale</param>
        /// <param name="translate">Axis translation</param>
        void Enable2DClipping(Vector3 scale, Vector3 translate);

        /// <summary>
        /// Enables clipping in the 3D view
        /// </summary>
        void Enable3DClipping(float left, float right, float top, float bottom, float front, float back);

        /// <summary>
        /// Returns the intersection of a plane and the ray from a point on the screen
        /// </summary>
        /// <param name="scale">Plane scaling</param>
        /// <param name="translation">Plane translation</param>
        /// <param name="x">X coordinate on screen</param>
        /// <param name="y">Y coordinate on screen</param>
        Vector3 GetPlaneHitPosition(Vector3 scale, Vector3 translation, int x, int y);

        /// <summary>
        /// Initializes the device
        /// </summary>
        /// <param name="fontHeight">Needed for text rendering size</param>
        bool Init(float fontHeight);

        /// <summary>
        /// Measures a text on current DirectX target and returns its size on screen
        /// </summary>
        /// <param name="text">Text to measure</param>
        /// <param name="alignment">Text alignment</param>
        /// <param name="bold">Is bold or not</param>
        /// <param name="maxWidth">The maximum width to use</param>
        /// <returns>Bounding box of text</returns>
        RectangleF MeasureText(string text, TextAlignment alignment, bool bold, float maxWidth);

        /// <summary>
        /// Presents the scene to screen
        /// </summary>
        void Present();

        /// <summary>
        /// Projects a 3D vector with current model view matrix to screen
        /// </summary>
        Vector3 Project(Vector3 position);

        /// <summary>
        /// Returns a 2D screen position of a 3D position
        /// </summary>
        Vector2 ProjectTo2D(Vector3 position);

        /// <summary>
        /// Renders a cursor icon
        /// </summary>
        void RenderCursorIcon(ViewerCursors cursor, float x, float y);

        /// <summary>
        /// Assigns a texture to the shader to use for rendering
        /// </summary>
        void SetTexture(TextureAndRenderTarget tex);

        /// <summary>
        /// Creates a vertex buffer from a list of vertices
        /// </summary>
        Buffer CreateVertexBuffer(List<PositionColored> vertices);

        /// <summary>
        /// Creates a vertex buffer from a list of vertices
        /// </summary>
        Buffer CreateVertexBuffer(List<PositionTextured> vertices);

        /// <summary>
        /// Maps a screen point into 2D world space using the current matrices.
        /// </summary>
        PointF ScreenToWorld2D(float x, float y);

        /// <summary>
        /// Sets the render state to default
        /// </summary>
        void SetDefaultRenderState();

        /// <summary>
        /// Sets the view and projection matrix
        /// </summary>
        void SetViewAndProjectionMatrix(Matrix view, Matrix projection);

        /// <summary>
        /// Sets the viewport
        /// </summary>
        void SetViewPort(int width, int height);

        /// <summary>
        /// Sets the viewport
        /// </summary>
        void SetViewPort(int x, int y, int width, int height);

        /// <summary>
        /// Sets world space matrix for rendering
        /// </summary>
        void SetWorldMatrix(Matrix scale, Matrix translate);

        /// <summary>
        /// Sets world space matrix for rendering
        /// </summary>
        void SetWorldMatrix(Matrix world);

        /// <summary>
        /// Sets the multiplied matrices of scale, rotation and translation
        /// </summary>
        void SetWorldMatrixScaleRotateTranslate(Matrix scale, Matrix rotate, Matrix translate);

        /// <summary>
        /// Sets the multiplied matrices of scale, translation and rotation
        /// </summary>
        void SetWorldMatrixScaleTranslateRotate(Matrix scale, Matrix translate, Matrix rotate);

        /// <summary>
        /// Draws a single line in the 2D renderer
        /// </summary>
        void DrawLine(Vector2 start, Vector2 end, Color color);

        /// <summary>
        /// Prints text to screen
        /// </summary>
        void Text(RectangleF rect, string text, TextAlignment align, ParagraphAlignment paragraphAlign, Color color);

        /// <summary>
        /// Renders the primitives
        /// </summary>
        /// <param name="primitive">Primitives to render</param>
        /// <param name="grayScale">Is grayscale</param>
        void RenderPrimitives(PrimitiveBase primitive, bool grayScale);

        /// <summary>
        /// Ends rendering to buffer
        /// </summary>
        void EndScene();

        /// <summary>
        /// Returns the remaining video memory
        /// </summary>
        int ReadVideoRam();


        /// <summary>
        /// Renders the primitives
        /// </summary>
        /// <param name="primitives">Primitives to render</param>
        /// <param name="grayScale">Is grayscale</param>
        void RenderPrimitives(List<PrimitiveBase> primitives, bool grayScale);

        /// <summary>
        /// Unprojects a 3D vector with current model view matrix to screen
        /// </summary>
        Vector3 Unproject(Vector3 vector);

        /// <summary>
        /// Sets a custom rendering target
        /// </summary>
        void SetRenderTarget(TextureAndRenderTarget target);

        /// <summary>
        /// Converts a single screen axis to world units; uses the same transform as
        /// ScreenToWorld2D.
        /// </summary>
        float XScreenToWorld(float x);

        float YScreenToWorld(float y);

        /// <summary>
        /// Lets the device react to changed user options, for example by rebuilding fonts or
        /// colours.
        /// </summary>
        void NotifyOptionsChange();

        /// <summary>
        /// Returns a DirectWrite text format for the given weight and style.
        /// </summary>
        TextFormat GetTextFormat(FontWeight weight, FontStyle style);

        /// <summary>
        /// Draws a filled box with a border in the 2D renderer.
        /// </summary>
        void DrawBox(Vector2 position, Vector2 size, Color foreColor, Color backColor);

        /// <summary>
        /// Draws a monochrome primitive in a single colour instead of per-vertex colours.
        /// </summary>
        void RenderPrimitives(MonochromePrimitive primitive, System.Drawing.Color color);
        Buffer CreateVertexBuffer(List<PositionVertex> vertices);

        /// <summary>
        /// Draws text rotated to run vertically, for example for axis captions.
        /// </summary>
        void VerticalText(RectangleF rect, string text, TextAlignment textAlign, ParagraphAlignment paragraphAlign, Color color);

        void VerticalBoldText(RectangleF rect, string text, TextAlignment textAlign, ParagraphAlignment paragraphAlign, Color color);
    }
}
