/*
 * Shows a Windows Forms message box whose text and caption come from Func<string> delegates; the
 * overloads add caption and button choice.
 */
using System;
using System.Windows.Forms;

namespace ElsaFen.LibInternal.Basics.Interfaces.OSTools
{
    public interface IMessageBox
    {
        DialogResult Show(Func<string> message, Func<string> caption, MessageBoxButtons buttons);
      
        DialogResult Show(Func<string> message);
      
        DialogResult Show(Func<string> message, Func<string> caption);
    }
}
