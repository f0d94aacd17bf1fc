/*
 * Lists the viewer's cursor functions as bit flags, so several can be combined with bitwise OR,
 * e.g. Basic | Harmonics = 5. Each member carries a Translator key, a Windows Forms Shortcut key
 * and an Image name.
 */
using ElsaFen.LibInternal.Basics.Attributes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer
{
    [Flags]
    public enum CursorFunction
    {
        [Translator("CursorBasic")]
        [Shortcut(Keys.F2)]
        [Image("cursor_basis_analysis_24dp")]
        Basic = 1,
        [Translator("CursorGearMesh")]
        [Shortcut(Keys.F3)]
        [Image("cursor_gear_mesh_24dp")]
        GearMesh = 2,
        [Translator("CursorHarmonics")]
        [Shortcut(Keys.F5)]
        [Image("cursor_harmonics_24dp")]
        Harmonics = 4,
        [Translator("CursorSidebands")]
        [Shortcut(Keys.F6)]
        [Image("cursor_sidebands_24dp")]
        Sidebands = 8,
        [Translator("CursorHarmonicsWithSidebands")]
        [Shortcut(Keys.F7)]
        [Image("cursor_harmonics_sidebands_24dp")]
        HarmonicsWithSidebands = 16,
        [Translator("ViewerTurningSpeed")]
        [Shortcut(Keys.F8)]
        [Image("cursor_speed_24dp")]
        Speed = 32,
        /// <summary>
        /// MoreOptions is 128 rather than 64, so bit 64 stays unassigned. It is the only member
        /// with a bold Decoration, and the shortcuts here skip F4 and F9.
        /// </summary>
        [Translator("ButtonMoreOptions")]
        [Shortcut(Keys.F10)]
        [Decoration(FontStyle.Bold)]
        [Image("cursor_settings_24dp")]
        MoreOptions = 128
    }
}
