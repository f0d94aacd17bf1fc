/*
 * Shows a date and time as editable text with up and down arrow buttons drawn inside the text box,
 * and steps the field under the caret by one unit per press. A press steps once and starts a
 * timer. Each tick steps again and shortens the timer interval, so holding a button speeds up
 * until release stops the timer and resets the speed. Each step reads the typed text back into
 * time, changes it, rewrites it in the fixed format and restores the caret so repeats hit the same
 * field. Text changes resize the box to fit and move the buttons to its right edge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Viewer.Viewer.Controls {
    public class WraparoundDatePicker : UserControl {
        /// <summary>
        /// Value being stepped; GetTime overwrites it from the text before each step, and SetTime
        /// writes it back.
        /// </summary>
        private DateTime time;
        /// <summary>
        /// Field under the caret: 0 day, 1 month, 2 year, 3 hour, 4 minute, 5 second, -1 none.
        /// </summary>
        private int selected;
        /// <summary>
        /// Fields sit at fixed offsets: day 0–1, month 3–4, year 6–9, hour 11–12, minute 14–15 and
        /// second 17–18, for a total length of 19. GetSelection relies on these offsets.
        /// </summary>
        private const string TimeFormat = "dd.MM.yyyy HH:mm:ss";
        /// <summary>
        /// Repeat interval in milliseconds, shared by both timers; it drops by 1 per tick down to 1
        /// and returns to 100 on button release.
        /// </summary>
        private int counter = 100;
        private readonly Timer
            timerUp,
            timerDown;

        public WraparoundDatePicker() {
            InitializeComponent();
            timerDown = new() { Interval = 100 };
            timerUp = new() { Interval = 100 };
            timerDown.Tick += CountDownButton;
            timerUp.Tick += CountUpButton;
        }

        protected override void OnLoad(EventArgs e) {
            // Each button is 25 pixels wide and half the box's client height and sits at its right
            // edge, with the down button directly below the up one; TabStop false leaves them out
            // of the tab order.
            Button
                buttonUp = new() {
                    Size = new(25, maskedTextBox.ClientSize.Height / 2),
                    Location = new(maskedTextBox.ClientSize.Width - 25, 0),
                    Cursor = System.Windows.Forms.Cursors.Default,
                    FlatStyle = FlatStyle.Flat,
                    TabStop = false,
                    FlatAppearance = { BorderSize = 0 },
                    Image = ImageResourceHelper.GetResourceImage("ArrowUp")
                },
                buttonDown = new() {
                    Size = buttonUp.Size,
                    Location = new(buttonUp.Location.X, buttonUp.Location.Y + buttonUp.Size.Height),
                    Cursor = System.Windows.Forms.Cursors.Default,
                    FlatStyle = FlatStyle.Flat,
                    TabStop = false,
                    FlatAppearance = { BorderSize = 0 },
                    Image = ImageResourceHelper.GetResourceImage("ArrowDown")
                };

            buttonUp.MouseDown += OnUpButtonDown;
            buttonUp.MouseUp += OnUpButtonUp;
            buttonDown.MouseDown += OnDownButtonDown;
            buttonDown.MouseUp += OnDownButtonUp;

            // Adding the buttons as children of the text box draws them inside it; ResizeTextBox
            // relies on Controls[0] being the up button and Controls[1] the down button, the order
            // they are added here.
            maskedTextBox.Controls.Add(buttonUp);
            maskedTextBox.Controls.Add(buttonDown);

            // Hooked after the buttons exist and before InitTime, so the first SetTime already
            // triggers a resize.
            maskedTextBox.TextChanged += OnTextChanged;
            maskedTextBox.ValidatingType = typeof(DateTime);
            maskedTextBox.RejectInputOnFirstFailure = true;

            base.OnLoad(e);

            InitTime();
        }

        private void OnTextChanged(object o, EventArgs e) {
            ResizeTextBox();
        }

        private void ResizeTextBox() {
            Size
                text = TextRenderer.MeasureText(maskedTextBox.Text, maskedTextBox.Font),
                buffer = new(30, 0);

            // The 30-pixel width allowance leaves room for the 25-pixel buttons; text measuring
            // 120 by 15 gives a box of 150 by 15.
            text += buffer;

            maskedTextBox.Size = text;

            ((Button)maskedTextBox.Controls[0]).Location = new(maskedTextBox.ClientSize.Width - 25, 0);
            ((Button)maskedTextBox.Controls[1]).Location = new(maskedTextBox.ClientSize.Width - 25, ((Button)maskedTextBox.Controls[0]).Size.Height);
        }

        private void CountDownButton(object o, EventArgs e) {
            int
                index = maskedTextBox.SelectionStart;

            // The field is chosen from the caret before SetTime replaces the text.
            GetSelection();

            GetTime();

            switch (selected) {
                case 0:
                    // Date arithmetic carries across fields: stepping the day down from 01.03.2024
                    // gives 29.02.2024, and stepping the month down from 31.03.2024 also gives
                    // 29.02.2024, because AddMonths clamps to the month's last day.
                    time = time.AddDays(-1);
                    break;
                case 1:
                    time = time.AddMonths(-1);
                    break;
                case 2:
                    time = time.AddYears(-1);
                    break;
                case 3:
                    time = time.AddHours(-1);
                    break;
                case 4:
                    time = time.AddMinutes(-1);
                    break;
                case 5:
                    time = time.AddSeconds(-1);
                    break;
                default:
                    // When the caret is outside all fields, nothing changes and a running timer
                    // keeps its interval.
                    return;
            }

            SetTime();

            // Setting Text moves the caret, so restoring it keeps repeated steps on the same
            // field.
            maskedTextBox.SelectionStart = index;

            // Only timer ticks pass a Timer; the direct call from a button press passes null, so
            // the first step does not speed anything up.
            if (o is Timer timer) IncrementTimer(timer);
        }

        private void IncrementTimer(Timer sender) {
            // Starting from 100, the interval becomes 99 on the first tick and reaches 1 ms after
            // 99 ticks, where it stays.
            if (counter > 1)
                counter--;

            sender.Interval = counter;
        }

        private void OnDownButtonDown(object o, EventArgs e) {
            // One immediate step per press, then the timer repeats every 100 ms while the button
            // is held.
            CountDownButton(null, null);

            timerDown.Start();
        }

        private void OnDownButtonUp(object o, EventArgs e) {
            // Stopping on mouse up and resetting the shared counter makes the next hold start slow
            // again.
            timerDown.Stop();

            counter = 100;
        }

        private void OnUpButtonDown(object o, EventArgs e) {
            CountUpButton(null, null);

            timerUp.Start();
        }

        private void OnUpButtonUp(object o, EventArgs e) {
            timerUp.Stop();

            counter = 100;
        }

        /// <summary>
        /// Mirror of CountDownButton with +1 per field; stepping seconds up from 31.12.2024
        /// 23:59:59 gives 01.01.2025 00:00:00.
        /// </summary>
        private void CountUpButton(object o, EventArgs e) {
            int
                index = maskedTextBox.SelectionStart;

            GetSelection();

            GetTime();

            switch (selected) {
                case 0:
                    time = time.AddDays(1);
                    break;
                case 1:
                    time = time.AddMonths(1);
                    break;
                case 2:
                    time = time.AddYears(1);
                    break;
                case 3:
                    time = time.AddHours(1);
                    break;
                case 4:
                    time = time.AddMinutes(1);
                    break;
                case 5:
                    time = time.AddSeconds(1);
                    break;
                default:
                    return;
            }

            SetTime();

            maskedTextBox.SelectionStart = index;

            if (o is Timer timer) IncrementTimer(timer);
        }

        private void InitTime() {
            time = DateTime.Now;

            SetTime();
        }

        private void SetTime() {
            // Invariant culture keeps the separators exactly as in TimeFormat, so GetTime and
            // GetSelection match the text.
            maskedTextBox.Text = time.ToString(TimeFormat, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Takes a date typed into the box as the time to step from; text that does not parse
        /// leaves the time unchanged.
        /// </summary>
        private void GetTime() {
            if (DateTime.TryParseExact(maskedTextBox.Text, TimeFormat, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime typed)) time = typed;
        }

        private void GetSelection() {
            // Each separator, including the space at 10, counts with the field before it, and
            // index 19, just after the last digit, still counts as seconds.
            switch (maskedTextBox.SelectionStart) {
                case 0:
                case 1:
                case 2:
                    selected = 0;
                    break;
                case 3:
                case 4:
                case 5:
                    selected = 1;
                    break;
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                    selected = 2;
                    break;
                case 11:
                case 12:
                case 13:
                    selected = 3;
                    break;
                case 14:
                case 15:
                case 16:
                    selected = 4;
                    break;
                case 17:
                case 18:
                case 19:
                    selected = 5;
                    break;
                default:
                    selected = -1;
                    break;
            }
        }

        protected override void Dispose(bool disposing) {
            // components is disposed only when set; the base call disposes the child controls.
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            maskedTextBox = new MaskedTextBox();
            SuspendLayout();
            // 
            // maskedTextBox
            // 
            maskedTextBox.Location = new Point(0, 0);
            maskedTextBox.Name = "maskedTextBox";
            maskedTextBox.Size = new Size(200, 20);
            maskedTextBox.TabIndex = 0;
            // 
            // WraparoundDatePicker
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            BackColor = SystemColors.Window;
            Controls.Add(maskedTextBox);
            Name = "WraparoundDatePicker";
            Size = new Size(203, 23);
            ResumeLayout(false);
            PerformLayout();
        }

        private IContainer components;
        private MaskedTextBox maskedTextBox;
    }
}
