using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Basics.Interfaces.Process;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Opens the PDF manual that matches the current UI language, with English as the fallback.
    /// </summary>
    public class ViewerHelp
    {
        /// <summary>
        /// Keys are two-letter ISO language codes as returned by
        /// CultureInfo.TwoLetterISOLanguageName; a language that is not listed falls back to "en".
        /// </summary>
        private readonly Dictionary<string, string> helpfiles = new Dictionary<string, string>
        {
            { "de", "OPTIME_ExpertViewer_German.pdf" },
            { "en", "OPTIME_ExpertViewer_English.pdf" },
            { "fr", "OPTIME_ExpertViewer_French.pdf" },
            { "es", "OPTIME_ExpertViewer_Spanish.pdf" },
            { "zh", "OPTIME_ExpertViewer_Chinese.pdf" },
            { "ja", "OPTIME_ExpertViewer_Japanese.pdf" },
        };

        /// <summary>
        /// Gets or sets the object used to start the help. For testing purposes only
        /// When ProcessHelper is null we'll create a classical ProcessHelper
        /// </summary>
        public IProcess ProcessHelper
        {
            get {
                // Created lazily, so a test can assign its own helper before the first ShowHelp
                // call.
                return processHelper ?? (processHelper = new ProcessHelper ());
            }
            set {
                processHelper = value;
            }
        }

        /// <summary>
        /// Gets or sets the object which shows an error message box. For testing purposes only
        /// When MessageBoxContainer is null we'll create a classical MessageBox Helper
        /// </summary>
        public IMessageBox MessageBoxContainer
        {
            get {
                return (messageBoxContainer ?? (messageBoxContainer = new MessageBoxContainer ()));
            }
            set {
                messageBoxContainer = value;
            }
        }

        public void ShowHelp()
        {
            var location = Path.Combine (FilesAndFolders.AssemblyDirectoryS, "Help");
            // Uses CurrentCulture, not CurrentUICulture, so the regional format setting chooses
            // the manual.
            var language = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            location = Path.Combine (location, (helpfiles.ContainsKey (language) ? helpfiles [language] : helpfiles ["en"])); // default = english
            ShowHelpfile (location);
        }

        private void ShowHelpfile (string value)
        {
            // A failure to start, such as a missing file or no PDF viewer, is shown to the user as
            // a message instead of throwing.
            if (!ProcessHelper.TryStart (value, out System.Diagnostics.Process processStarted, out string error)) {                                
                MessageBoxContainer.Show(() => error , () => Strings.Information, MessageBoxButtons.OK);
            }
        }
        IProcess processHelper;
        IMessageBox messageBoxContainer;
    }
}
