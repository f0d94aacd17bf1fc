/*
 * Exposes a Windows Forms open-file dialog through IOpenFileDialog as plain settable properties.
 * OpenDialog builds a fresh OpenFileDialog from them on each call, shows it modally and, on OK,
 * copies the chosen FileName and FileNames back. When no InitialDirectory is set, the start folder
 * is the nearest existing folder above the current FileName, found by GetInitialFolder.
 */
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ElsaFen.LibInternal.Basics.FileTools
{
    public class OpenFileDialogContainer : IOpenFileDialog
    {
        public OpenFileDialogContainer()
        {
            CheckFileExists = true;
            CheckPathExists = true;
            Multiselect = false;
            AddExtension = true;
            FilterIndex = 0;
            FileName = string.Empty;
            FileNames = new List<string>();
            Filter = string.Empty;
            RestoreDirectory = false;
        }

        public bool CheckFileExists { get; set; }

        public bool CheckPathExists { get; set; }

        public bool Multiselect { get; set; }

        public string Filter { get; set; }

        public bool AddExtension { get; set; }

        public bool RestoreDirectory { get; set; }

        public string Title { get; set; }

        public string FileName { get; set; }

        public List<string> FileNames { get; set; }

        public int FilterIndex { get; set; }

        public string InitialDirectory { get; set; }

        public bool OpenDialog()
        {
            // Because the list is cleared first, a cancelled dialog leaves FileNames empty while
            // FileName keeps its earlier value.
            FileNames.Clear();

            using (var openFileDialog = new OpenFileDialog
            {
                CheckFileExists = CheckFileExists,
                CheckPathExists = CheckPathExists,
                Multiselect = Multiselect,
                Filter = Filter,
                AddExtension = AddExtension,
                Title = Title,
                FilterIndex = FilterIndex,
                RestoreDirectory = RestoreDirectory,
                InitialDirectory = string.IsNullOrWhiteSpace(InitialDirectory)
                    ? GetInitialFolder(FileName)
                    : InitialDirectory
            })
            {
                openFileDialog.FileName = FileName;

                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    openFileDialog.FileName = string.Empty;
                    return false;
                }
                FileName = openFileDialog.FileName;

                FileNames = new List<string>();
                if (!(openFileDialog.FileNames is null))
                {
                    FileNames = new List<string>(openFileDialog.FileNames);
                }
            }

            return true;
        }

        /// <summary>
        /// Walks up from the path until a folder exists. For example, C:\Data\Missing\a.txt with
        /// Missing absent recurses on C:\Data\Missing and returns C:\Data. It returns null for an
        /// empty path, a path with no folder part or a drive root such as C:\, which leaves the
        /// choice to the dialog.
        /// </summary>
        private string GetInitialFolder(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return null;
            }

            var info = new FileInfo(path);
            if (string.IsNullOrWhiteSpace(info.DirectoryName))
            {
                return null;
            }

            if (!Directory.Exists(info.DirectoryName))
            {
                return GetInitialFolder(info.DirectoryName);
            }

            // A DirectoryName ending in :\ is a drive root such as C:\, and it yields null instead
            // of a start folder.
            if (info.DirectoryName.EndsWith(@"\\") || info.DirectoryName.EndsWith(@":\"))
            {
                return null;
            }

            return info.DirectoryName;
        }
    }
}
