/*
 * Holds the viewer's shared fixed values: service URLs, pixel sizes for layout, camera and zoom
 * settings for the SharpDX scene, keyboard bindings, limits for analysis inputs, tick divisor
 * tables and packed ARGB colours. Nothing here has behaviour; other code reads these members
 * directly. Members declared const are copied into calling assemblies at compile time, while
 * static readonly fields and properties are read at run time, so changing a const value requires
 * rebuilding the code that uses it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using SharpDX;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;

namespace ElsaFen.Viewer.Viewer.Constants
{
    /// <summary>
    /// General viewer constants
    /// </summary>
    public static class Consts
    {
        public const string DefaultUrlEurope = @"https://cloud-eu.example";
        public const string DefaultUrlChina = @"https://cloud-cn.example";
        public const float AxisTopSpace = 12;
        /// <summary>
        /// OLE Automation dates count days as a double, so a time span is written as a fraction of
        /// the 86400 seconds in a day: 6 / 86400 ≈ 0.0000694 days.
        /// </summary>
        public const double SixSecondsOaDate = 6.0 / (24.0 * 60.0 * 60.0);
        /// <summary>
        /// Same scheme for half a second: 0.5 / 86400 ≈ 0.0000058 days.
        /// </summary>
        public const double HalfSecondsOaDate = 0.5 / (24.0 * 60.0 * 60.0);
        public const int AlarmIconHeight = 16;
        public const double ColorBrightenFactor = 1.3;

        public const int AlarmIconWidth = 16;

        public const int MarkerIconWidth = 16;
        public const int MarkerIconHeight = 16;


        public const float PointSize = 5.0f;

        public const float BorderOffset = 6.0f;

        public const int CaptionBarPaddingInvisible = 3;

        public const int CaptionBarPaddingVisible = 7;

        public const float ClipPlaneTopBottom = 1.02f;

        public const float ClipPlaneSide = 2.02f;

        public const int CursorSegments = 50;

        public const float CursorSize = 16.0f;

        public const float DefaultCamDepth = -5;

        /// <summary>
        /// Angle in radians; 5.497787 is 7π/4 (315°) rounded to float precision.
        /// </summary>
        public const float DefaultHorizontalAngle = 5.497787f;

        /// <summary>
        /// π/8 radians (22.5°).
        /// </summary>
        public const float DefaultVerticalAngle = 0.3926991f;

        /// <summary>
        /// The depth step factors 1.1 and 0.9 are not exact inverses, so one step each way does not
        /// return to the start depth: -5 × 1.1 × 0.9 = -4.95.
        /// </summary>
        public const float DepthDecreaseFactor = 1.1f;

        public const float DepthIncreaseFactor = 0.9f;

        /// <summary>
        /// π/4 radians (45°).
        /// </summary>
        public const float FieldOfViewAngle = 0.7853982f;

        public const double ZoomDelimiterFactor = 0.0001;

        public const int FontSize = 11;

        public const int InfoItemLargeSpace = 10;

        public const int InfoItemMediumSpace = 4;

        public const int InfoItemSmallSpace = 2;

        public const int LargeIconHeight = 32;

        public const int LargeIconWidth = 32;

        /// <summary>
        /// 2^30, the largest power of two a positive int can hold.
        /// </summary>
        public const int MaxPowerOfTwo = 1073741824;

        public const int MaximumBearingBands = 10;

        /// <summary>
        /// Distances are negative depths, so MaximumDistance -10 is the far limit and
        /// MinimumDistance -1 the near one; DefaultCamDepth -5 lies between them.
        /// </summary>
        public const int MaximumDistance = -10;

        /// <summary>
        /// Together with MinimumZPlane, this bounds depth to the range 0.001 to 20.
        /// </summary>
        public const float MaximumZPlane = 20;

        public const int MinimumDistance = -1;

        public const int MinimumOverlap = 0;

        /// <summary>
        /// Overlap values are bounded by MinimumOverlap 0 and MaximumOverlap 50.
        /// </summary>
        public const int MaximumOverlap = 50;

        public const float MinimumZPlane = 0.001f;

        public const int MouseFuzziness = 16;
        /// <summary>
        /// Zoom modifier keys: no modifier for the primary zoom, Shift for the secondary zoom and
        /// Control for both.
        /// </summary>
        public const Keys PrimaryAndSecondaryZoomModifier = Keys.Control;
        public const Keys PrimaryZoomModifier = Keys.None;

        public const double NormalizeBase = 1.0;
        public const float RotationalSpeed = 100;

        public const int SearchWindow = 20;

        /// <summary>
        /// 5% = increment/decrement percentage for IncrementAsync/DecrementAsync
        /// </summary>
        public const double ScrollFactor = 0.05;

        public const Keys SecondaryZoomModifier = Keys.Shift;

        public const int TextSpareSpace = 8;

        public const int TextSpareSpaceVertical = 8;

        public const int TopBarDelay = 500;

        public const int TopBarSpeed = 4;

        /// <summary>
        /// 2π rounded to float precision.
        /// </summary>
        public const float TwoTimesPi = 6.2831855f;

        public const string ValueFormat = "0.000";

        /// <summary>
        /// Windows message identifiers WM_KEYDOWN (0x100) and WM_SYSKEYDOWN (0x104). Windows sends
        /// the latter for keys pressed while Alt is held, which matters for the Alt-based zoom-out
        /// bindings below.
        /// </summary>
        public const int WmKeyDown = 0x100;
        public const int LeftIndention = 100;
        public const int WmSysKeyDown = 0x104;
        public const double ZoomInFactor = 0.9;
        public const Keys ZoomOutAll = Keys.Space;
        public const Keys ZoomOutFullKey = Keys.Back;
        public const int ShadowSize = 6;
        /// <summary>
        /// Keys is a flags enum, so this value carries both the Shift and Alt bits. ZoomOutModifier
        /// carries Alt alone.
        /// </summary>
        public const Keys ZoomOutFullModifier = Keys.Shift | Keys.Alt;
        public const Keys ZoomOutModifier = Keys.Alt;

        public const double AxisScrollSpeed = 10;

        public const float AxisSize = 48f;

        public const int CommentMaxSize = 256;

        public const int CommentMinSize = 16;

        /// <summary>
        /// Decimal places range from MinimumDecimalPlaces 0 to 9, with 3 as the standard;
        /// ValueFormat also shows three decimals.
        /// </summary>
        public const int MaximumDecimalPlaces = 9;

        public const int StandardDecimalPlaces = 3;

        public const int MaximumHarmonicsCount = 1000;

        public const int MaximumNeighboursCount = 25;

        public const int MaximumSidebandsCount = 20;

        public const int MaximumSubHarmonicsCount = 20;

        public const int MaximumTeethCount = 1000;

        /// <summary>
        /// number of digits displayed in diagram after "."
        /// </summary>
        public const int MinimumDecimalPlaces = 0;

        public const float MinimumZoomSpan = 0.025f;

        public const int SizeGripSize = 6;

        public const int TipSize = 16;

        /// <summary>
        /// Both spectrum sample limits are powers of two: 2^6 = 64 and 2^19 = 524288.
        /// </summary>
        public const int MinimumSamplesForSpectrum = 64;
        public const int MaximumSamplesForSpectrum = 524288;

        /// <summary>
		/// be carefull when changing this value - there is a second edit field on the left side of spinEditor
        /// separated by "-"
        /// </summary>
        public const int MaxHighestPeaks = 100;

        public const int SpinEditorPeakCountMin = 1;

        /// <summary>
        /// Scroll keys come in pairs per axis: A/D for X, S/W for Y and Q/E for Z.
        /// </summary>
        public const Keys ScrollLessXAxis = Keys.A;
        public const Keys ScrollLessYAxis = Keys.S;
        public const Keys ScrollLessZAxis = Keys.Q;

        public const Keys ScrollMoreXAxis = Keys.D;
        public const Keys ScrollMoreYAxis = Keys.W;
        public const Keys ScrollMoreZAxis = Keys.E;

        /// <summary>
        /// Distinct fixed indices 0, 1 and 2 for the base cursor, the measure cursor and the RMS
        /// info entries.
        /// </summary>
        public const int BaseCursorIndex = 0;
        public const int MeasureCursorIndex = 1;
        public const int RmsInfoIndex = 2;
        public const double NyquistCriteria = 2.56;
        /// <summary>
        /// Composite format string: string.Format(OrderFormat, 1.5) yields " (1.500 x)", with a
        /// leading space so it can be appended to a label. It uses the current culture's decimal
        /// separator.
        /// </summary>
        public const string OrderFormat = " ({0:0.000} x)";
        /// <summary>
        /// Declared static readonly because Guid cannot be a compile-time constant.
        /// </summary>
        public static readonly Guid ExpertViewerGuid = new Guid("3554ad29-ef61-40e7-82c5-421efc21295f");
        public const string ExpertViewerMime = "expert-viewer://";
        public const string OrderGuidSuffix = "_orbit";
        public const string DemodGuidSuffix = "_demod";
        /// <summary>
        /// Each zoom direction accepts both the numeric keypad key and the main-keyboard key.
        /// </summary>
        public static readonly Keys[] ZoomInKeys = { Keys.Add, Keys.Oemplus };
        public static readonly Keys[] ZoomOutKeys = { Keys.Subtract, Keys.OemMinus };


        /// <summary>
        /// Declared as List&lt;Enum&gt;, so the window values are boxed. Contains therefore goes
        /// through Equals, which compares boxed enums by type and value.
        /// </summary>
        public static readonly List<Enum> SubSetWindowForSpectrum = new List<Enum> { FftWindowType.Hanning, FftWindowType.Hamming, FftWindowType.Rectangular };

        /// <summary>
        /// 31 descending entries from 1,000,000 to 1. Each group of five holds 10, 8, 5, 4 and 2
        /// times a power of ten, and a final 1 closes the list.
        /// </summary>
        public static readonly double[] Divisors =
        {
            1000000d,
            800000d,
            500000d,
            400000d,
            200000d,

            100000d,
            80000d,
            50000d,
            40000d,
            20000d,

            10000d,
            8000d,
            5000d,
            4000d,
            2000d,

            1000d,
            800d,
            500d,
            400d,
            200d,

            100d,
            80d,
            50d,
            40d,
            20d,

            10d,
            8d,
            5d,
            4d,
            2d,

            1d,
        };

        /// <summary>
        /// The last 11 entries of Divisors, from 100 down to 1.
        /// </summary>
        public static readonly double[] DivisorsExp =
        {
            100d,
            80d,
            50d,
            40d,
            20d,

            10d,
            8d,
            5d,
            4d,
            2d,

            1d,
        };

        /// <summary>
        /// Trend ranges span 1 to 730 days. These are static readonly rather than const, so callers
        /// read them at run time.
        /// </summary>
        public static readonly int MaximumTrendDays = 730;
        public static readonly int MinimumTrendDays = 1;
        public static readonly int MinimumTrendDatasets = 1000;

        /// <summary>
        /// Each entry uses decimal(lo, mid, hi, isNegative, scale): the 96-bit integer built from
        /// lo, mid and hi is divided by 10^scale. For example, new decimal(625, 0, 0, false, 4) is
        /// 0.0625. The list ends with whole numbers from 3 up to 3650, including the 730 of
        /// MaximumTrendDays.
        /// </summary>
        public static readonly decimal[] DivisorsDateTime =
        {
            new decimal(1366488709, 1366348538, 6274, false, 28),
            new decimal(-1561989879, -1562270220, 12548, false, 28),
            new decimal(-1757491048, -1758191901, 31371, false, 28),
            new decimal(779985199, 778583495, 62743, false, 28),
            new decimal(-977505849, -979608406, 94114, false, 28),
            new decimal(-1955011698, -1959216811, 188229, false, 28),
            new decimal(384943900, 376533675, 376459, false, 28),
            new decimal(-1185123897, -1206149461, 941147, false, 28),
            new decimal(1924719502, 1882668375, 1882295, false, 28),
            new decimal(-445528292, -529630546, 3764590, false, 28),
            new decimal(1479191211, 1353037830, 5646886, false, 28),
            new decimal(-1336584875, -1588891636, 11293772, false, 28),
            new decimal(1621797547, 1117184025, 22587545, false, 28),
            new decimal(625, 0, 0, false, 4),
            new decimal(125, 0, 0, false, 3),
            new decimal(25, 0, 0, false, 2),
            new decimal(5, 0, 0, false, 1),
            new decimal(1, 0, 0, false, 0),
            new decimal(1125, 0, 0, false, 3),
            new decimal(125, 0, 0, false, 2),
            new decimal(15, 0, 0, false, 1),
            new decimal(2, 0, 0, false, 0),
            new decimal(2125, 0, 0, false, 3),
            new decimal(225, 0, 0, false, 2),
            new decimal(25, 0, 0, false, 1),
            new decimal(3, 0, 0, false, 0),
            new decimal(4, 0, 0, false, 0),
            new decimal(5, 0, 0, false, 0),
            new decimal(7, 0, 0, false, 0),
            new decimal(10, 0, 0, false, 0),
            new decimal(14, 0, 0, false, 0),
            new decimal(21, 0, 0, false, 0),
            new decimal(30, 0, 0, false, 0),
            new decimal(60, 0, 0, false, 0),
            new decimal(90, 0, 0, false, 0),
            new decimal(180, 0, 0, false, 0),
            new decimal(365, 0, 0, false, 0),
            new decimal(730, 0, 0, false, 0),
            new decimal(1460, 0, 0, false, 0),
            new decimal(1825, 0, 0, false, 0),
            new decimal(3650, 0, 0, false, 0),
        };

        /// <summary>
        /// Packs the camera defaults as X = horizontal angle, Y = vertical angle and Z = depth, so
        /// code that reads the components depends on this order.
        /// </summary>
        public static readonly Vector3 DefaultCameraAnglesAndDistance = new Vector3(DefaultHorizontalAngle, DefaultVerticalAngle, DefaultCamDepth);

        /// <summary>
        /// Auto-property initializers run once during type initialization, so these values stay
        /// fixed. The expression-bodied (=&gt;) members further down build a new value on every
        /// read instead.
        /// </summary>
        public static Size CommentRectSize { get; } = new Size(128, 64);

        public static Vector2 LabelCenterX { get; } = new Vector2(0.5f, 0f);

        public static Vector2 LabelCenterY { get; } = new Vector2(1f, 0.5f);

        public static Vector2 LabelCenterZ { get; } = new Vector2(0.5f, 0f);

        /// <summary>
        /// ToArgb packs alpha, red, green and blue into one int as 0xAARRGGBB. With alpha 0xff the
        /// int is negative; here the packed value is 0xFF3F4B5A.
        /// </summary>
        public static int ColorCommentBorder => Color.FromArgb(0xff, 0x3f, 0x4b, 0x5a).ToArgb();

        /// <summary>
        /// The system Info colour is captured once during type initialization, so a later change of
        /// the Windows colour scheme is not picked up. The =&gt; members are recomputed on each
        /// read.
        /// </summary>
        public static int ColorCommentHighlightTop { get; } = System.Drawing.SystemColors.Info.ToArgb();

        public static int ColorCommentHighlightBottom { get; } = System.Drawing.SystemColors.Info.ToArgb();

        public static int ColorCommentNormalTop => Color.FromArgb(0xff, 0xd0, 0xe2, 0xf3).ToArgb();

        public static int ColorCommentNormalBottom => Color.FromArgb(0xff, 0xf7, 0xfe, 0xff).ToArgb();

        public static int ColorCommentLine => Color.FromArgb(0xff, 0, 0, 0).ToArgb();

        /// <summary>
        /// Same colours as the Normal pair, but alpha 0xe0 (224 of 255) makes them partly
        /// transparent.
        /// </summary>
        public static int ColorCommentNormalTopAlpha => Color.FromArgb(0xe0, 0xd0, 0xe2, 0xf3).ToArgb();

        public static int ColorCommentNormalBottomAlpha => Color.FromArgb(0xe0, 0xf7, 0xfe, 0xff).ToArgb();

        public static int ColorCommentShape => Color.Black.ToArgb();

        public static int ColorCommentShadow => Color.FromArgb(0xc0, 0, 0, 0).ToArgb();

        public static int ColorActiveBorder => Color.Black.ToArgb();

        public static int ColorActiveBottom => Color.FromArgb(0xc0, 0xff, 0xff, 0xff).ToArgb();

        public static int ColorActiveBottomLeft => Color.FromArgb(0xc0, 0xeb, 0xeb, 0xeb).ToArgb();

        public static int ColorActiveTop => Color.FromArgb(0xff, 0x99, 0xb4, 0xd1).ToArgb();

        public static int ColorActiveTopLeft => Color.FromArgb(0xff, 0xff, 0xff, 0xff).ToArgb();

        public static int ColorActiveCoordinateSystem => Color.FromArgb(0xff, 0xf0, 0xf0, 0xf0).ToArgb();

        public static int ColorAxis => Color.FromArgb(0xff, 0, 0, 0).ToArgb();

        public static int ColorBaseCursorShape => Color.FromArgb(0xc0, 0xff, 0xff, 0).ToArgb();

        public static int ColorCursorLine => Color.FromArgb(0xff, 0, 0, 0).ToArgb();

        public static int ColorCursorOutline => Color.FromArgb(0xff, 0, 0, 0).ToArgb();

        public static int ColorGrid => Color.FromArgb(0x40, 0x80, 0x80, 0x80).ToArgb();

        public static int ColorHarmonicCursorShape => Color.FromArgb(0xc0, 0x20, 0x20, 0x80).ToArgb();

        /// <summary>
        /// Like the comment highlight colours, this value is captured once from SystemColors when
        /// the type initializes.
        /// </summary>
        public static int ColorInActiveBorder { get; } = System.Drawing.SystemColors.ControlDark.ToArgb();

        public static int ColorInactiveBottom => Color.FromArgb(0xc0, 0xff, 0xff, 0xff).ToArgb();

        public static int ColorInactiveTop => Color.FromArgb(0xff, 0xbf, 0xcd, 0xdb).ToArgb();

        public static int ColorMeasureCursorShape => Color.FromArgb(0xc0, 0, 0x80, 0).ToArgb();

        public static int ColorPeakShape => Color.FromArgb(0xc0, 0xff, 0xff, 0xff).ToArgb();

        public static int ColorMuvaShape => Color.FromArgb(0xff, 0x64, 0x64, 0x64).ToArgb();

        /// <summary>
        /// Returns a Color rather than a packed int like the neighbouring members.
        /// </summary>
        public static Color ColorAxisHighlight => Color.FromArgb(0xff, 0xE6, 0xE6, 0xE6);

        public static int ColorSidebandCursorShape => Color.FromArgb(0xc0, 0x80, 0x80, 0xff).ToArgb();

        public static int ColorSpeedCursorShape => Color.FromArgb(0xe4, 0xd0, 0xe2, 0xf3).ToArgb();

        public static int ColorGearMeshCursorShape => Color.FromArgb(0xe4, 0xd0, 0xe2, 0xf3).ToArgb();

        public static Size AutoScrollMinSize => new Size(600, 360);

        /// <summary>
        /// A ColorBGRA built from a single float, which SharpDX applies to every channel, giving
        /// opaque white.
        /// </summary>
        public static SharpDX.ColorBGRA DyeColorKey => new SharpDX.ColorBGRA(1.0f);

        public static Size ImageMinimumSize => new Size(1, 1);

        /// <summary>
        /// Alpha 0x40 is 64 of 255, so the zoom rectangle is about 25% opaque.
        /// </summary>
        public static int ZoomRectColor => Color.FromArgb(0x40, 0x80, 0x80, 0xff).ToArgb();
    }
}
