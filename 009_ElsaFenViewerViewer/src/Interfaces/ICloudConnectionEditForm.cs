/*
 * Defines a modal dialog that edits one connection. The edited values are read back from the
 * read-only Connection after ShowDialog returns.
 */
using ElsaFen.LibInternal.Basics.Helpers;
using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface ICloudConnectionEditForm : IDisposable
    {
        string TitleResourceName { get; set; }
        ConnectionSettings Connection { get; }
        DialogResult ShowDialog();
    }
}
