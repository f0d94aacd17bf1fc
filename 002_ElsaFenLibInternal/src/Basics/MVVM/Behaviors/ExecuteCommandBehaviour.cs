using System.Windows;
using System.Windows.Input;

namespace ElsaFen.LibInternal.Basics.MVVM.Behaviors
{
    /// <summary>
    /// The base of the behaviours behind an attached ICommand property: when the property changes
    /// on an element, the derived behaviour moves its event handler; when the event fires, the
    /// command the element holds in that property runs with the event args as parameter.
    /// </summary>
    internal abstract class ExecuteCommandBehaviour
    {
        private readonly IExecuteCommandBehaviourHelper helper = new ExecuteCommandBehaviourHelper();

        /// <summary>
        /// The attached property this behaviour serves (known from its first change).
        /// </summary>
        protected DependencyProperty Property { get; private set; }

        /// <summary>
        /// The PropertyChangedCallback of the attached property.
        /// </summary>
        public void PropertyChangedHandler(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            Property = e.Property;
            AdjustEventHandlers(sender, e.OldValue, e.NewValue);
        }

        /// <summary>
        /// Removes the handler for <paramref name="oldValue"/> and adds one for <paramref name="newValue"/>.
        /// </summary>
        protected abstract void AdjustEventHandlers(DependencyObject sender, object oldValue, object newValue);

        /// <summary>
        /// Runs the command <paramref name="sender"/> holds in the property, if it can execute.
        /// </summary>
        protected void HandleEvent(object sender, System.EventArgs e)
        {
            if (sender is DependencyObject element && Property != null)
            {
                helper.ExecuteCommand(element.GetValue(Property) as ICommand, e);
            }
        }
    }
}
