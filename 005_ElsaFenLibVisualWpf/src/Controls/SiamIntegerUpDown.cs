// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : SiamIntegerUpDown.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.Controls
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// A text box for a whole number: it takes digits only, the arrow keys step the value by one
    /// within Minimum and Maximum, and an empty text is a null Value. Range errors are left to the
    /// value object bound to it (SiamIntegerUpDownValueObject.IsValid).
    /// </summary>
    public class SiamIntegerUpDown : TextBox
    {
        /// <summary>
        /// The value.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value),
            typeof(int?),
            typeof(SiamIntegerUpDown),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        /// <summary>
        /// The smallest value the arrow keys step to.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(
            nameof(Minimum), typeof(int), typeof(SiamIntegerUpDown), new PropertyMetadata(int.MinValue));

        /// <summary>
        /// The largest value the arrow keys step to.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            nameof(Maximum), typeof(int), typeof(SiamIntegerUpDown), new PropertyMetadata(int.MaxValue));

        /// <summary>
        /// Initializes a new instance of the <see cref="SiamIntegerUpDown" /> class.
        /// </summary>
        public SiamIntegerUpDown()
        {
            this.MinWidth = 60;
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public int? Value
        {
            get => (int?)this.GetValue(ValueProperty);
            set => this.SetValue(ValueProperty, value);
        }

        /// <summary>
        /// Gets or sets the minimum.
        /// </summary>
        public int Minimum
        {
            get => (int)this.GetValue(MinimumProperty);
            set => this.SetValue(MinimumProperty, value);
        }

        /// <summary>
        /// Gets or sets the maximum.
        /// </summary>
        public int Maximum
        {
            get => (int)this.GetValue(MaximumProperty);
            set => this.SetValue(MaximumProperty, value);
        }

        /// <inheritdoc />
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            e.Handled = !int.TryParse(e.Text, out _);
            base.OnPreviewTextInput(e);
        }

        /// <inheritdoc />
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                var step = e.Key == Key.Up ? 1 : -1;
                this.Value = Math.Max(this.Minimum, Math.Min(this.Maximum, (this.Value ?? this.Minimum) + step));
                e.Handled = true;
            }

            base.OnPreviewKeyDown(e);
        }

        /// <inheritdoc />
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            int? value = int.TryParse(this.Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out var parsed) ? parsed : (int?)null;
            if (value != this.Value)
            {
                this.Value = value;
            }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var upDown = (SiamIntegerUpDown)d;
            var text = ((int?)e.NewValue)?.ToString(CultureInfo.CurrentCulture) ?? string.Empty;
            if (upDown.Text != text)
            {
                upDown.Text = text;
            }
        }
    }
}
