namespace ElsaFen.LibVisual.Wpf.Behaviours
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.MVVM.Behaviors;

    /// <summary>
    /// This class allows a TextBox.TextChanged event to be associated to a ICommand implementation for executing it.
    /// </summary>
    /// <seealso cref="DependencyObject" />
    public class TextBoxBehaviour
    {
        /// <summary>
        /// Registers the TextChancedCommand property.
        /// </summary>
        public static readonly DependencyProperty TextChangedCommand = EventBehaviourFactory
            .CreateCommandExecutionEventBehaviour(TextBoxBase.TextChangedEvent,
                "TextChangedCommand", typeof(TextBoxBehaviour));

        /// <summary>
        /// Sets a <see cref="ICommand"/> into this attached property value to be executed
        /// every time a "TextChanged" event is triggered on the <see cref="TextBox"/>
        /// this is being applied to.
        /// </summary>
        /// <param name="o">The <see cref="DependencyObject"/> containing the attached property.</param>
        /// <param name="value">The <see cref="ICommand"/> to set.</param>
        public static void SetTextChangedCommand(DependencyObject o, ICommand value)
        {
            o.SetValue(TextChangedCommand, value);
        }

        /// <summary>
        /// The GetCommand method.
        /// </summary>
        /// <param name="o">The <see cref="DependencyObject" />
        /// containing the attached property.</param>
        /// <returns>Returns the <see cref="ICommand"/> stored in the <see cref="DependencyObject" />.</returns>
        public static ICommand GetTextChangedCommand(DependencyObject o)
        {
            return o.GetValue(TextChangedCommand) as ICommand;
        }
    }
}
