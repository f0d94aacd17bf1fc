// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : WizardPageViewModelBase.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Wizard
{
    using System;
    using System.Collections.ObjectModel;
    using ElsaFen.LibInternal.Basics.MVVM.Notification;
    using ElsaFen.LibVisual.Wpf.Interfaces;

    /// <summary>
    /// Base of every wizard and option page. It is a dependency object, so the pages register
    /// their own dependency properties on it. The wizard calls BeforeShow and AfterShow around
    /// display, CanBeLeft before it moves on, then Save, the page's Action and, on completion,
    /// AfterSave.
    /// </summary>
    public abstract class WizardPageViewModelBase : NotificationBase, IWizardPageViewModelBase
    {
        private string title;
        private string description;
        private bool isCurrentPage;
        private bool isExpanded;
        private bool isSelected;

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardPageViewModelBase" /> class.
        /// </summary>
        /// <param name="wizardViewModel">The wizard that shows this page (may be null).</param>
        /// <param name="parent">The parent page, or null for a top level page.</param>
        /// <param name="title">The title shown for the page.</param>
        /// <param name="description">The description shown above the page.</param>
        /// <param name="automationId">The id used by tests.</param>
        protected WizardPageViewModelBase(IWizardViewModelBase wizardViewModel, IWizardPageViewModelBase parent, string title, string description, string automationId)
        {
            this.WizardViewModel = wizardViewModel;
            this.Parent = parent;
            this.title = title;
            this.description = description;
            this.AutomationId = automationId;
            this.Pages = new ObservableCollection<IWizardPageViewModelBase>();
            parent?.Pages.Add(this);
        }

        /// <summary>
        /// Gets the wizard that shows this page.
        /// </summary>
        public IWizardViewModelBase WizardViewModel { get; }

        /// <inheritdoc />
        public ObservableCollection<IWizardPageViewModelBase> Pages { get; }

        /// <summary>
        /// Gets or sets the title of the page; DisplayName shows it.
        /// </summary>
        public string Title
        {
            get => this.title;
            set
            {
                this.title = value;
                this.RaisePropertyChanged();
                this.RaisePropertyChanged(nameof(this.DisplayName));
                this.RaisePropertyChanged(nameof(this.DisplayNameWithIndex));
            }
        }

        /// <inheritdoc />
        public string DisplayName
        {
            get => this.Title;
            set => this.Title = value;
        }

        /// <inheritdoc />
        public string DisplayNameWithIndex => this.WizardViewModel?.DisplayNameWithIndexOfPage(this) ?? this.Title;

        /// <inheritdoc />
        public string Description
        {
            get => this.description;
            set
            {
                this.description = value;
                this.RaisePropertyChanged();
            }
        }

        /// <inheritdoc />
        public bool IsCurrentPage
        {
            get => this.isCurrentPage;
            set
            {
                this.isCurrentPage = value;
                this.RaisePropertyChanged();
            }
        }

        /// <inheritdoc />
        public bool IsExpanded
        {
            get => this.isExpanded;
            set
            {
                this.isExpanded = value;
                this.RaisePropertyChanged();
            }
        }

        /// <inheritdoc />
        public bool IsSelected
        {
            get => this.isSelected;
            set
            {
                this.isSelected = value;
                this.RaisePropertyChanged();
            }
        }

        /// <inheritdoc />
        public Action Action { get; set; }

        /// <inheritdoc />
        public PageActionResult ActionResult { get; set; }

        /// <inheritdoc />
        public string AutomationId { get; set; }

        /// <inheritdoc />
        public IWizardPageViewModelBase Parent { get; set; }

        /// <inheritdoc />
        public bool DontShowErrorPopUpMessage { get; set; }

        /// <inheritdoc />
        public bool FinishAllFrisrstValidated { get; set; }

        /// <inheritdoc />
        public virtual void SetDataToFinishAll()
        {
        }

        /// <inheritdoc />
        public abstract bool IsValid();

        /// <inheritdoc />
        public virtual bool CanBeLeft()
        {
            return this.IsValid();
        }

        /// <inheritdoc />
        public virtual void BeforeShow()
        {
            this.SetStrings();
        }

        /// <inheritdoc />
        public virtual void AfterShow()
        {
        }

        /// <inheritdoc />
        public virtual void Save()
        {
        }

        /// <inheritdoc />
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <inheritdoc />
        public virtual void AfterSave()
        {
        }

        /// <inheritdoc />
        public virtual void Cancel()
        {
        }

        /// <inheritdoc />
        public virtual void BeforeShowPrevious()
        {
        }

        /// <summary>
        /// Sets the texts of the page again, e.g. after the language changed.
        /// </summary>
        protected virtual void SetStrings()
        {
        }

        /// <summary>
        /// Disposes the sub pages.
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
    }
}
