/*
 * Mirrors a subset of System.Console behind an interface: cursor position, background color,
 * writing text and reading a line.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Interfaces.OSTools
{
    public interface IConsole
    {
        int CursorLeft { get; set; }
        int CursorTop { get; set; }
        ConsoleColor BackgroundColor { get; set; }
        void Write(string message);
        void WriteLine(string message);
        string ReadLine();
    }
}
