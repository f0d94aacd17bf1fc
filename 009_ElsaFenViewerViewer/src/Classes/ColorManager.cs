/*
 * Keeps two fixed palettes, light and dark, each mapping every UiColor it lists to a Color plus
 * one Pen and one SolidBrush made from it. The static constructor builds both palettes on first
 * use. The getters look up the current ColorMode's table on each call, so setting ColorMode
 * switches all later lookups at once. The pens and brushes are shared, created once and disposed
 * only when the process exits or the domain unloads.
 */
using System;
using System.Collections.Generic;
using SDraw = System.Drawing;
using System.Linq;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public static class ColorManager
    {
        #region Fields

        /// <summary>
        /// Outer key is the mode, inner key the UI role; filled once by SetupLightColors and
        /// SetupDarkColors and read by both GetColor overloads.
        /// </summary>
        private static readonly Dictionary<ColorMode, Dictionary<UiColor, SDraw.Color>> Colors;

        /// <summary>
        /// Shared brush instances: GetBrush returns the same object on every call for a given mode
        /// and key, so a caller that disposes it breaks every later user.
        /// </summary>
        private static readonly Dictionary<ColorMode, Dictionary<UiColor, SDraw.SolidBrush>> Brushes;

        /// <summary>
        /// Shared pens with the same ownership rule as Brushes; both are disposed and emptied by
        /// OnShutdown.
        /// </summary>
        private static readonly Dictionary<ColorMode, Dictionary<UiColor, SDraw.Pen>> Pens;

        #endregion

        #region Constructor

        /// <summary>
        /// The three outer dictionaries must exist before the setup methods run, because each setup
        /// adds its mode's inner dictionaries and AddColor then indexes them.
        /// </summary>
        static ColorManager()
        {
            Colors = new Dictionary<ColorMode, Dictionary<UiColor, SDraw.Color>>();
            Brushes = new Dictionary<ColorMode, Dictionary<UiColor, SDraw.SolidBrush>>();
            Pens = new Dictionary<ColorMode, Dictionary<UiColor, SDraw.Pen>>();
            // Both events are hooked so the pens and brushes are released on either exit path; if
            // both fire, the second OnShutdown pass finds empty dictionaries and disposes nothing.
            AppDomain.CurrentDomain.ProcessExit += OnShutdown;
            AppDomain.CurrentDomain.DomainUnload += OnShutdown;
            // Light is the starting mode, but both palettes are still built, so a later switch to
            // Dark needs no further setup.
            ColorMode = ColorMode.Light;
            SetupLightColors();
            SetupDarkColors();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read on every Get call rather than captured, so a change takes effect for the next
        /// lookup; a value other than Light or Dark has no table and makes every lookup throw
        /// KeyNotFoundException.
        /// </summary>
        public static ColorMode ColorMode { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Get a color by a <see cref="UiColor"/> from selected <see cref="ColorMode"/>, <see cref="ColorMode.Light"/> as default
        /// </summary>
        /// <param name="color">A <see cref="UiColor"/></param>
        /// <returns>A <see cref="SDraw.Color"/></returns>
        public static SDraw.Color GetColor(UiColor color) => Colors[ColorMode][color];

        /// <summary>
        /// Get a color by a <see cref="UiColor"/> and an alpha value from selected <see cref="ColorMode"/>, <see cref="ColorMode.Light"/> as default
        /// </summary>
        /// <param name="color">A <see cref="UiColor"/></param>
        /// <param name="alpha">An alpha value between 0 and 255</param>
        /// <returns>A <see cref="SDraw.Color"/></returns>
        public static SDraw.Color GetColor(UiColor color, byte alpha) => Colors[ColorMode][color].NewAlpha(alpha);

        /// <summary>
        /// Get a brush by a <see cref="UiColor"/> from selected <see cref="ColorMode"/>, <see cref="ColorMode.Light"/> as default
        /// </summary>
        /// <param name="color">A <see cref="UiColor"/></param>
        /// <returns>A <see cref="SDraw.SolidBrush"/></returns>
        public static SDraw.SolidBrush GetBrush(UiColor color) => Brushes[ColorMode][color];

        /// <summary>
        /// Get a pen by a <see cref="UiColor"/> from selected <see cref="ColorMode"/>, <see cref="ColorMode.Light"/> as default
        /// </summary>
        /// <param name="color">A <see cref="UiColor"/></param>
        /// <returns>A <see cref="SDraw.Pen"/></returns>
        public static SDraw.Pen GetPen(UiColor color) => Pens[ColorMode][color];

        #endregion
        
        #region Help methods

        /// <summary>
        /// Thin wrappers that fix the mode, keeping the palette listings below short.
        /// </summary>
        private static void AddLightColor(UiColor uiColor, string value) => AddColor(ColorMode.Light, uiColor, value);
        private static void AddDarkColor(UiColor uiColor, string value) => AddColor(ColorMode.Dark, uiColor, value);

        /// <summary>
        /// Parses the HTML-style string once and stores the Color, a Pen and a SolidBrush under the
        /// same key. Dictionary.Add throws ArgumentException on a repeated key, so each UiColor may
        /// appear only once per mode, and the mode's inner dictionaries must already exist.
        /// </summary>
        private static void AddColor(ColorMode colorMode, UiColor uiColor, string value)
        {
            // ColorTranslator.FromHtml throws on a string it cannot parse; here that would fail
            // the static constructor, and every later use of ColorManager would then throw
            // TypeInitializationException.
            var color = SDraw.ColorTranslator.FromHtml(value);
            Colors[colorMode].Add(uiColor, color);
            Pens[colorMode].Add(uiColor, new SDraw.Pen(color));
            Brushes[colorMode].Add(uiColor, new SDraw.SolidBrush(color));
        }

        private static void SetupLightColors()
        {
            // Inner dictionaries are created before any AddLightColor call, since AddColor indexes
            // Colors[ColorMode.Light] directly.
            Colors.Add(ColorMode.Light, new Dictionary<UiColor, SDraw.Color>());
            Pens.Add(ColorMode.Light, new Dictionary<UiColor, SDraw.Pen>());
            Brushes.Add(ColorMode.Light, new Dictionary<UiColor, SDraw.SolidBrush>());
            // Each UiColor gets one entry; the dark palette lists the same set of keys in another
            // order, so a key found in one mode is also found in the other.
            AddLightColor(UiColor.Background, "#EBEEF0");
            AddLightColor(UiColor.Section, "#DDE3E6");
            AddLightColor(UiColor.SectionAccent, "#CED5DA");
            AddLightColor(UiColor.SectionDecent, "#F6F7F8");
            AddLightColor(UiColor.Text, "#171717");
            AddLightColor(UiColor.TextSection, "#414546");
            AddLightColor(UiColor.TextAcccent, "#000000");
            AddLightColor(UiColor.TextDecent, "#9CA2A5");
            AddLightColor(UiColor.Primary, "#00893D");
            AddLightColor(UiColor.PrimaryHover, "#14924c");
            AddLightColor(UiColor.PrimaryDown, "#52af7b");
            AddLightColor(UiColor.Secondary, "#00893D");
            AddLightColor(UiColor.SecondaryHover, "#f5faf7");
            AddLightColor(UiColor.SecondaryDown, "#d6ece0");
            AddLightColor(UiColor.Card, "#FFFFFF");
            AddLightColor(UiColor.Success, "#0EBC5B");
            AddLightColor(UiColor.Warning, "#FCCF46");
            AddLightColor(UiColor.Error, "#E62C27");
            AddLightColor(UiColor.Info, "#1D9BB2");
            AddLightColor(UiColor.WindowBackground, "#FFFFFF");
            AddLightColor(UiColor.Icon, "#646464");
            AddLightColor(UiColor.Chart1, "#1D9BB2");
            AddLightColor(UiColor.Chart2, "#854B85");
            AddLightColor(UiColor.Chart3, "#FF9800");
            AddLightColor(UiColor.Chart4, "#EC407A");
            AddLightColor(UiColor.Chart5, "#56B496");
            AddLightColor(UiColor.Chart6, "#795548");
            AddLightColor(UiColor.Chart7, "#512DA8");
            AddLightColor(UiColor.Chart8, "#2196F3");
            AddLightColor(UiColor.Chart9, "#6A8186");
            AddLightColor(UiColor.Chart10, "#923C3B");
            AddLightColor(UiColor.Chart11, "#FF5722");
            AddLightColor(UiColor.Chart12, "#A6978B");
            AddLightColor(UiColor.SysIcon, "#000000");
            AddLightColor(UiColor.White, "#FFFFFF");
            AddLightColor(UiColor.FrameInactive, "#EEEEEE");
            AddLightColor(UiColor.FrameActive, "#8C00893D");
            AddLightColor(UiColor.ControlDisabledHi, "#D9D9D9");
            AddLightColor(UiColor.ControlDisabledLo, "#9E9E9E");
            AddLightColor(UiColor.ControlFocus, "#2000893D");
        }
        private static void SetupDarkColors()
        {
            // Same ordering rule as the light setup: inner dictionaries first, then the entries.
            Colors.Add(ColorMode.Dark, new Dictionary<UiColor, SDraw.Color>());
            Pens.Add(ColorMode.Dark, new Dictionary<UiColor, SDraw.Pen>());
            Brushes.Add(ColorMode.Dark, new Dictionary<UiColor, SDraw.SolidBrush>());
            AddDarkColor(UiColor.Background, "#151718");
            AddDarkColor(UiColor.Section, "#414546");
            AddDarkColor(UiColor.SectionAccent, "#55595A");
            AddDarkColor(UiColor.SectionDecent, "#2D3031");
            AddDarkColor(UiColor.Text, "#AAB1B4");
            AddDarkColor(UiColor.TextSection, "#B6BEC1");
            AddDarkColor(UiColor.TextAcccent, "#FFFFFF");
            AddDarkColor(UiColor.TextDecent, "#656A6C");
            AddDarkColor(UiColor.Primary, "#00B6D7");
            AddDarkColor(UiColor.PrimaryHover, "#3EE1FF");
            AddDarkColor(UiColor.PrimaryDown, "#52af7b");
            AddDarkColor(UiColor.Card, "#202426");
            AddDarkColor(UiColor.Success, "#00D65F");
            AddDarkColor(UiColor.Warning, "#FCCF46");
            AddDarkColor(UiColor.Error, "#F93B35");
            AddDarkColor(UiColor.Info, "#00B6D7");
            AddDarkColor(UiColor.Secondary, "#00893D");
            AddDarkColor(UiColor.SecondaryHover, "#f5faf7");
            AddDarkColor(UiColor.SecondaryDown, "#d6ece0");
            AddDarkColor(UiColor.WindowBackground, "#000000");
            AddDarkColor(UiColor.Icon, "#646464");
            AddDarkColor(UiColor.Chart1, "#00B6D7");
            AddDarkColor(UiColor.Chart2, "#BA68C8");
            AddDarkColor(UiColor.Chart3, "#FF9800");
            AddDarkColor(UiColor.Chart4, "#F06292");
            AddDarkColor(UiColor.Chart5, "#56B496");
            AddDarkColor(UiColor.Chart6, "#8D6E63");
            AddDarkColor(UiColor.Chart7, "#2196F3");
            AddDarkColor(UiColor.Chart8, "#7E57C2");
            AddDarkColor(UiColor.Chart9, "#9AA7A9");
            AddDarkColor(UiColor.Chart10, "#A95855");
            AddDarkColor(UiColor.Chart11, "#FF5722");
            AddDarkColor(UiColor.Chart12, "#A6978B");
            AddDarkColor(UiColor.SysIcon, "#FFFFFF");
            AddDarkColor(UiColor.White, "#FFFFFF");
            AddDarkColor(UiColor.FrameInactive, "#646464");
            AddDarkColor(UiColor.FrameActive, "#8C00893D");
            AddDarkColor(UiColor.ControlDisabledHi, "#D9D9D9");
            AddDarkColor(UiColor.ControlDisabledLo, "#9E9E9E");
            AddDarkColor(UiColor.ControlFocus, "#8C00B6D7");
        }

        /// <summary>
        /// Disposes every pen and brush of both modes and empties their tables. Colors is left
        /// intact, so GetColor keeps working afterwards while GetBrush and GetPen throw
        /// KeyNotFoundException.
        /// </summary>
        private static void OnShutdown(object sender, EventArgs e)
        {
            foreach (var keypair in Brushes)
            {
                foreach (var brush in keypair.Value)
                {
                    brush.Value.Dispose();
                }
                // Clearing after disposal leaves no disposed object reachable through the getters.
                keypair.Value.Clear();
            }
            foreach (var keypair in Pens)
            {
                foreach (var pen in keypair.Value)
                {
                    pen.Value.Dispose();
                }
                keypair.Value.Clear();
            }
        }

        #endregion
    }
}
