/*
 * String constants naming two menus and two menu entries.
 */
namespace ElsaFen.LibVisual.Wpf.Constants
{
    public class MenuNames
    {
        public const string ToolsMenu = "ToolsMenu";
        public const string FilesMenu = "FilesMenu";

        /// <summary>
        /// Unlike the menu names, these values drop the Menu suffix.
        /// </summary>
        public const string OpenMenu = "Open";
        public const string SaveMenu = "Save";
    }
}
