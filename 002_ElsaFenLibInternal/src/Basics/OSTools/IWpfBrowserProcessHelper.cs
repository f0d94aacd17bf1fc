/*
 * Exposes a list of process Uri values and a call that starts WPF browser processes.
 */
using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.OSTools
{
    public interface IWpfBrowserProcessHelper
    {
        List<Uri> ProcessUris { get; }

        void StartWpfBrowserProcesses();
    }
}
