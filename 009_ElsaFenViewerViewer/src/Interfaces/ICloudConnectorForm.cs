/*
 * Defines a modal dialog for picking a connection. After ShowModalDialog, callers read the chosen
 * settings, the full list, and the last selected id, which is a separate Guid.
 */
using ElsaFen.LibInternal.Basics.Helpers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface ICloudConnectorForm : IDisposable
    {
        ConnectionSettings SelectedConnection { get; }
        List<ConnectionSettings> Connections { get; }
        /// <summary>
        /// Exposed as a Guid, apart from the SelectedConnection object.
        /// </summary>
        Guid LastSelectedConnectionId { get; }
        DialogResult ShowModalDialog();
    }
}
