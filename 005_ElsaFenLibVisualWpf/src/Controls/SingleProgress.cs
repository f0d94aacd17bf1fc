// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : SingleProgress.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Linq;
    using System.Windows.Controls;
    using ElsaFen.LibInternal.Basics.Generic;

    /// <summary>
    /// One progress bar with its title in the progress window. Start runs its job on a background
    /// worker (the job gets the parameters and then the progress's identifier as its argument, so it
    /// can report to its own bar) and SingleProgressFinished tells when
    /// it ended. The window's overall bar is a SingleProgress without a job.
    /// </summary>
    public class SingleProgress : StackPanel
    {
        private readonly TextBlock titleText = new TextBlock { TextTrimming = TextTrimming.CharacterEllipsis };
        private readonly ProgressBar progressBar = new ProgressBar { Height = 18, Minimum = 0 };
        private readonly DoWorkEventHandler workEvent;
        private readonly object[] parameters;

        /// <summary>
        /// Initializes a new instance of the <see cref="SingleProgress" /> class.
        /// </summary>
        /// <param name="title">The title shown above the bar.</param>
        /// <param name="steps">The number of steps of the bar.</param>
        /// <param name="marquee">true for a bar that shows activity only.</param>
        /// <param name="workEvent">The job, or null for a bar without a job.</param>
        /// <param name="id">The identifier of the progress.</param>
        /// <param name="parameters">The arguments handed to the job, before the identifier.</param>
        public SingleProgress(string title, int steps, bool marquee, DoWorkEventHandler workEvent, Guid id, object[] parameters)
        {
            this.Margin = new Thickness(5);
            this.Children.Add(this.titleText);
            this.Children.Add(this.progressBar);
            this.Id = id;
            this.workEvent = workEvent;
            this.parameters = parameters;
            this.Title = title;
            this.Maximum = steps;
            this.ProgressStyle = marquee;
        }

        /// <summary>
        /// Raised on the UI thread when the job has ended.
        /// </summary>
        public event EventHandler<EventArgs<Guid>> SingleProgressFinished;

        /// <summary>
        /// Gets the identifier of the progress.
        /// </summary>
        public Guid Id { get; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title
        {
            get => this.titleText.Text;
            set => this.titleText.Text = value;
        }

        /// <summary>
        /// Gets or sets the number of steps.
        /// </summary>
        public int Maximum
        {
            get => (int)this.progressBar.Maximum;
            set => this.progressBar.Maximum = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the bar shows activity only (marquee).
        /// </summary>
        public bool ProgressStyle
        {
            get => this.progressBar.IsIndeterminate;
            set => this.progressBar.IsIndeterminate = value;
        }

        /// <summary>
        /// Gets the current step.
        /// </summary>
        public int CurrentPosition => (int)this.progressBar.Value;

        /// <summary>
        /// Gets or sets a value indicating whether the job may be cancelled now.
        /// </summary>
        public bool CancelAllowed { get; set; }

        /// <summary>
        /// Starts the job on a background worker.
        /// </summary>
        public void Start()
        {
            var worker = new BackgroundWorker();
            if (this.workEvent != null)
            {
                worker.DoWork += this.workEvent;
            }

            worker.RunWorkerCompleted += (sender, e) => this.SingleProgressFinished?.Invoke(this, new EventArgs<Guid>(this.Id));
            worker.RunWorkerAsync((this.parameters ?? new object[0]).Concat(new object[] { this.Id }).ToArray());
        }

        /// <summary>
        /// Goes one step on and shows the title given, if any.
        /// </summary>
        /// <param name="title">The new title, or null to keep it.</param>
        public void Step(string title)
        {
            if (title != null)
            {
                this.Title = title;
            }

            this.progressBar.Value = Math.Min(this.progressBar.Maximum, this.progressBar.Value + 1);
        }

        /// <summary>
        /// Sets the number of steps and the current step.
        /// </summary>
        /// <param name="steps">The number of steps.</param>
        /// <param name="position">The current step.</param>
        public void ResetStepsCount(int steps, int position)
        {
            this.Maximum = steps;
            this.progressBar.Value = Math.Min(steps, position);
        }
    }
}
