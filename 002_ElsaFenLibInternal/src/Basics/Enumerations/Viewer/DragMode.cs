/*
 * Lists cursor drag behaviours as single-bit flags from 1 to 16, each with a Translator key, an
 * Image name and a Shortcut.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using System;
using System.Windows.Forms;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    [Flags]
    public enum DragMode
    {
        /// <summary>
        /// Keys.Shift is OR-ed into each function key, so these shortcuts differ from
        /// CursorFunction's plain F-keys.
        /// </summary>
        [Translator("DragModeFree")]
        [Shortcut(Keys.F2 | Keys.Shift)]
        [Image("cursor_free_24dp")]
        Free = 1,
        [Translator("DragModeNearestSample")]
        [Shortcut(Keys.F3 | Keys.Shift)]
        [Image("cursor_nearest_sample_24dp")]
        NearestSample = 2,
        [Translator("DragModeNearestPeak")]
        [Shortcut(Keys.F4 | Keys.Shift)]
        [Image("cursor_nearest_peak_24dp")]
        NearestPeak = 4,
        [Translator("DragModeTenths")]
        [Shortcut(Keys.F5 | Keys.Shift)]
        [Image("cursor_tenth_24dp")]
        Tenths = 8,
        [Translator("DragModeHundredths")]
        [Shortcut(Keys.F6 | Keys.Shift)]
        [Image("cursor_hundredths_24dp")]
        Hundredths = 16
    }
}
