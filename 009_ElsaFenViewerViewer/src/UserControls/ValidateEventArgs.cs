using System;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Asks the handlers whether an input is valid; they set IsValid, which starts true.
    /// </summary>
    public class ValidateEventArgs : EventArgs
    {
        public bool IsValid { get; set; } = true;
    }

    /// <summary>
    /// Validates a dialog's input before OK closes it.
    /// </summary>
    public delegate void ValidateBeforeOkDelegate(object sender, ValidateEventArgs e);
}
