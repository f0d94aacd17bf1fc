// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : WpfBrowserProcessHelper.cs
// ***********************************************************************
namespace ElsaFen.LibInternal.Basics.OSTools
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using ElsaFen.LibInternal.Basics.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.Process;

    /// <summary>
    /// Opens web pages (e.g. a sensor's pages) in a browser: Internet Explorer where it is wanted
    /// and installed, else the system's default browser.
    /// </summary>
    public class WpfBrowserProcessHelper : IWpfBrowserProcessHelper
    {
        private IProcess processHelper;

        /// <summary>
        /// Gets the pages the next <see cref="StartWpfBrowserProcesses"/> opens.
        /// </summary>
        public List<Uri> ProcessUris { get; } = new List<Uri>();

        /// <summary>
        /// Gets or sets a value indicating whether the pages open in Internet Explorer when it is
        /// installed.
        /// </summary>
        public bool CheckForInternetExplorer { get; set; }

        /// <summary>
        /// Gets or sets what starts the browser.
        /// </summary>
        public IProcess ProcessHelper
        {
            get => this.processHelper ?? (this.processHelper = new ProcessHelper());
            set => this.processHelper = value;
        }

        /// <summary>
        /// Opens every page of <see cref="ProcessUris"/> and empties the list.
        /// </summary>
        public void StartWpfBrowserProcesses()
        {
            var internetExplorer = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Internet Explorer", "iexplore.exe");
            foreach (var uri in this.ProcessUris)
            {
                var startInfo = this.CheckForInternetExplorer && File.Exists(internetExplorer)
                    ? new ProcessStartInfo(internetExplorer, uri.AbsoluteUri)
                    : new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true };
                this.ProcessHelper.TryStart(startInfo, out _, out _);
            }

            this.ProcessUris.Clear();
        }
    }
}
