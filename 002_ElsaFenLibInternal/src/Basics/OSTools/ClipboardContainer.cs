using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;

namespace ElsaFen.LibInternal.Basics.OSTools
{
    /// <summary>
    /// Reads and writes the clipboard. A write that the clipboard refuses, e.g. because another
    /// program holds it, returns false.
    /// </summary>
    public class ClipboardContainer : IClipboard
    {
        public bool SetText(string text)
        {
            return Try(() => Clipboard.SetText(text));
        }

        public string GetText()
        {
            return Clipboard.GetText();
        }

        public bool SetText(string text, TextDataFormat format)
        {
            return Try(() => Clipboard.SetText(text, format));
        }

        public string GetText(TextDataFormat format)
        {
            return Clipboard.GetText(format);
        }

        public bool SetImage(Image image)
        {
            return Try(() => Clipboard.SetImage(image));
        }

        public Image GetImage()
        {
            return Clipboard.GetImage();
        }

        private static bool Try(Action write)
        {
            try
            {
                write();
                return true;
            }
            catch (ExternalException)
            {
                return false;
            }
        }
    }
}
