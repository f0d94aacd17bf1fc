/*
 * Shows string-keyed measurement helpers in a viewer, exposes OnPreShowDialog, and looks a helper
 * up by config file.
 */
using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Interfaces.Vhf
{
    public interface IViewerShowHelper
    {
        event EventHandler OnPreShowDialog;

        void ShowDataInViewer(Dictionary<string, IMeasurementHelperBase> viewerdata);

        IMeasurementHelperBase GetMeasurementHelperByConfigFile(string configfile);
    }
}
