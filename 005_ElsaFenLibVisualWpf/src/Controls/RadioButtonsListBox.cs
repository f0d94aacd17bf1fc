// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : RadioButtonsListBox.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;

    /// <summary>
    /// A list box whose items are shown as radio buttons: the checked one is the selected item.
    /// </summary>
    public class RadioButtonsListBox : ListBox
    {
        /// <summary>
        /// Initializes static members of the <see cref="RadioButtonsListBox" /> class.
        /// </summary>
        static RadioButtonsListBox()
        {
            var radioButton = new FrameworkElementFactory(typeof(RadioButton));
            radioButton.SetValue(ContentControl.ContentProperty, new TemplateBindingExtension(ContentControl.ContentProperty));
            radioButton.SetBinding(
                ToggleButton.IsCheckedProperty,
                new Binding(nameof(ListBoxItem.IsSelected)) { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay });
            var itemStyle = new Style(typeof(ListBoxItem));
            itemStyle.Setters.Add(new Setter(TemplateProperty, new ControlTemplate(typeof(ListBoxItem)) { VisualTree = radioButton }));
            ItemContainerStyleProperty.OverrideMetadata(typeof(RadioButtonsListBox), new FrameworkPropertyMetadata(itemStyle));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RadioButtonsListBox" /> class.
        /// </summary>
        public RadioButtonsListBox()
        {
            this.BorderThickness = new Thickness(0);
            this.SelectionMode = SelectionMode.Single;
        }
    }
}
