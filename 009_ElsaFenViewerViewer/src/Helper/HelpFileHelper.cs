using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Basics.Interfaces.Process;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase;

namespace ElsaFen.Viewer.Viewer.Helper
{
    public class HelpFileHelper : IHelpFileHelper
    {
        private readonly Dictionary<string, string> helpfiles;
        private IProcess processHelper;
        private IMessageBox messageBoxContainer;

        public HelpFileHelper()
        {
            // The help file names are built from the entry executable's name, for example
            // Viewer.exe gives Viewer_German.pdf.
            var app = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly()?.Location);
            helpfiles = new Dictionary<string, string>
            {
                { "de", app + "_German.pdf" },
                { "en", app + "_English.pdf" },
                { "es", app + "_Spanish.pdf" },
                { "fi", app + "_Finnish.pdf" },
                { "fr", app + "_French.pdf" },
                { "pl", app + "_Polish.pdf" },
                { "pt", app + "_Portuguese.pdf" },
                { "zh", app + "_Chinese.pdf" }
            };
        }

        /// <summary>
        /// Created lazily so a test can assign a replacement before first use.
        /// </summary>
        internal IProcess ProcessHelper
        {
            get => processHelper ?? (processHelper = new ProcessHelper());
            set => processHelper = value;
        }

        /// <summary>
        /// Same lazy pattern as ProcessHelper, so message boxes can be replaced in tests.
        /// </summary>
        internal IMessageBox MessageBoxContainer
        {
            get => messageBoxContainer ?? (messageBoxContainer = new MessageBoxContainer());
            set => messageBoxContainer = value;
        }

        public void ShowHelp()
        {
            var helpfilespath = Path.Combine(FilesAndFolders.AssemblyDirectoryS, "Help");
            // Only the two-letter language is used, so de-AT and de-CH both select the German
            // manual.
            var language = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            // Languages without their own manual fall back to English.
            helpfilespath = Path.Combine(helpfilespath, helpfiles.ContainsKey(language) ? helpfiles[language] : helpfiles["en"]);

            // The PDF is opened by the shell's default handler; if it cannot start, the returned
            // error text is shown to the user.
            if (!ProcessHelper.TryStart(helpfilespath, out Process _, out string error))
            {
                MessageBoxContainer.Show(() => error, () => Strings.Error, MessageBoxButtons.OK);
            }
        }
    }
}
