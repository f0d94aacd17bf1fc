// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : MultipleProgressWindow.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Windows
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using ElsaFen.LibVisual.Wpf.Controls;

    /// <summary>
    /// The progress dialog of MultipleProgressService: one bar per running job under an optional
    /// overall bar, and a Cancel button. It closes itself when its last bar is removed; a closed
    /// window is disposed and the service makes a new one.
    /// </summary>
    public class MultipleProgressWindow : Window, IDisposable
    {
        private const double BarHeight = 45;

        private readonly Dictionary<Guid, SingleProgress> progresses = new Dictionary<Guid, SingleProgress>();
        private readonly SingleProgress overallProgress = new SingleProgress(string.Empty, 0, false, null, Guid.Empty, null);
        private readonly StackPanel bars = new StackPanel();
        private readonly ScrollViewer barsViewer;
        private readonly Button cancelButton = new Button { Content = "Cancel", MinWidth = 75, Margin = new Thickness(5), HorizontalAlignment = HorizontalAlignment.Right };
        private int numOfShownProgressBars;

        /// <summary>
        /// Initializes a new instance of the <see cref="MultipleProgressWindow" /> class.
        /// </summary>
        public MultipleProgressWindow()
        {
            this.Width = 450;
            this.SizeToContent = SizeToContent.Height;
            this.ResizeMode = ResizeMode.NoResize;
            this.barsViewer = new ScrollViewer { Content = this.bars, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };
            var panel = new StackPanel();
            panel.Children.Add(this.overallProgress);
            panel.Children.Add(this.barsViewer);
            panel.Children.Add(this.cancelButton);
            this.Content = panel;
            this.ShowOverAll = false;
            this.NumOfShownProgressBars = 2;
            this.cancelButton.Click += (sender, e) => this.ProgressCanceled?.Invoke(this, e);
            this.Closed += (sender, e) =>
            {
                this.IsDisposed = true;
                this.ProgressFormClosed?.Invoke(this, new RoutedEventArgs());
            };
        }

        /// <summary>
        /// Raised when the user presses Cancel.
        /// </summary>
        public event RoutedEventHandler ProgressCanceled;

        /// <summary>
        /// Raised when the window has closed.
        /// </summary>
        public event RoutedEventHandler ProgressFormClosed;

        /// <summary>
        /// Gets a value indicating whether the window is closed and cannot be shown again.
        /// </summary>
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Gets or sets how many bars are shown without scrolling.
        /// </summary>
        public int NumOfShownProgressBars
        {
            get => this.numOfShownProgressBars;
            set
            {
                this.numOfShownProgressBars = value;
                this.barsViewer.MaxHeight = Math.Max(1, value) * BarHeight;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the overall bar is shown.
        /// </summary>
        public bool ShowOverAll
        {
            get => this.overallProgress.Visibility == Visibility.Visible;
            set => this.overallProgress.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Gets or sets the title of the overall bar.
        /// </summary>
        public string OverAllTitle
        {
            get => this.overallProgress.Title;
            set => this.overallProgress.Title = value;
        }

        /// <summary>
        /// Gets or sets the number of steps of the overall bar.
        /// </summary>
        public int OverAllStepsCount
        {
            get => this.overallProgress.Maximum;
            set => this.overallProgress.Maximum = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the overall bar shows activity only.
        /// </summary>
        public bool OverAllMarquee
        {
            get => this.overallProgress.ProgressStyle;
            set => this.overallProgress.ProgressStyle = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Cancel can be pressed.
        /// </summary>
        public bool CancelEnabled
        {
            get => this.cancelButton.IsEnabled;
            set => this.cancelButton.IsEnabled = value;
        }

        /// <summary>
        /// Gets a value indicating whether every job allows cancelling.
        /// </summary>
        public bool CancelAllAllowed => this.progresses.Values.All(p => p.CancelAllowed);

        /// <summary>
        /// Adds the bar of a job.
        /// </summary>
        /// <param name="identifier">The identifier of the job.</param>
        /// <param name="progress">The bar.</param>
        /// <returns>The overall bar.</returns>
        public SingleProgress AddProgress(Guid identifier, SingleProgress progress)
        {
            this.progresses[identifier] = progress;
            this.bars.Children.Add(progress);
            return this.overallProgress;
        }

        /// <summary>
        /// Starts the job of a bar.
        /// </summary>
        /// <param name="identifier">The identifier of the job.</param>
        public void StartProgress(Guid identifier)
        {
            this.Get(identifier)?.Start();
        }

        /// <summary>
        /// Sets whether a bar shows activity only.
        /// </summary>
        /// <param name="identifier">The identifier of the job; Guid.Empty for the overall bar.</param>
        /// <param name="marquee">true for activity only.</param>
        public void SetProgressStyle(Guid identifier, bool marquee)
        {
            var progress = this.Get(identifier);
            if (progress != null)
            {
                progress.ProgressStyle = marquee;
            }
        }

        /// <summary>
        /// Goes one step on a bar.
        /// </summary>
        /// <param name="identifier">The identifier of the job; Guid.Empty for the overall bar.</param>
        /// <param name="title">The new title, or null.</param>
        public void StepProgress(Guid identifier, string title)
        {
            this.Get(identifier)?.Step(title);
        }

        /// <summary>
        /// Sets the title of a bar.
        /// </summary>
        /// <param name="identifier">The identifier of the job; Guid.Empty for the overall bar.</param>
        /// <param name="title">The title.</param>
        public void SetProgressTitle(Guid identifier, string title)
        {
            var progress = this.Get(identifier);
            if (progress != null)
            {
                progress.Title = title;
            }
        }

        /// <summary>
        /// Sets the number of steps and the current step of a bar.
        /// </summary>
        /// <param name="identifier">The identifier of the job; Guid.Empty for the overall bar.</param>
        /// <param name="steps">The number of steps.</param>
        /// <param name="position">The current step.</param>
        public void ResetStepsCount(Guid identifier, int steps, int position)
        {
            this.Get(identifier)?.ResetStepsCount(steps, position);
        }

        /// <summary>
        /// Starts a bar again with another number of steps.
        /// </summary>
        /// <param name="identifier">The identifier of the job; Guid.Empty for the overall bar.</param>
        /// <param name="totalSteps">The number of steps.</param>
        public void ResetProgressBar(Guid identifier, int totalSteps)
        {
            this.Get(identifier)?.ResetStepsCount(totalSteps, 0);
        }

        /// <summary>
        /// Marks the job of a bar as one that may be cancelled.
        /// </summary>
        /// <param name="identifier">The identifier of the job.</param>
        public void CancelProgressAllowed(Guid identifier)
        {
            var progress = this.Get(identifier);
            if (progress != null)
            {
                progress.CancelAllowed = true;
            }
        }

        /// <summary>
        /// Gets the current step of a bar.
        /// </summary>
        /// <param name="identifier">The identifier of the job; Guid.Empty for the overall bar.</param>
        /// <returns>The current step, 0 for an unknown job.</returns>
        public int CurrentPosition(Guid identifier)
        {
            return this.Get(identifier)?.CurrentPosition ?? 0;
        }

        /// <summary>
        /// Gets the number of steps of a bar.
        /// </summary>
        /// <param name="identifier">The identifier of the job; Guid.Empty for the overall bar.</param>
        /// <returns>The number of steps, 0 for an unknown job.</returns>
        public int MaxSteps(Guid identifier)
        {
            return this.Get(identifier)?.Maximum ?? 0;
        }

        /// <summary>
        /// Removes the bar of a finished job; the window closes with its last bar.
        /// </summary>
        /// <param name="identifier">The identifier of the job.</param>
        public void RemoveProgress(Guid identifier)
        {
            if (this.progresses.TryGetValue(identifier, out var progress))
            {
                this.progresses.Remove(identifier);
                this.bars.Children.Remove(progress);
            }

            if (this.progresses.Count == 0)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Removes every bar and closes the window.
        /// </summary>
        public void RemoveProgresses()
        {
            this.progresses.Clear();
            this.bars.Children.Clear();
            this.Dispose();
        }

        /// <summary>
        /// Closes the window if it is shown.
        /// </summary>
        public void Dispose()
        {
            if (this.IsVisible)
            {
                this.Close();
            }
        }

        private SingleProgress Get(Guid identifier)
        {
            if (identifier == Guid.Empty)
            {
                return this.overallProgress;
            }

            return this.progresses.TryGetValue(identifier, out var progress) ? progress : null;
        }
    }
}
