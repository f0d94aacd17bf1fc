namespace ElsaFen.LibVisual.Wpf.Behaviours
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Navigation;
    using ElsaFen.LibInternal.Basics.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.Process;
    using Hyperlink = System.Windows.Documents.Hyperlink;

    /// <summary>
    /// Provides a "Hyperlink" basic behaviour that allows it to open in any place without
    /// passing through a RequestNavigate event.
    /// </summary>
    public static class HyperlinkBehaviour
    {
        /// <summary>
        /// The process helper.
        /// </summary>
        private static IProcess processHelper;

        /// <summary>
        /// ExecuteAutomaticlyProperty is a DependencyProperty that allows a general hyperlink behaviour
        /// to be applied to any hyperlink without the need to subscribe to this events.
        /// </summary>
        public static readonly DependencyProperty ExecuteAutomaticlyProperty =
            DependencyProperty.RegisterAttached(
                "ExecuteAutomaticly",
                typeof(bool),
                typeof(HyperlinkBehaviour),
                new UIPropertyMetadata(false, OnExecuteAutomaticlyChanged));

        /// <summary>
        /// Gets or sets the process helper.
        /// </summary>
        /// <value>
        /// The process helper.
        /// </value>
        public static IProcess ProcessHelper
        {
            // Created lazily on first use so a substitute can be assigned beforehand, for example
            // in tests.
            get { return processHelper ?? (processHelper = new ProcessHelper()); }
            set { processHelper = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the behaviour is to be executed automatically.
        /// </summary>
        /// <param name="obj">The target object.</param>
        /// <returns>
        /// A bool that indicates whether "ExecuteAutomaticly" behaviour is to be executed.
        /// </returns>
        public static bool GetExecuteAutomaticly(DependencyObject obj)
        {
            return (bool)obj.GetValue(ExecuteAutomaticlyProperty);
        }

        /// <summary>
        /// Sets the target value to execute "ExecuteAutomaticly" behaviour.
        /// </summary>
        /// <param name="obj">The target object.</param>
        /// <param name="value">The value to use on the attached property.</param>
        public static void SetExecuteAutomaticly(DependencyObject obj, bool value)
        {
            obj.SetValue(ExecuteAutomaticlyProperty, value);
        }

        /// <summary>
        /// Handles the RequestNavigate event of the Hyperlink control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RequestNavigateEventArgs" /> instance containing the event data.</param>
        private static void HyperlinkRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // AbsoluteUri throws for a relative Uri, so the link must carry an absolute address to
            // be opened here.
            if (e.Uri.IsAbsoluteUri && !string.IsNullOrWhiteSpace(e.Uri.AbsoluteUri))
            {
                try
                {
                    // The returned process handle is disposed at once; the launched browser keeps
                    // running on its own.
                    using (ProcessHelper.Start(e.Uri.AbsoluteUri))
                    {
                        // empty
                    }
                }
                catch (Exception)
                {
                }
            }

            // Marked handled even when nothing was opened, so no navigation host also acts on the
            // request.
            e.Handled = true;
        }

        /// <summary>
        /// Handles the Unloaded event of the Hyperlink control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private static void HyperlinkUnloaded(object sender, RoutedEventArgs e)
        {
            Hyperlink hyperlink = sender as Hyperlink;
            if (hyperlink == null)
            {
                return;
            }

            hyperlink.RequestNavigate -= HyperlinkRequestNavigate;
            hyperlink.Unloaded -= HyperlinkUnloaded;
            hyperlink.Loaded -= HyperlinkLoaded;
            hyperlink.Loaded += HyperlinkLoaded;
        }

        /// <summary>
        /// Handles the Loaded event of the Hyperlink control after it was unloaded.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private static void HyperlinkLoaded(object sender, RoutedEventArgs e)
        {
            Hyperlink hyperlink = sender as Hyperlink;
            if (hyperlink == null)
            {
                return;
            }

            hyperlink.Loaded -= HyperlinkLoaded;
            if (GetExecuteAutomaticly(hyperlink))
            {
                hyperlink.RequestNavigate -= HyperlinkRequestNavigate;
                hyperlink.RequestNavigate += HyperlinkRequestNavigate;
                hyperlink.Unloaded -= HyperlinkUnloaded;
                hyperlink.Unloaded += HyperlinkUnloaded;
            }
        }

        /// <summary>
        /// Called when ExecuteAutomaticly property value changed.
        /// </summary>
        /// <param name="sender">The source.</param>
        /// <param name="args">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnExecuteAutomaticlyChanged(object sender, DependencyPropertyChangedEventArgs args)
        {
            Hyperlink hyperlink = sender as Hyperlink;
            if (hyperlink == null)
            {
                return;
            }

            if ((bool)args.NewValue)
            {
                // Unloaded is hooked so the handlers are removed when the hyperlink leaves the
                // tree; they return on reload while the property stays true.
                hyperlink.RequestNavigate += HyperlinkRequestNavigate;
                hyperlink.Unloaded += HyperlinkUnloaded;
            }
            else
            {
                hyperlink.RequestNavigate -= HyperlinkRequestNavigate;
                hyperlink.Unloaded -= HyperlinkUnloaded;
                hyperlink.Loaded -= HyperlinkLoaded;
            }
        }
    }
}
