// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : SiamIntegerUpDownValueObject.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.BusinessEntities
{
    using System.Windows;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Tools.Settings;

    /// <summary>
    /// The whole number a SiamIntegerUpDown edits, with its allowed range and its error. IsValid
    /// refuses an empty value or one out of range and sets the error shown at the control.
    /// </summary>
    public class SiamIntegerUpDownValueObject : DependencyObject
    {
        /// <summary>
        /// The value.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value), typeof(int?), typeof(SiamIntegerUpDownValueObject), new PropertyMetadata(null));

        /// <summary>
        /// The smallest value allowed.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(
            nameof(Minimum), typeof(int), typeof(SiamIntegerUpDownValueObject), new PropertyMetadata(int.MinValue));

        /// <summary>
        /// The largest value allowed.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            nameof(Maximum), typeof(int), typeof(SiamIntegerUpDownValueObject), new PropertyMetadata(int.MaxValue));

        /// <summary>
        /// The error shown at the control, or null.
        /// </summary>
        public static readonly DependencyProperty ErrorObjectProperty = DependencyProperty.Register(
            nameof(ErrorObject), typeof(ErrorObject), typeof(SiamIntegerUpDownValueObject), new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public int? Value
        {
            get => (int?)this.GetValue(ValueProperty);
            set => this.SetValue(ValueProperty, value);
        }

        /// <summary>
        /// Gets or sets the smallest value allowed.
        /// </summary>
        public int Minimum
        {
            get => (int)this.GetValue(MinimumProperty);
            set => this.SetValue(MinimumProperty, value);
        }

        /// <summary>
        /// Gets or sets the largest value allowed.
        /// </summary>
        public int Maximum
        {
            get => (int)this.GetValue(MaximumProperty);
            set => this.SetValue(MaximumProperty, value);
        }

        /// <summary>
        /// Gets or sets the error shown at the control, or null.
        /// </summary>
        public ErrorObject ErrorObject
        {
            get => (ErrorObject)this.GetValue(ErrorObjectProperty);
            set => this.SetValue(ErrorObjectProperty, value);
        }

        /// <summary>
        /// Checks that a value is given and lies in the range; sets or clears ErrorObject.
        /// </summary>
        /// <returns>true if the value is valid.</returns>
        public bool IsValid()
        {
            if (this.Value == null)
            {
                this.ErrorObject = new ErrorObject(string.Format(Strings.ValidateFieldValueMustBeNotEmpty, string.Empty));
            }
            else if (this.Value < this.Minimum || this.Value > this.Maximum)
            {
                this.ErrorObject = new ErrorObject(string.Format(Strings.ValidateFieldValueOutOfRange, this.Value, this.Minimum, this.Maximum));
            }
            else
            {
                this.ErrorObject = null;
            }

            return this.ErrorObject == null;
        }
    }
}
