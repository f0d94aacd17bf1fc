using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Basics.Interfaces.FileTools
{
    /// <summary>
    /// A folder picker behind an interface, so that tests can replace the UI. Read
    /// SelectedDirectory only when ShowDialog returns a confirming ModalResult.
    /// </summary>
    public interface IFolderBrowserDialog
    {
        /// <summary>
        /// Gets or sets the root folder where the browsing starts from.
        /// </summary>
        /// <value>The root folder where the browsing starts from.</value>
        string InitialDirectory { get; set; }

        /// <summary>
        /// Gets or sets the selected directory.
        /// </summary>
        /// <value>The selected directory.</value>
        string SelectedDirectory { get; set; }

        /// <summary>
        /// Gets or sets the window title.
        /// </summary>
        /// <value>The window title.</value>
        string WindowTitle { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the control allows network folder selections.
        /// </summary>
        /// <value><c>true</c> if [allow network folders]; otherwise, <c>false</c>.</value>
        bool AllowNetworkFolders { get; set; }

        /// <summary>
        /// Shows the dialog and returns the selected folder if a folder was selected.
        /// </summary>
        /// <returns>The selected directory.</returns>
        ModalResult ShowDialog();
    }
}
