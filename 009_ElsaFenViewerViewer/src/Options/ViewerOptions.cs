/*
 * Holds the viewer's appearance and layout settings. Plain members are serialized directly, while
 * the six System.Drawing.Color properties are carried by private int properties that convert to
 * and from ARGB values. Assigning HeaderColor, whether directly, on load or in Clone, also derives
 * the lighter, semi-transparent InActiveHeaderColor, which itself is never stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using ProtoBuf;
using Svg;

namespace ElsaFen.Viewer.Viewer.Options
{
    [ProtoContract]
    public class ViewerOptions
    {
        public ViewerOptions()
        {
            // nop
        }

        /// <summary>
        /// Synchronous is the only stored member this leaves at its default, false.
        /// </summary>
        public ViewerOptions(bool init)
        {
            if (init)
            {
                FrameColor = Color.FromArgb(Consts.ColorActiveBorder);
                HeaderColor = Color.FromArgb(Consts.ColorActiveTopLeft);
                TextColor = Color.Black;
                LabelsColor = Color.Black;
                AxisColor = Color.Black;
                BackgroundColor = Color.White;
                InformationAreaStyle = InformationAreaStyle.Floating;
                // toolbar and info bar default to visible
                ShowToolbar = true;
                ShowInformationBar = true;
                ShowComments = true;
                // The tool window bounds default to a 640 by 320 area at the origin.
                FullScreenToolWindowBoundsX = 0;
                FullScreenToolWindowBoundsY = 0;
                FullScreenToolWindowBoundsHeight = 320;
                FullScreenToolWindowBoundsWidth = 640;
                DecimalPlaces = 3;
                SynchronousAxes = true;
                DrawGuides = true;
            }
        }

        [ProtoMember(1)]
        public int FullScreenToolWindowBoundsX { get; set; }

        [ProtoMember(2)]
        public int FullScreenToolWindowBoundsY { get; set; }

        [ProtoMember(3)]
        public bool DrawGuides { get; set; }

        [ProtoMember(4)]
        public bool Synchronous { get; set; }

        [ProtoMember(5)]
        public int FullScreenToolWindowBoundsWidth { get; set; }

        [ProtoMember(6)]
        public int FullScreenToolWindowBoundsHeight { get; set; }

        [ProtoMember(7)]
        public InformationAreaStyle InformationAreaStyle { get; set; }

        [ProtoMember(8)]
        public int DecimalPlaces { get; set; }

        [ProtoMember(9)]
        public bool SynchronousAxes { get; set; }

        [ProtoMember(10)]
        public bool ShowInformationBar { get; set; }

        [ProtoMember(11)]
        public bool ShowToolbar { get; set; }

        [ProtoMember(12)]
        public bool ShowComments { get; set; }
        
        /// <summary>
        /// The color properties carry no ProtoMember attribute; they reach storage only through the
        /// Serialized properties further down.
        /// </summary>
        public Color AxisColor { get; set;}

        public Color BackgroundColor { get; set;}
        public Color FrameColor { get; set;}

        private Color headerColor;
        public Color HeaderColor
        {
            get => headerColor;
            set
            {
                headerColor = value;
                // Each channel is scaled by 1.3, rounded and capped at 255, with alpha 128: a
                // header of (100, 150, 200) gives (130, 195, 255) at half opacity.
                InActiveHeaderColor = Color.FromArgb(128, (int)Math.Min(255, Math.Round(headerColor.R * 1.3)),
                    (int)Math.Min(255, Math.Round(headerColor.G * 1.3)), (int)Math.Min(255, Math.Round(headerColor.B * 1.3))) ;
            }
        }

        /// <summary>
        /// Has a private setter and no stored field, so the HeaderColor setter is the only way it
        /// changes; an instance whose header was never assigned keeps Color.Empty here.
        /// </summary>
        [ProtoIgnore]
        public Color InActiveHeaderColor { get; private set; }

        public Color LabelsColor { get; set;}

        public Color TextColor { get; set;}

        /// <summary>
        /// FixedSize writes each ARGB value as a four-byte field. Opaque colors are negative ints,
        /// which plain varint encoding would spread over ten bytes. Reading back uses
        /// Color.FromArgb, so loaded colors keep their values but lose any known-color name.
        /// </summary>
        [ProtoMember(13, DataFormat = DataFormat.FixedSize)]
        private int AxisSerialized
        {
            get => AxisColor.ToArgb();
            set => AxisColor = Color.FromArgb(value);
        }

        [ProtoMember(14, DataFormat = DataFormat.FixedSize)]
        private int BackgroundSerialized
        {
            get => BackgroundColor.ToArgb();
            set => BackgroundColor = Color.FromArgb(value);
        }
        
        [ProtoMember(15, DataFormat = DataFormat.FixedSize)]
        private int FrameSerialized
        {
            get => FrameColor.ToArgb();
            set => FrameColor = Color.FromArgb(value);
        }

        [ProtoMember(16, DataFormat = DataFormat.FixedSize)]
        private int HeaderSerialized
        {
            get => HeaderColor.ToArgb();
            // Goes through the HeaderColor property rather than its field, so loading a header
            // also recomputes InActiveHeaderColor.
            set => HeaderColor = Color.FromArgb(value);
        }

        [ProtoMember(17, DataFormat = DataFormat.FixedSize)]
        private int LabelsSerialized
        {
            get => LabelsColor.ToArgb();
            set => LabelsColor = Color.FromArgb(value);
        }

        [ProtoMember(18, DataFormat = DataFormat.FixedSize)]
        private int TextSerialized
        {
            get => TextColor.ToArgb();
            set => TextColor = Color.FromArgb(value);
        }


        /// <summary>
        /// Copies every stored member; HeaderColor is set through its property, so the clone
        /// derives its own InActiveHeaderColor instead of copying it.
        /// </summary>
        public ViewerOptions Clone()
        {
            return new ViewerOptions
            {
                AxisColor = AxisColor,
                LabelsColor = LabelsColor,
                FrameColor = FrameColor,
                HeaderColor = HeaderColor,
                TextColor = TextColor,
                BackgroundColor = BackgroundColor,
                InformationAreaStyle = InformationAreaStyle,
                ShowToolbar = ShowToolbar,
                ShowInformationBar = ShowInformationBar,
                FullScreenToolWindowBoundsX = FullScreenToolWindowBoundsX,
                FullScreenToolWindowBoundsY = FullScreenToolWindowBoundsY,
                FullScreenToolWindowBoundsHeight = FullScreenToolWindowBoundsHeight,
                FullScreenToolWindowBoundsWidth = FullScreenToolWindowBoundsWidth,
                ShowComments = ShowComments,
                SynchronousAxes = SynchronousAxes,
                DecimalPlaces = DecimalPlaces,
                DrawGuides = DrawGuides,
                Synchronous = Synchronous
            };
        }
    }
}
