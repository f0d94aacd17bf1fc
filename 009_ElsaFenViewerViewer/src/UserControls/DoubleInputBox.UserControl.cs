/*
 * A numeric input control that shows either a right-aligned text box for doubles or a date-time
 * picker, depending on Mode. It keeps the last accepted value (originalValue) apart from the value
 * being edited (currentValue). An edit is committed on Return, on leaving the text box, or when
 * the picker's value changes. A commit raises ValueEdited, and a handler that clears Accept rolls
 * the control back to the accepted value with a beep. In DateTime mode, values are exchanged as
 * OLE Automation dates through ToOADate and FromOADate. ignoreValueChanged suppresses the picker's
 * ValueChanged after the control itself assigns the picker, so that change is not committed as a
 * user edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class DoubleInputBox : UserControlGlobalization
    {
        #region Private Fields

        /// <summary>
        /// Kept between 0 and 9 by the DecimalPlaces setter.
        /// </summary>
        private int decimalPlaces;
        private string formatString;
        private DoubleInputBoxMode mode;
        /// <summary>
        /// Last accepted value. NaN means no value and is shown as "- / -".
        /// </summary>
        private double originalValue = double.NaN;
        /// <summary>
        /// Set when Return has already committed the input, so the following Leave does not commit
        /// it a second time.
        /// </summary>
        private bool returnPressed;
        private double currentValue = double.NaN;
        /// <summary>
        /// True while the text box has focus; the unit suffix is then left off so the text stays
        /// parseable.
        /// </summary>
        private bool isEditing;
        private bool ignoreValueChanged;

        private DateTimePicker dateTimePicker;
        private ViewerTextBox textBox;
        private ToolTip toolTip;
        private IContainer components;

        #endregion Private Fields

        #region Public Constructors

        public DoubleInputBox()
        {
            InitializeComponent();

            // Mode is set only after InitializeComponent because its setter touches both child
            // controls.
            Mode = DoubleInputBoxMode.Double;
            CreateFormatString();
            AllowNegativeValues = true;
            UnitString = string.Empty;
            // Arms the flag so the next picker ValueChanged is not treated as a user edit.
            ignoreValueChanged = true;
            SetDateTimePickerCustomFormat();

            // Handlers are attached last, so the initial "- / -" text does not raise the control's
            // TextChanged.
            textBox.TextChanged += OnTextChanged;
            dateTimePicker.TextChanged += OnTextChanged;
        }

        #endregion Public Constructors

        #region Public Events

        public event DoubleValueEdited ValueEdited;

        #endregion Public Events

        #region Public Properties

        public bool AllowNegativeValues { get; set; }

        public int DecimalPlaces
        {
            get => decimalPlaces;

            set
            {
                // Clamps the value, e.g. 12 becomes 9 and -3 becomes 0, then redisplays the
                // accepted value with the new format.
                decimalPlaces = Math.Max(Math.Min(value, 9), 0);
                CreateFormatString();
                SetFormattedValue(originalValue);
            }
        }

        public DoubleInputBoxMode Mode
        {
            get => mode;

            set
            {
                mode = value;

                if (mode == DoubleInputBoxMode.Double)
                {
                    CreateFormatString();
                    SetFormattedValue(originalValue);
                    textBox.Visible = true;
                    dateTimePicker.Visible = false;
                }
                else
                {
                    // The picker assignment below can raise ValueChanged; the flag keeps that from
                    // committing. A NaN value is shown as OA date 0.
                    ignoreValueChanged = true;
                    dateTimePicker.Value = DateTime.FromOADate(double.IsNaN(originalValue) ? 0 : originalValue);
                    textBox.Visible = false;
                    dateTimePicker.Visible = true;
                }
            }
        }

        public bool ReadOnly
        {
            get => textBox.ReadOnly;
            set
            {
                // The text box becomes read-only, while the picker is disabled instead.
                // InitializeComponent starts the text box as read-only.
                textBox.ReadOnly = value;
                dateTimePicker.Enabled = !value;
            }
        }

        public string UnitString { get; set; }
        public DateTime DateTimeValue => dateTimePicker.Value;

        public string TooltipResourceName { get; set; }

        public double Value
        {
            get
            {
                if (Mode == DoubleInputBoxMode.DateTime)
                {
                    // In DateTime mode the value is read live from the picker rather than from
                    // currentValue.
                    return dateTimePicker.Value.ToOADate();
                }
                return currentValue;
            }

            set
            {
                if (Mode == DoubleInputBoxMode.DateTime)
                {
                    // The flag is armed only when the picker will actually change, since an
                    // unchanged assignment raises no ValueChanged to consume it. For NaN, the
                    // picker keeps its old date.
                    ignoreValueChanged = !double.IsNaN(value) && dateTimePicker.Value != DateTime.FromOADate(value);
                    originalValue = value;
                    currentValue = value;

                    if (!double.IsNaN(value))
                    {
                        dateTimePicker.Value = DateTime.FromOADate(value);
                    }
                }
                else
                {
                    originalValue = value;
                    currentValue = value;
                    SetFormattedValue(currentValue);
                }

                // Resizes the control to the height of the visible child.
                SetHeight();
            }
        }

        public string ValueText
        {
            get
            {
                if (Mode == DoubleInputBoxMode.DateTime)
                    return dateTimePicker.Text;

                return textBox.Text;
            }
        }

        #endregion Public Properties

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Runs at creation, since TooltipResourceName is normally assigned after the
            // constructor.
            SetToolTipResource();
        }

        /// <summary>
        /// Reapplies everything that depends on ResourceHelperBase.Culture: the picker pattern, the
        /// tooltip text and the displayed value.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();
            SetDateTimePickerCustomFormat();
            SetToolTipResource();

            if (Mode == DoubleInputBoxMode.DateTime)
            {
                if (!double.IsNaN(currentValue))
                {
                    // Same one-shot suppression as in the Value setter.
                    ignoreValueChanged = dateTimePicker.Value != DateTime.FromOADate(currentValue);
                    dateTimePicker.Value = DateTime.FromOADate(currentValue);
                }
            }
            else
            {
                SetFormattedValue(currentValue);
            }
        }

        #endregion Protected Methods

        #region Private Methods

        private void InitializeComponent()
        {
            components = new Container();
            dateTimePicker = new DateTimePicker();
            textBox = new ViewerTextBox();
            toolTip = new ToolTip(components);
            SuspendLayout();

            dateTimePicker.Dock = DockStyle.Top;
            dateTimePicker.Format = DateTimePickerFormat.Custom;
            dateTimePicker.Location = new Point(0, 0);
            dateTimePicker.Margin = new Padding(0);
            dateTimePicker.MinimumSize = new Size(4, 21);
            dateTimePicker.Name = "dateTimePicker";
            dateTimePicker.ShowUpDown = true;
            dateTimePicker.Size = new Size(173, 21);
            dateTimePicker.TabIndex = 1;
            dateTimePicker.ValueChanged += UltraDateTimeEditorValueChanged;
            dateTimePicker.KeyPress += UltraDateTimeEditorKeyPress;

            textBox.AcceptsReturn = true;
            textBox.BackColor = SystemColors.Window;
            textBox.Dock = DockStyle.Fill;
            textBox.Location = new Point(0, 0);
            textBox.Margin = new Padding(0);
            textBox.MinimumSize = new Size(4, 21);
            textBox.Name = "textBox";
            textBox.ReadOnly = true;
            textBox.SelectionLength = 0;
            textBox.SelectionStart = 0;
            textBox.Size = new Size(173, 26);
            textBox.TabIndex = 2;
            textBox.TextAlign = HorizontalAlignment.Right;
            textBox.Enter += UltraTextEditorEnter;
            textBox.KeyPress += UltraTextEditorKeyPress;
            textBox.Leave += UltraTextEditorLeave;

            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 100;

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.Window;
            Controls.Add(dateTimePicker);
            Controls.Add(textBox);
            Name = "DoubleInputBox";
            Size = new Size(173, 26);
            SizeChanged += DoubleInputBoxSizeChanged;
            ResumeLayout(false);
        }

        /// <summary>
        /// Commits the picker's date as an OA date and offers it to ValueEdited subscribers.
        /// </summary>
        private void ProcessDateTime()
        {
            currentValue = dateTimePicker.Value.ToOADate();

            if (ValueEdited != null)
            {
                var args = new EventArgs<DoubleEdited>(new DoubleEdited { Value = currentValue, DateTimeValue = dateTimePicker.Value });
                ValueEdited(this, args);
                // An accepted edit becomes the new rollback point. A rejected one restores the
                // picker to originalValue.
                if (args.Data.Accept)
                {
                    originalValue = currentValue;
                }
                else
                {
                    ResetValue();
                    System.Media.SystemSounds.Beep.Play();
                }
            }
        }

        private void CreateFormatString()
        {
            formatString = FormatStringCreator.CreateFormatString(decimalPlaces, false);
        }

        private void DoubleInputBoxSizeChanged(object sender, EventArgs e)
        {
            SetHeight();
        }

        private void SetHeight()
        {
            // Height follows the visible child. Because this also runs on SizeChanged, a height
            // set from outside snaps back.
            Height = Mode == DoubleInputBoxMode.Double ? textBox.Height : dateTimePicker.Height;
        }

        private void SetDateTimePickerCustomFormat()
        {
            // Builds the pattern from the resource culture, e.g. "M/d/yyyy h:mm:ss tt" for en-US.
            dateTimePicker.CustomFormat = ResourceHelperBase.Culture.DateTimeFormat.ShortDatePattern + " " +
                                          ResourceHelperBase.Culture.DateTimeFormat.LongTimePattern;
        }

        private void HandleDoubleKeys(KeyPressEventArgs e)
        {
            returnPressed = false;
            // Suppresses every character except digits, backspace (8), '-' and the current
            // culture's decimal separator. Return is suppressed too, but it is still acted on
            // below.
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9') &&
                        e.KeyChar != 8 &&
                        e.KeyChar != '-' &&
                        e.KeyChar.ToString(CultureInfo.CurrentCulture) !=
                        CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            // The separator is refused if one is already present, if the caret is at the start, or
            // after a lone "-". A '-' is refused when negatives are off, or when text exists, is
            // not fully selected, and already holds '-' or has the caret past the start. For
            // example, "5" with the caret at 0 accepts '-' and gives "-5".
            if (e.KeyChar.ToString(CultureInfo.CurrentCulture) ==
                CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled =
                    textBox.Text.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) ||
                    textBox.SelectionStart == 0 ||
                    (textBox.TextLength == 1 && textBox.Text[0] == '-');
            else if (e.KeyChar == '-')
                e.Handled = !AllowNegativeValues ||
                            ((textBox.Text.Contains("-") ||
                               textBox.SelectionStart      > 0) &&
                                textBox.SelectionLength    != textBox.TextLength &&
                                textBox.TextLength          > 0);
            else if (e.KeyChar == '\r')
            {
                ProcessInput();
                returnPressed = true;
            }
        }

        private void OnTextChanged(object sender, EventArgs eventArgs)
        {
            // Re-raises a child's TextChanged as this control's own TextChanged.
            OnTextChanged(EventArgs.Empty);
        }

        private void ProcessDouble()
        {
            double value;
            // Parses with the current culture. A failure beeps and restores the accepted value.
            if (!double.TryParse(textBox.Text, out value))
            {
                System.Media.SystemSounds.Beep.Play();
                ResetValue();
            }
            else
            {
                currentValue = value;
                // Only the display is rounded. For example, "3.14159" with 2 decimals shows as
                // "3.14", while currentValue keeps 3.14159.
                SetFormattedValue(currentValue);

                if (ValueEdited != null)
                {
                    var args = new EventArgs<DoubleEdited>(new DoubleEdited { Value = currentValue });
                    ValueEdited(this, args);

                    if (args.Data.Accept)
                        originalValue = currentValue;
                    else
                    {
                        ResetValue();
                        System.Media.SystemSounds.Beep.Play();
                    }
                }
                else
                    originalValue = currentValue;
            }

            // Selects the whole text so the next typing replaces it.
            textBox.SelectAll();
        }

        private void ProcessInput()
        {
            if (Mode == DoubleInputBoxMode.Double)
                ProcessDouble();
            else
                ProcessDateTime();
        }

        /// <summary>
        /// Drops the pending edit by copying originalValue back into currentValue and redisplaying
        /// it. In DateTime mode, a NaN value leaves the picker unchanged.
        /// </summary>
        private void ResetValue()
        {
            if (Mode == DoubleInputBoxMode.Double)
            {
                currentValue = originalValue;
                SetFormattedValue(originalValue);
            }
            else
            {
                currentValue = originalValue;
                if (!double.IsNaN(currentValue))
                    dateTimePicker.Value = DateTime.FromOADate(currentValue);
            }
        }

        private void SetFormattedValue(double value)
        {
            if (double.IsNaN(value))
            {
                textBox.Text = @"- / -";
                return;
            }

            // Formats with ResourceHelperBase.Culture rather than the current culture used for key
            // filtering and parsing.
            textBox.Text = string.Format(ResourceHelperBase.Culture, formatString, value);

            // The unit appears only outside editing, as the value followed by a space and the
            // unit.
            if (!isEditing && !string.IsNullOrEmpty(UnitString))
                textBox.Text += @" " + UnitString;
        }

        private void UltraTextEditorKeyPress(object sender, KeyPressEventArgs e)
        {
            HandleDoubleKeys(e);
            OnKeyPress(e);
        }

        private void UltraTextEditorLeave(object sender, EventArgs e)
        {
            if (!ReadOnly)
            {
                // Commits on focus loss unless Return already did. returnPressed is cleared again
                // by the next key press.
                if (!returnPressed)
                    ProcessInput();

                isEditing = false;
                SetFormattedValue(currentValue);
            }
        }

        private void UltraTextEditorEnter(object sender, EventArgs e)
        {
            if (!ReadOnly)
            {
                isEditing = true;
                // Shows the accepted value without its unit, so the user edits a plain number.
                SetFormattedValue(originalValue);
            }
        }

        private void UltraDateTimeEditorKeyPress(object sender, KeyPressEventArgs e)
        {
            HandleDateTimeKeys(e);
        }

        private void HandleDateTimeKeys(KeyPressEventArgs e)
        {
            // Return in the picker commits immediately.
            returnPressed = e.KeyChar == '\r';
            if (returnPressed) ProcessInput();
        }

        private void UltraDateTimeEditorValueChanged(object sender, EventArgs e)
        {
            // Any unsuppressed change commits immediately. The flag is always cleared afterwards,
            // so it swallows at most one event.
            if (!ignoreValueChanged)
            {
                returnPressed = true;
                ProcessInput();
            }
            ignoreValueChanged = false;
        }

        private void SetToolTipResource()
        {
            // The same resource text is used for both children, so it shows whichever child is
            // visible.
            if (TooltipResourceName != null)
            {
                toolTip.SetToolTip(textBox, StringResourceHelper.GetResourceString(TooltipResourceName));
                toolTip.SetToolTip(dateTimePicker, StringResourceHelper.GetResourceString(TooltipResourceName));
            }
        }

        #endregion Private Methods
    }
}
