/*
 * Base for wizard page models: it supplies a help file manager that is loaded on first use and
 * offers a help command. Derived classes must implement saving and the disposing step.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.Help;
using ElsaFen.LibInternal.Basics.MVVM.Notification;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.LibVisual.Wpf.Interfaces;

namespace ElsaFen.LibVisual.Wpf.Wizard
{
    public abstract class WizardModelBase : NotificationBase, IWizardModelBase, IDisposable
    {
        #region Fields

        private IHelpFileManager helpFileManager;

        #endregion

        #region Implementation of IWizardModelBase

        public IHelpFileManager HelpFileManagerObject
        {
            // Falls back to the HelpFileManager.Instance singleton when none was injected; setting
            // null makes the next read fetch the singleton again.
            get => helpFileManager ?? (helpFileManager = HelpFileManager.Instance);
            set => helpFileManager = value;
        }

        #endregion

        #region Implementation of IWizardController

        public abstract bool Save();

        #endregion

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called from Dispose with true; derived classes release their resources here.
        /// </summary>
        protected abstract void Dispose(bool disposing);

        #endregion

        #region Public
        public void ExecuteHelp()
        {
            // Passes a new object as the sender, because there is no real event source.
            HelpFileManagerObject.ExecuteHelp(new object(), new EventArgs());
        }
        #endregion

        #region Virtual

        /// <summary>
        /// Does nothing by default; derived models override it to fill their data.
        /// </summary>
        public virtual void LoadData()
        { }
        #endregion
    }
}
