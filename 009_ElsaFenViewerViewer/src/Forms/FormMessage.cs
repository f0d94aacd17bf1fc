/*
 * A message dialog whose text, title and button captions come from delegates and resource keys
 * rather than fixed strings. Every ShowDialog overload ends in the three-argument form. That form
 * stores the getters, rebuilds the button row for the requested MessageBoxButtons value and opens
 * the form modally. SetResources later invokes the stored getters and looks up each button caption
 * from the key kept in the button's Tag. The texts are therefore read when SetResources runs, not
 * when ShowDialog is called.
 */
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class FormMessage : NuFormGlobalization
    {
        /// <summary>
        /// Set by ShowDialog and invoked in SetResources; both getters are null until the first
        /// ShowDialog call, which the null-conditional invocations allow for.
        /// </summary>
        private Func<string> titleResourceGetter;
        private Func<string> textResourceGetter;
        private Panel panelButtons;
        private Label label;
        private Panel panelText;

        public FormMessage()
        {
            this.InitializeComponent();
            this.EnableF1Help = false;
            this.MakeBorderless();
        }

        public DialogResult ShowDialog(Func<string> textGetter)
        {
            // The empty title makes SetResources fall back to Strings.Info, and only an OK button
            // is added.
            return this.ShowDialog(textGetter, () => string.Empty, MessageBoxButtons.OK);
        }

        public DialogResult ShowDialog(Func<string> textGetter, Func<string> titleGetter)
        {
            return this.ShowDialog(textGetter, titleGetter, MessageBoxButtons.OK);
        }

        public DialogResult ShowDialog(Func<string> textGetter, Func<string> titleGetter, MessageBoxButtons buttons)
        {
            this.titleResourceGetter = titleGetter;
            this.textResourceGetter = textGetter;
            // Buttons and spacers from an earlier run are removed before the new set is added.
            while (this.panelButtons.Controls.Count > 0)
                this.panelButtons.Controls[0].Dispose();
            this.AddButtons(buttons);
            this.DialogResult = DialogResult.None;
            return this.ShowDialog();
        }

        protected override void SetResources()
        {
            base.SetResources();
            this.label.Text = textResourceGetter?.Invoke();
            var title = this.titleResourceGetter?.Invoke();
            // A null or empty title from the getter gives the Strings.Info caption instead.
            this.Text = string.IsNullOrEmpty(title) ? Strings.Info : title;

            // Only CustomButton children whose Tag holds a string get a caption; the spacer panels
            // that AddButton puts in the same row fail the type check and are skipped.
            foreach (Control button in this.panelButtons.Controls)
                if (button is CustomButton customButton)
                    if (customButton.Tag is string buttonTextQuery)
                        customButton.Text = LibInternal.Globalization.ResourceHelper.StringResourceHelper.GetResourceString(buttonTextQuery);
        }

        /// <summary>
        /// Each case makes the first added button the AcceptButton (Enter) and picks a CancelButton
        /// (Escape). It also gives the inherited buttonClose the result that closing the dialog
        /// should return. In the OK case, buttonClose itself serves as CancelButton. A value with
        /// no case adds no buttons and leaves the row empty.
        /// </summary>
        private void AddButtons(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    this.AcceptButton = this.AddButton(ButtonType.Primary, "Ok", DialogResult.OK);
                    this.buttonClose.DialogResult = DialogResult.Cancel;
                    this.CancelButton = this.buttonClose;
                    break;
                case MessageBoxButtons.OKCancel:
                    this.AcceptButton = this.AddButton(ButtonType.Primary, "Ok", DialogResult.OK);
                    this.CancelButton = this.AddButton(ButtonType.Secondary, "Cancel", DialogResult.Cancel);
                    this.buttonClose.DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    this.AcceptButton = this.AddButton(ButtonType.Primary, "Retry", DialogResult.Retry);
                    this.AddButton(ButtonType.Secondary, "Ignore", DialogResult.Ignore);
                    this.CancelButton = this.AddButton(ButtonType.Secondary, "Abort", DialogResult.Abort);
                    this.buttonClose.DialogResult = DialogResult.Abort;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    this.AcceptButton = this.AddButton(ButtonType.Primary, "MenuYes", DialogResult.Yes);
                    this.AddButton(ButtonType.Secondary, "MenuNo", DialogResult.No);
                    this.CancelButton = this.AddButton(ButtonType.Secondary, "Cancel", DialogResult.Cancel);
                    this.buttonClose.DialogResult = DialogResult.Cancel;
                    break;
                case MessageBoxButtons.YesNo:
                    this.AcceptButton = this.AddButton(ButtonType.Primary, "MenuYes", DialogResult.Yes);
                    this.CancelButton = this.AddButton(ButtonType.Secondary, "MenuNo", DialogResult.No);
                    this.buttonClose.DialogResult = DialogResult.No;
                    break;
                case MessageBoxButtons.RetryCancel:
                    this.AcceptButton = this.AddButton(ButtonType.Primary, "Retry", DialogResult.Retry);
                    this.CancelButton = this.AddButton(ButtonType.Secondary, "Cancel", DialogResult.Cancel);
                    this.buttonClose.DialogResult = DialogResult.Cancel;
                    break;
            }
        }

        /// <summary>
        /// Each call adds a spacer ScaleX(10) wide and then a button ScaleX(100) wide, both docked
        /// right, so three buttons take 3 × (10 + 100) scaled pixels. The caption is not set here:
        /// Tag carries the resource key that SetResources turns into text.
        /// </summary>
        private CustomButton AddButton(ButtonType buttonType, string textResource, DialogResult dialogResult)
        {
            this.panelButtons.Controls.Add(new Panel { Width = ScaleX(10), Dock = DockStyle.Right });
            var button = new CustomButton
            {
                ButtonType = buttonType,
                Tag = textResource,
                DialogResult = dialogResult,
                Dock = DockStyle.Right,
                Width = ScaleX(100)
            };
            this.panelButtons.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Only forwards to the base implementation; the button row's children are disposed with
        /// the form's control tree or when ShowDialog clears them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelButtons = new System.Windows.Forms.Panel();
            this.label = new System.Windows.Forms.Label();
            this.panelText = new System.Windows.Forms.Panel();
            this.panelText.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(10, 165);
            this.panelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(380, 25);
            this.panelButtons.TabIndex = 11;
            // 
            // label
            // 
            this.label.AutoEllipsis = true;
            this.label.BackColor = System.Drawing.Color.Transparent;
            this.label.CausesValidation = false;
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.Location = new System.Drawing.Point(20, 0);
            this.label.Margin = new System.Windows.Forms.Padding(0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(340, 105);
            this.label.TabIndex = 12;
            this.label.Text = "##Messagetext goes here";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label.UseMnemonic = false;
            // 
            // panelText
            // 
            this.panelText.Controls.Add(this.label);
            this.panelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelText.Location = new System.Drawing.Point(10, 40);
            this.panelText.Name = "panelText";
            this.panelText.Padding = new System.Windows.Forms.Padding(20, 0, 20, 20);
            this.panelText.Size = new System.Drawing.Size(380, 125);
            this.panelText.TabIndex = 13;
            // 
            // FormMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.panelText);
            this.Controls.Add(this.panelButtons);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.KeyPreview = true;
            this.Name = "FormMessage";
            this.Text = "FormMessage";
            this.TopMost = true;
            this.Controls.SetChildIndex(this.panelButtons, 0);
            this.Controls.SetChildIndex(this.panelText, 0);
            this.panelText.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
