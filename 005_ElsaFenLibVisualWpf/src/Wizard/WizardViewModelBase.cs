// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : WizardViewModelBase.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Wizard
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.Generic;
    using ElsaFen.LibInternal.Basics.MVVM.Commanding;
    using ElsaFen.LibInternal.Basics.MVVM.Notification;
    using ElsaFen.LibVisual.Wpf.Interfaces;

    /// <summary>
    /// Base of the wizards and the options dialog. It is a dependency object, so the wizards
    /// register their own dependency properties on it. It moves through Pages: a page is left
    /// forward only when CanBeLeft is true; it is then saved and its Action runs. Finish on the
    /// last page saves the wizard model and asks the window to close.
    /// </summary>
    public abstract class WizardViewModelBase : NotificationBase, IWizardViewModelBase, IDisposable
    {
        private IWizardPageViewModelBase currentPage;
        private IWizardModelBase wizardModel;
        private RelayCommand moveNextCommand;
        private RelayCommand movePreviousCommand;
        private RelayCommand finishCommand;
        private RelayCommand cancelCommand;
        private RelayCommand helpCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardViewModelBase" /> class.
        /// </summary>
        protected WizardViewModelBase()
        {
            this.Pages = new ObservableCollection<IWizardPageViewModelBase>();
            this.Pages.CollectionChanged += (sender, args) =>
            {
                if (args.NewItems == null)
                {
                    return;
                }

                // A page reports the end of its Action through ActionResult.
                foreach (IWizardPageViewModelBase page in args.NewItems)
                {
                    page.ActionResult = this.ActionResult;
                }
            };
        }

        /// <summary>
        /// Raised when the wizard wants its window closed; the event data is an
        /// <see cref="EventArgs{T}" /> of bool holding the dialog result.
        /// </summary>
        public event EventHandler RequestClose;

        /// <inheritdoc />
        public ObservableCollection<IWizardPageViewModelBase> Pages { get; }

        /// <inheritdoc />
        public IWizardModelBase WizardModel
        {
            get => this.wizardModel;
            set
            {
                this.wizardModel = value;
                this.RaisePropertyChanged();
            }
        }

        /// <inheritdoc />
        public IWizardPageViewModelBase CurrentPage
        {
            get => this.currentPage;
            set
            {
                if (ReferenceEquals(this.currentPage, value))
                {
                    return;
                }

                if (this.currentPage != null)
                {
                    this.currentPage.IsCurrentPage = false;
                }

                this.currentPage = value;
                if (value != null)
                {
                    value.BeforeShow();
                    value.IsCurrentPage = true;
                }

                this.RaisePropertyChanged();
                this.RaisePropertyChanged(nameof(this.IsFirstPage));
                this.RaisePropertyChanged(nameof(this.IsLastPage));
                value?.AfterShow();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the wizard offers to finish all pages at once.
        /// </summary>
        public bool FinishAllImplemented { get; set; }

        /// <summary>
        /// Gets a value indicating whether the current page is the first one.
        /// </summary>
        public bool IsFirstPage => this.Pages.IndexOf(this.CurrentPage) <= 0;

        /// <summary>
        /// Gets a value indicating whether the current page is the last one.
        /// </summary>
        public bool IsLastPage => this.Pages.IndexOf(this.CurrentPage) == this.Pages.Count - 1;

        /// <summary>
        /// Gets the command that moves to the next page.
        /// </summary>
        public ICommand MoveNextCommand => this.moveNextCommand ?? (this.moveNextCommand = new RelayCommand(() => this.MoveNext(), () => !this.IsLastPage));

        /// <summary>
        /// Gets the command that moves to the previous page.
        /// </summary>
        public ICommand MovePreviousCommand => this.movePreviousCommand ?? (this.movePreviousCommand = new RelayCommand(this.MovePrevious, () => !this.IsFirstPage));

        /// <summary>
        /// Gets the command that finishes the wizard on its last page, and before it runs all
        /// remaining pages where the wizard offers that.
        /// </summary>
        public ICommand FinishCommand => this.finishCommand ?? (this.finishCommand = new RelayCommand(
            () =>
            {
                if (this.IsLastPage)
                {
                    this.Finish();
                }
                else
                {
                    this.FinishAll();
                }
            },
            () => this.IsLastPage || this.FinishAllImplemented));

        /// <summary>
        /// Gets the command that cancels the wizard.
        /// </summary>
        public ICommand CancelCommand => this.cancelCommand ?? (this.cancelCommand = new RelayCommand(this.Canceled));

        /// <summary>
        /// Gets the command that shows the help.
        /// </summary>
        public ICommand HelpCommand => this.helpCommand ?? (this.helpCommand = new RelayCommand(() => this.WizardModel?.ExecuteHelp()));

        /// <inheritdoc />
        public string DisplayNameWithIndexOfPage(IWizardPageViewModelBase page)
        {
            var index = this.Pages.IndexOf(page);
            return index < 0 ? page?.DisplayName : $"{index + 1}. {page.DisplayName}";
        }

        /// <summary>
        /// Leaves the current page forward: the page must be leavable; it is saved and its Action
        /// runs, then the next page is shown.
        /// </summary>
        /// <returns>true if the next page is shown.</returns>
        public virtual bool MoveNext()
        {
            var page = this.CurrentPage;
            var index = this.Pages.IndexOf(page);
            if (page == null || index < 0 || index >= this.Pages.Count - 1 || !this.LeavePage(page))
            {
                return false;
            }

            this.CurrentPage = this.Pages[index + 1];
            return true;
        }

        /// <summary>
        /// Shows the previous page.
        /// </summary>
        public virtual void MovePrevious()
        {
            var index = this.Pages.IndexOf(this.CurrentPage);
            if (index <= 0)
            {
                return;
            }

            var previous = this.Pages[index - 1];
            previous.BeforeShowPrevious();
            this.CurrentPage = previous;
        }

        /// <summary>
        /// Runs every page from the current one to the last as MoveNext would, with the data a
        /// finish all needs; stops on the first page that cannot be left.
        /// </summary>
        public virtual void FinishAll()
        {
            while (!this.IsLastPage)
            {
                var page = this.CurrentPage;
                page.SetDataToFinishAll();
                page.FinishAllFrisrstValidated = true;
                if (!this.MoveNext())
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Finishes the wizard on its last page: the page is left as on MoveNext, every page gets
        /// AfterSave, the wizard model is saved and the window is asked to close.
        /// </summary>
        public virtual void Finish()
        {
            var page = this.CurrentPage;
            if (page != null && !this.LeavePage(page))
            {
                return;
            }

            foreach (var wizardPage in this.Pages)
            {
                wizardPage.AfterSave();
            }

            this.WizardModel?.Save();
            this.OnRequestClose(true);
        }

        /// <summary>
        /// Called when the modal window has closed.
        /// </summary>
        /// <param name="sender">The window.</param>
        /// <param name="e">The event data.</param>
        public virtual void OnModalWindowClosed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called when the modal window is closing; set e.Cancel to keep it open.
        /// </summary>
        /// <param name="sender">The window.</param>
        /// <param name="e">The event data.</param>
        public virtual void OnModalWindowClosing(object sender, CancelEventArgs e)
        {
        }

        /// <inheritdoc />
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Cancels every page and asks the window to close.
        /// </summary>
        protected virtual void Canceled()
        {
            foreach (var page in this.Pages)
            {
                page.Cancel();
            }

            this.OnRequestClose(false);
        }

        /// <summary>
        /// Called when a page reports the end of its Action.
        /// </summary>
        /// <param name="sender">The page.</param>
        /// <param name="result">The result the page hands on.</param>
        protected virtual void ActionResult(object sender, object result)
        {
        }

        /// <summary>
        /// Asks the window that shows the wizard to close.
        /// </summary>
        /// <param name="dialogResult">The dialog result.</param>
        protected void OnRequestClose(bool dialogResult)
        {
            this.RequestClose?.Invoke(this, new EventArgs<bool>(dialogResult));
        }

        /// <summary>
        /// Sets the texts of the wizard again, e.g. after the language changed.
        /// </summary>
        protected virtual void SetStrings()
        {
        }

        /// <summary>
        /// Disposes the pages.
        /// </summary>
        /// <param name="disposing">true when called from Dispose.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }

            foreach (var page in this.Pages)
            {
                page?.Dispose();
            }
        }

        private bool LeavePage(IWizardPageViewModelBase page)
        {
            if (!page.CanBeLeft())
            {
                return false;
            }

            page.Save();
            page.Action?.Invoke();
            return true;
        }
    }
}
