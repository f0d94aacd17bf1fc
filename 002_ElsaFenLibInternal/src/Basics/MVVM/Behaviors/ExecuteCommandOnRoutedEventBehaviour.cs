/*
 * Ties one routed event to command execution: as the attached command value changes, a handler is
 * added to or removed from the element, and each raised event goes to HandleEvent.
 */
using System.Windows;

namespace ElsaFen.LibInternal.Basics.MVVM.Behaviors
{
    internal class ExecuteCommandOnRoutedEventBehaviour : ExecuteCommandBehaviour
    {
        #region fields

        /// <summary>
        /// Fixed per instance; the factory makes one instance per attached property.
        /// </summary>
        private readonly RoutedEvent routedEvent;

        #endregion fields

        #region Constructor

        public ExecuteCommandOnRoutedEventBehaviour(RoutedEvent routedEvent)
        {
            this.routedEvent = routedEvent;
        }

        #endregion Constructor

        #region Properties

        #endregion Properties

        #region public methods

        #endregion public methods

        #region protected methods

        protected override void AdjustEventHandlers(DependencyObject sender, object oldValue, object newValue)
        {
            // Senders that are not a UIElement cannot host routed handlers and are ignored.
            UIElement element = sender as UIElement;
            if (element == null)
            {
                return;
            }

            if (oldValue != null)
            {
                // A new delegate still removes the earlier one, since delegates to the same method
                // and instance compare equal; swapping commands removes then re-adds, leaving one
                // handler.
                element.RemoveHandler(routedEvent, new RoutedEventHandler(EventHandler));
            }

            if (newValue != null)
            {
                element.AddHandler(routedEvent, new RoutedEventHandler(EventHandler));
            }
        }

        #endregion protected methods

        #region private methods

        private void EventHandler(object sender, RoutedEventArgs e)
        {
            HandleEvent(sender, e);
        }

        #endregion private methods
    }
}
