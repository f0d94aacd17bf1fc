/*
 * Abstracts the clipboard for text, optionally in a given Windows Forms TextDataFormat, and for
 * images; each setter returns a bool.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ElsaFen.LibInternal.Basics.Interfaces.OSTools
{
    public interface IClipboard
    {
        bool SetText(string text);
        string GetText();

        bool SetText(string text, TextDataFormat format);
        string GetText(TextDataFormat format);
        
        bool SetImage(Image image);
        Image GetImage();
    }
}
