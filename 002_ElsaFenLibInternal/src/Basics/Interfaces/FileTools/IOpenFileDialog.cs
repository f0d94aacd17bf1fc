using System.Collections.Generic;
using System.Windows;

namespace ElsaFen.LibInternal.Basics.Interfaces.FileTools
{
    /// <summary>
    /// A file-open dialog behind an interface. FileName holds the single selection. With
    /// Multiselect set, FileNames holds all selected files. OpenDialog returns true only when the
    /// user confirms.
    /// </summary>
    public interface IOpenFileDialog
    {
        /// <summary>
        /// Gets or sets a value indicating whether the dialog box accepts only valid file names.
        /// </summary>
        /// <value><c>true</c> if [check file exists]; otherwise, <c>false</c>.</value>
        bool CheckFileExists { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the dialog box accepts only valid path names.
        /// </summary>
        /// <value><c>true</c> if [check path exists]; otherwise, <c>false</c>.</value>
        bool CheckPathExists { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the dialog box allows multiple files to be selected.
        /// </summary>
        /// <value><c>true</c> if multiselect; otherwise, <c>false</c>.</value>
        bool Multiselect { get; set; }

        /// <summary>
        /// Gets or sets a string containing the file filter options available in the dialog box.
        /// </summary>
        /// <value>The filter.</value>
        string Filter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether .
        /// </summary>
        /// <value>
        ///   <c>true</c> if using the dialog box automatically adds an extension to a file name if the user omits the extension; otherwise, <c>false</c>.
        /// </value>
        bool AddExtension { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the dialog box restores the current directory before closing.
        /// </summary>
        /// <value><c>true</c> if [restore directory]; otherwise, <c>false</c>.</value>
        bool RestoreDirectory { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        string Title { get; set; }

        /// <summary>
        /// Gets or sets the name of the selected file.
        /// </summary>
        /// <value>The name of the selected file.</value>
        string FileName { get; set; }

        /// <summary>
        /// Gets or sets the file names.
        /// </summary>
        /// <value>The file names.</value>
        List<string> FileNames { get; set; }

        /// <summary>
        /// Gets or sets the index of the filter.
        /// </summary>
        /// <value>The index of the filter.</value>
        int FilterIndex { get; set; }

        /// <summary>
        /// Gets or sets the initial directory.
        /// </summary>
        /// <value>The initial directory.</value>
        string InitialDirectory { get; set; }

        /// <summary>
        /// Opens the dialog.
        /// </summary>
        /// <returns></returns>
        bool OpenDialog();
    }
}
