/*
 * Maps each viewer cursor kind to its drawing settings (a shape plus line, outline and shape
 * colors) and carries them through protobuf serialization as a dictionary. The init constructor
 * puts nine default entries into an empty map. Verify adds whichever of those same nine are
 * missing, and Clone builds a separate map from each entry's own Clone. The default table is
 * written out twice, in the constructor and in Verify, so a new cursor kind or a changed default
 * must go into both for new and topped-up maps to agree.
 */
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Structs;
using OpenTK.Input;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
    [ProtoContract]
    public class CursorVisualOptions : Dictionary<ViewerCursors, CursorOptions>
    {
        /// <summary>
        /// Leaves the map empty; a caller that needs the defaults passes true or runs Verify
        /// afterwards.
        /// </summary>
        public CursorVisualOptions()
        {
        }

        /// <summary>
        /// With init false the map stays empty, which Clone relies on; with true each Add runs on
        /// an empty map, so none of the nine keys can collide and throw.
        /// </summary>
        public CursorVisualOptions(bool init)
        {
            if (init)
            {
                Add(ViewerCursors.Base, new CursorOptions(CursorShapes.Circle, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorBaseCursorShape));
                Add(ViewerCursors.Harmonic, new CursorOptions(CursorShapes.Box,
                    Consts.ColorCursorLine, Consts.ColorCursorOutline, Consts.ColorHarmonicCursorShape));
                Add(ViewerCursors.Measure, new CursorOptions(CursorShapes.Cross,
                    Consts.ColorCursorLine, Consts.ColorCursorOutline, Consts.ColorMeasureCursorShape));
                Add(ViewerCursors.SideBand, new CursorOptions(CursorShapes.Triangle,
                    Consts.ColorCursorLine, Consts.ColorCursorOutline, Consts.ColorSidebandCursorShape));
                Add(ViewerCursors.Speed, new CursorOptions(CursorShapes.Triangle, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorSpeedCursorShape));
                // GearMesh takes the same shape color constant as Speed, and TimeSignalMarker
                // below shares the HighestPeaks peak color.
                Add(ViewerCursors.GearMesh, new CursorOptions(CursorShapes.Circle, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorSpeedCursorShape));
                Add(ViewerCursors.HighestPeaks, new CursorOptions(CursorShapes.Box, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorPeakShape));
                Add(ViewerCursors.TimeSignalMarker, new CursorOptions(CursorShapes.Box, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorPeakShape));

                Add(ViewerCursors.MuvaMarker, new CursorOptions(CursorShapes.Triangle, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorMuvaShape));
            }
        }

        /// <summary>
        /// Fills gaps without touching entries already present, so edited cursors keep their
        /// settings. Every Add is guarded by ContainsKey because Dictionary.Add throws on an
        /// existing key. A second call changes nothing.
        /// </summary>
        public void Verify()
        {
            if (!ContainsKey(ViewerCursors.Base))
            {
                Add(ViewerCursors.Base, new CursorOptions(CursorShapes.Circle, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorBaseCursorShape));
            }

            if (!ContainsKey(ViewerCursors.Harmonic))
            {
                Add(ViewerCursors.Harmonic, new CursorOptions(CursorShapes.Box,
                    Consts.ColorCursorLine, Consts.ColorCursorOutline, Consts.ColorHarmonicCursorShape));
            }

            if (!ContainsKey(ViewerCursors.Measure))
            {
                Add(ViewerCursors.Measure,
                    new CursorOptions(CursorShapes.Cross,
                        Consts.ColorCursorLine, Consts.ColorCursorOutline, Consts.ColorMeasureCursorShape));
            }

            if (!ContainsKey(ViewerCursors.SideBand))
            {
                Add(ViewerCursors.SideBand, new CursorOptions(CursorShapes.Triangle,
                    Consts.ColorCursorLine, Consts.ColorCursorOutline, Consts.ColorSidebandCursorShape));
            }

            if (!ContainsKey(ViewerCursors.Speed))
            {
                Add(ViewerCursors.Speed, new CursorOptions(CursorShapes.Triangle, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorSpeedCursorShape));
            }

            if (!ContainsKey(ViewerCursors.GearMesh))
            {
                Add(ViewerCursors.GearMesh, new CursorOptions(CursorShapes.Circle, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorSpeedCursorShape));
            }

            if (!ContainsKey(ViewerCursors.HighestPeaks))
            {
                Add(ViewerCursors.HighestPeaks, new CursorOptions(CursorShapes.Box, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorPeakShape));
            }

            if (!ContainsKey(ViewerCursors.TimeSignalMarker))
            {
                Add(ViewerCursors.TimeSignalMarker, new CursorOptions(CursorShapes.Box, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorPeakShape));
            }

            if (!ContainsKey(ViewerCursors.MuvaMarker))
            {
                Add(ViewerCursors.MuvaMarker, new CursorOptions(CursorShapes.Triangle, Consts.ColorCursorLine,
                    Consts.ColorCursorOutline, Consts.ColorMuvaShape));
            }
        }

        /// <summary>
        /// Starts from an empty map rather than the defaults, because copying into a pre-filled map
        /// would hit existing keys in Add and throw. Values go through CursorOptions.Clone, and the
        /// result holds exactly this map's keys.
        /// </summary>
        public CursorVisualOptions Clone()
        {
            var tmp = new CursorVisualOptions(false);

            foreach (var kvp in this)
            {
                tmp.Add(kvp.Key, kvp.Value.Clone());
            }

            return tmp;
        }
    }
}
