/*
 * Describes a name prompt: callers set title, text and input, handle validation and key-press
 * events, and set the write-only ErrorHint.
 */
using ElsaFen.Viewer.Viewer.UserControls;
using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface INameInputControl
  {
    event EventHandler<ValidateEventArgs> ValidateInput;

    event KeyPressEventHandler ValidateKeyOnPress;

    FormStartPosition StartPosition { get; set; }

    string ErrorHint { set; }

    string Text { get; set; }

    string Title { get; set; }

    string Input { get; set; }
  }
}
