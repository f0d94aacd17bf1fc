/*
 * Creates attached ICommand properties that run their command whenever a chosen routed event
 * reaches the element they are set on.
 */
using System.Windows;
using System.Windows.Input;

namespace ElsaFen.LibInternal.Basics.MVVM.Behaviors
{
    public static class EventBehaviourFactory
    {
        #region fields

        #endregion fields

        #region Constructor

        #endregion Constructor

        #region Properties

        #endregion Properties

        #region public methods

        public static DependencyProperty CreateCommandExecutionEventBehaviour(RoutedEvent routedEvent,
                                                                              string propertyName, System.Type ownerType)
        {
            // Each call builds its own ExecuteCommandOnRoutedEventBehaviour, whose callback hooks
            // the event once a non-null command is set; registering the same name on the same
            // owner type twice throws.
            return DependencyProperty.RegisterAttached(
                propertyName,
                typeof (ICommand),
                ownerType,
                new PropertyMetadata(null,
                                     new ExecuteCommandOnRoutedEventBehaviour(routedEvent).PropertyChangedHandler));
        }

        #endregion public methods

        #region private methods

        #endregion private methods
    }
}
