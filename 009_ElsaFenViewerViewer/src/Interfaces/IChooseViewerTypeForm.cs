/*
 * Defines a modal dialog for choosing a PageType. Callers add options with AddChoice, set the
 * title and default, call ShowModalDialog, and then read PageType.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface IChooseViewerTypeForm : IDisposable
    {
        string PageTitle { get; set; }
        PageType PageType { get; }
        PageType DefaultSelection { get; set; }
        DialogResult ShowModalDialog();
        void AddChoice(PageType pageType);
    }
}
