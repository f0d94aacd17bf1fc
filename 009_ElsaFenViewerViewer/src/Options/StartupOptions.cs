/*
 * Holds the viewer's startup preferences as a protobuf-net contract, with each property tied to a
 * fixed field number from 1 to 19. The two constructors fill different amounts. The parameterless
 * one sets only the display types, drag modes and default cursors. Passing true also sets the
 * trend minimums, the language and two flags.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Constants;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
    [ProtoContract]
    public class StartupOptions
    {
        /// <summary>
        /// TrendDays, TrendDatasets and Language are not set here, so they stay 0, 0 and null until
        /// they are assigned or read from serialized data.
        /// </summary>
        public StartupOptions()
        {
            SpectrumDisplayType = DisplayTypes.Stack;
            TimesignalDisplayType = DisplayTypes.Stack;
            TrendDisplayType = DisplayTypes.Stack;
            TrendDragMode = DragMode.Free;
            TimesignalDragMode = DragMode.Free;
            SpectrumDragMode = DragMode.Free;
            SpectrumDefaultCursor = CursorFunction.Basic;
            TimesignalDefaultCursor = CursorFunction.Basic;
        }

        /// <summary>
        /// Passing false leaves every property at its type default, so enum properties hold their
        /// zero value. Passing true gives the same display, drag and cursor defaults as the
        /// parameterless constructor. It also adds the Consts trend minimums and the language code
        /// "en".
        /// </summary>
        public StartupOptions(bool init)
        {
            if (init)
            {
                TrendDays = Consts.MinimumTrendDays;
                TrendDatasets = Consts.MinimumTrendDatasets;
                IgnoreTimestampsInSpectogram = false;
                Language = "en";
                SpectrumDisplayType = DisplayTypes.Stack;
                TimesignalDisplayType = DisplayTypes.Stack;
                TrendDisplayType = DisplayTypes.Stack;
                SetTrendCursorToEnd = false;
                TrendDragMode = DragMode.Free;
                TimesignalDragMode = DragMode.Free;
                SpectrumDragMode = DragMode.Free;
                SpectrumDefaultCursor = CursorFunction.Basic;
                TimesignalDefaultCursor = CursorFunction.Basic;
            }
        }

        /// <summary>
        /// The ProtoMember numbers identify fields in the serialized stream. Changing a number
        /// stops already stored data from mapping to that property.
        /// </summary>
        [ProtoMember(1)]
        public bool ShowAlarmsInTrendPreview { get; set; }

        [ProtoMember(2)]
        public bool UseIntegrationDialog { get; set; }

        [ProtoMember(3)]
        public bool UseOrderDialog { get; set; }

        [ProtoMember(4)]
        public bool ShowAlarmsInTrend { get; set; }

        [ProtoMember(5)]
        public int TrendDays { get; set; }

        [ProtoMember(6)]
        public int TrendDatasets { get; set; }

        [ProtoMember(7)]
        public bool EnableTrendLimitation { get; set; }

        [ProtoMember(8)]
        public bool ShowTimesignalMarks { get; set; }

        [ProtoMember(9)]
        public string Language { get; set; }

        [ProtoMember(10)]
        public bool IgnoreTimestampsInSpectogram { get; set; }

        [ProtoMember(11)]
        public DisplayTypes SpectrumDisplayType { get; set; }

        [ProtoMember(12)]
        public DisplayTypes TimesignalDisplayType { get; set; }

        [ProtoMember(13)]
        public DisplayTypes TrendDisplayType { get; set; }

        [ProtoMember(14)]
        public bool SetTrendCursorToEnd { get; set; }

        [ProtoMember(15)]
        public DragMode TrendDragMode { get; set; }

        [ProtoMember(16)]
        public DragMode TimesignalDragMode { get; set; }

        [ProtoMember(17)]
        public DragMode SpectrumDragMode { get; set; }

        [ProtoMember(18)]
        public CursorFunction SpectrumDefaultCursor { get; set; }

        [ProtoMember(19)]
        public CursorFunction TimesignalDefaultCursor { get; set; }
    }
}
