/*
 * Shows a WPF window's system menu at a given point in screen coordinates.
 */
using System.Windows;

namespace ElsaFen.LibInternal.Basics.Interfaces.OSTools
{
    public interface ISystemCommands
    {
        void ShowSystemMenu(Window window, Point screenLocation);
    }
}
