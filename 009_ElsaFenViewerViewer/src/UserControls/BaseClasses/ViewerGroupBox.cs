/*
 * GroupBox that paints itself completely. OnPaint clears the control to the window background
 * colour and draws Text in a header band of scaled HeaderHeight, while the default group box frame
 * and background are never drawn. Setting Mode picks the title font size and repaints. A hidden
 * child button raises RetractChange with 0 and false when clicked.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.UserControls.BaseClasses
{
    /// <summary>
    /// Base class for each memeber of the viewer hierarchie
    /// </summary>
    public class ViewerGroupBox
        : GroupBox
    {
        #region Constant

        /// <summary>
        /// Height in unscaled pixels; with a scale factor of 1.5, ScaleY gives 30.
        /// </summary>
        private const int HeaderHeight = 20;

        #endregion Constant

        /// <summary>
        /// Constructor
        /// </summary>
        public ViewerGroupBox()
        {
            // Opaque, together with the empty OnPaintBackground, means OnPaint must cover the
            // whole area itself, which it does with Graphics.Clear.
            SetStyle( ControlStyles.Opaque, true );
            SetStyle( ControlStyles.ResizeRedraw, true );
            SetStyle( ControlStyles.UserPaint, true );
            SetStyle( ControlStyles.AllPaintingInWmPaint, true );
            SetStyle( ControlStyles.OptimizedDoubleBuffer, true );
            // Setting Mode also creates titleFont through CreateFont, which OnPaint needs before
            // it first draws.
            Mode = ContainerMode.Heavy;
            stringFormat = new StringFormat
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Near,
                Trimming = StringTrimming.EllipsisCharacter,
                FormatFlags = StringFormatFlags.NoWrap
            };

            Padding = Padding.Empty;

            // Hidden button whose Click handler is the only code shown here that raises
            // RetractChange.
            var focusButton = new Button
            {
                Visible = false
            };
            focusButton.Click += (_, __) =>
            {
                RetractChange?.Invoke(0, false);
            };

            Controls.Add(focusButton);
        }

        #region Private Members

        private readonly StringFormat stringFormat;

        private Font titleFont;

        /// <summary>
        /// The default is 0,0 until ScaleControl runs, and in that state ScaleX and ScaleY return
        /// 0.
        /// </summary>
        private SizeF scale;

        private ContainerMode containerMode;

        #endregion Private Members

        #region Events

        public event Action< int, bool > RetractChange;

        #endregion Events

        #region Properties

        public ContainerMode Mode
        {
            get => containerMode;
            set
            {
                containerMode = value;
                CreateFont( value );
                Invalidate( );
            }
        }

        public Bitmap HeaderImage { get; set; }

        public RetractMode Retract { get; set; }

        public bool Retracted { get; set; }

        #endregion Properties

        #region Methods

        protected override void OnPaint( PaintEventArgs e )
        {
            e.Graphics.Clear( ColorManager.GetColor( UiColor.WindowBackground ) );
            // NoWrap together with EllipsisCharacter trims a long title on one line instead of
            // letting it spill below the header band.
            e.Graphics.DrawString( Text, titleFont, ColorManager.GetBrush( UiColor.TextAcccent ), new RectangleF( 0, 0, Width, ScaleY( HeaderHeight ) ), stringFormat );

            if (DesignMode)
            {
                var rect = ClientRectangle;
                // Shrinks the rectangle by one pixel so its right and bottom edges are drawn
                // inside the client area.
                --rect.Width;
                --rect.Height;
                e.Graphics.DrawRectangle( SystemPens.ActiveBorder, rect );
            }
        }

        protected override void ScaleControl( SizeF factor, BoundsSpecified specified )
        {
            scale = factor;

            base.ScaleControl( factor, specified );
        }

        protected override void OnPaintBackground( PaintEventArgs pevent )
        {
        }

        protected int ScaleX( int value )
        {
            // Rounds instead of truncating: 20 at 1.25 gives 25, and Math.Round's default to-even
            // rule turns 15 at 1.5 (22.5) into 22.
            return (int)Math.Round( value * scale.Width );
        }

        protected int ScaleY( int value )
        {
            return (int)Math.Round( value * scale.Height );
        }

        #endregion Methods

        #region Immediate

        private void CreateFont( ContainerMode value )
        {
            // Mode can be set many times, so the previous font is disposed before it is replaced.
            titleFont?.Dispose( );

            // Uses the control's current font family at 10 points in Heavy mode and 9 points
            // otherwise.
            titleFont = new Font( Font.FontFamily, value == ContainerMode.Heavy ? 10 : 9, FontStyle.Regular, GraphicsUnit.Point );
        }

        #endregion Immediate
    }
}
