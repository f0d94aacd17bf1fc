namespace ElsaFen.Viewer.Viewer.Interfaces
{
    using System.Windows.Forms;

    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.Viewer.Viewer.Forms;
    using ElsaFen.Viewer.Viewer.Options;
    using ElsaFen.Viewer.Viewer.UserControls;

    /// <summary>
    /// Represents a transformer which converts some data in other forms of presentation (e. g., spectrogram, octave).
    /// </summary>
    public interface ITransFormer
    {
        /// <summary>
        /// Options wrapper the dialogs and tool windows read their settings from.
        /// </summary>
        OptionsWrapper Wrapper { get; set; }

        /// <summary>
        /// Shows a dialog
        /// </summary>
        /// <param name="title"></param>
        /// <param name="control"></param>
        /// <returns></returns>
        DialogResult ShowDialog(string title, ViewerUserControlBase control);

        /// <summary>
        /// Displays a tool window
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="description"></param>
        /// <returns></returns>
        T ShowToolWindow<T>(SignalDescription description) where T : ToolWindowForm, new();

        /// <summary>
        /// Displays the options dialog
        /// </summary>
        void ShowOptionsDialog();
    }
}
