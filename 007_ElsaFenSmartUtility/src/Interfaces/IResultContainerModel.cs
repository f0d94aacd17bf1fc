using System;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibVisual.Wpf.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    /// <summary>
    /// Interface for <see cref="IUiResult"/> storage
    /// </summary>
    public interface IResultContainerModel : IWizardModelBase, IDisposable
    {
        /// <summary>
        /// Container that holds multiple <see cref="IUiResult"/>.
        /// </summary>
        IResultContainer ResultContainer { get; set; }

        /// <summary>
        /// Clears the collection of <see cref="IUiResult"/>
        /// </summary>
        void ClearResults();

        /// <summary>
        /// Insert new <see cref="IUiResult"/> into the <see cref="IResultContainer"/>
        /// </summary>
        void AddResult(IUiResult result);
    }
}
