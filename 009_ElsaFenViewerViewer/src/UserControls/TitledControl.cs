/*
 * A captioned container that places a title row above a client area. The client panel can have an
 * optional label on its right, and a narrow strip on the left holds an ErrorProvider icon. Callers
 * flag a child control with SetErrorHintText, which records it, hooks its change events and shows
 * the message with the red icon. When a flagged control later changes, its error is cleared and
 * its handlers are removed. A validation-outstanding hint with the gray icon then replaces the
 * message. Clear and Dispose remove every recorded error along with its handlers.
 */
namespace ElsaFen.Viewer.Viewer.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Globalization.ResourceHelper;
    using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

    public class TitledControl : UserControlGlobalization, ITitledControl
    {
        protected const int MaxLabelWidth = 80;
        /// <summary>
        /// Controls that currently have an error and hooked change handlers. The Contains checks
        /// keep this list free of duplicates.
        /// </summary>
        private readonly List<Control> controlsWithError = new List<Control>();
        private readonly int originalWidth;

        private Icon changedIcon;
        private Icon errorIcon;
        private bool reserveSpaceForErrorIcon;

        private IContainer components;
        private Panel outerPanel;
        private Panel clientArea;
        private Panel innerPanel;
        protected Panel labelPanel;
        protected Panel clientPanel;
        private Panel errorPanel;
        protected Panel titleArea;
        private Panel titlePanel;
        protected Label title;
        private Panel dummyPanel;
        internal ErrorProvider errorProvider;
        protected Label label;

        public TitledControl()
        {
            this.InitializeComponent();

            // Read before ReserveSpaceForErrorIcon runs, because that setter overwrites the panel
            // width with this value or with zero.
            this.originalWidth = this.errorPanel.Width;
            this.ReserveSpaceForErrorIcon = true;
            this.errorProvider.Icon = this.ErrorIcon;
        }

        public bool ReserveSpaceForErrorIcon
        {
            get => this.reserveSpaceForErrorIcon;
            set
            {
                this.reserveSpaceForErrorIcon = value;
                if (value)
                {
                    // dummyPanel in the title row mirrors errorPanel, so the title stays aligned
                    // with the client area whether or not the icon strip is reserved.
                    this.dummyPanel.Width = this.errorPanel.Width = this.originalWidth;
                }
                else
                {
                    this.dummyPanel.Width = this.errorPanel.Width = 0;
                }

                this.Invalidate();
            }
        }

        public string Title
        {
            get => this.title.Text;
            set => this.title.Text = value;
        }

        public string ErrorHintText => this.errorProvider.GetError(this.errorPanel);

        public string Label
        {
            get => this.label.Text;
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    // With no text, the label panel is undocked and shrunk to zero width, so the
                    // client panel fills the whole row.
                    this.labelPanel.Dock = DockStyle.None;
                    this.clientPanel.Dock = DockStyle.Fill;
                    this.labelPanel.Width = 0;

                    this.label.Text = string.Empty;
                    this.label.Visible = false;
                }
                else
                {
                    // With text, the label panel is docked right at MaxLabelWidth (80) and the
                    // client panel is docked left.
                    this.clientPanel.Dock = DockStyle.Left;
                    this.labelPanel.Dock = DockStyle.Right;
                    this.labelPanel.Width = MaxLabelWidth;

                    this.label.Text = value;
                    this.label.Visible = true;
                }

                this.Invalidate();
            }
        }

        internal Icon ErrorIcon
        {
            // The icon is loaded on first use and then cached. ChangedIcon does the same through
            // its own setter.
            get => this.errorIcon ?? (this.errorIcon = ImageResourceHelper.GetRedDotResourceIcon());
            set => this.errorIcon = value;
        }

        internal Icon ChangedIcon
        {
            get => this.changedIcon ?? (this.ChangedIcon = ImageResourceHelper.GetGrayDotResourceIcon());
            set => this.changedIcon = value;
        }

        public void Clear()
        {
            // Walks the list backwards because each clearing call removes its entry from
            // controlsWithError, which would shift the later indices.
            for (int index = this.controlsWithError.Count - 1; index > -1; index--)
            {
                this.SetErrorHintText(this.controlsWithError[index], string.Empty);
            }
        }

        protected internal void SetErrorHintText(Control control, string errorMessage)
        {
            // The panel width may have changed through ReserveSpaceForErrorIcon, so the icon
            // position is recomputed on every call.
            this.SetErrorIconPosition();

            if (string.IsNullOrWhiteSpace(errorMessage))
            {
                // All controls share the single error slot on errorPanel. Clearing here removes
                // whatever message is shown, and setting it below replaces any earlier message.
                this.errorProvider.SetError(this.errorPanel, string.Empty);
                if (this.controlsWithError.Contains(control))
                {
                    this.controlsWithError.Remove(control);

                    if (control != null)
                    {
                        control.TextChanged -= this.ControlOnTextChanged;

                        this.OnRemoveAdditionalOnChangeEvent(control);
                    }
                }
            }
            else
            {
                if (!this.controlsWithError.Contains(control))
                {
                    this.controlsWithError.Add(control);

                    this.OnAssignAdditionalOnChangeEvent(control);
                }

                this.errorProvider.Icon = this.ErrorIcon;
                this.errorProvider.SetError(this.errorPanel, errorMessage);

                if (control != null)
                {
                    // The flagged control receives focus, so the user lands on the input the
                    // message refers to.
                    control.Focus();
                }
            }
        }

        protected internal void SetErrorIconPosition()
        {
            // Negative padding pulls the right-aligned icon back over the panel. A width of 10
            // gives a padding of -9, which puts the icon 1 pixel in from the panel's left edge.
            this.errorProvider.SetIconPadding(this.errorPanel, -this.errorPanel.Width + 1);
            this.errorProvider.SetIconAlignment(this.errorPanel, ErrorIconAlignment.MiddleRight);
        }

        protected virtual void OnAssignAdditionalOnChangeEvent(Control control)
        {
            if (control != null)
            {
                control.TextChanged += this.ControlOnTextChanged;

                if (control is ListControl list)
                {
                    list.SelectedValueChanged += this.ControlOnTextChanged;
                }

                // Subscribers receive the control as sender and this handler as the argument, so
                // they can attach it to further change events.
                this.AssignAdditionalChangeEvent?.Invoke(control, this.ControlOnTextChanged);
            }
        }
        protected void ControlOnTextChanged(object sender, EventArgs eventArgs)
        {
            // Clearing first drops the control from the list and unhooks it, so only the first
            // change after an error reaches this handler. The hint and the gray icon then fill the
            // emptied slot.
            this.SetErrorHintText((Control)sender, string.Empty);
            this.errorProvider.SetError(this.errorPanel, Strings.HintValidationOutstanding);
            this.errorProvider.Icon = this.ChangedIcon;
        }

        private void OnRemoveAdditionalOnChangeEvent(Control control)
        {
            if (control != null)
            {
                control.TextChanged -= this.ControlOnTextChanged;

                if (control is ListControl list)
                {
                    list.SelectedValueChanged -= this.ControlOnTextChanged;
                }

                this.RemoveAdditionalChangeEvent?.Invoke(control, this.ControlOnTextChanged);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Clear runs even when disposing is false, so change handlers are removed from every
            // control still recorded.
            this.Clear();

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.outerPanel = new Panel();
            this.clientArea = new Panel();
            this.innerPanel = new Panel();
            this.clientPanel = new Panel();
            this.labelPanel = new Panel();
            this.label = new Label();
            this.errorPanel = new Panel();
            this.titleArea = new Panel();
            this.titlePanel = new Panel();
            this.title = new Label();
            this.dummyPanel = new Panel();
            this.errorProvider = new ErrorProvider(this.components);
            this.outerPanel.SuspendLayout();
            this.clientArea.SuspendLayout();
            this.innerPanel.SuspendLayout();
            this.labelPanel.SuspendLayout();
            this.titleArea.SuspendLayout();
            this.titlePanel.SuspendLayout();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            this.SuspendLayout();

            // outerPanel
            this.outerPanel.Controls.Add(this.clientArea);
            this.outerPanel.Controls.Add(this.titleArea);
            this.outerPanel.Dock = DockStyle.Fill;
            this.outerPanel.Location = new Point(0, 0);
            this.outerPanel.Name = "outerPanel";
            this.outerPanel.Size = new Size(223, 40);
            this.outerPanel.TabIndex = 0;

            // clientArea
            this.clientArea.Controls.Add(this.innerPanel);
            this.clientArea.Controls.Add(this.errorPanel);
            this.clientArea.Dock = DockStyle.Fill;
            this.clientArea.Location = new Point(0, 20);
            this.clientArea.Name = "clientArea";
            this.clientArea.Size = new Size(223, 20);
            this.clientArea.TabIndex = 7;

            // innerPanel
            this.innerPanel.Controls.Add(this.clientPanel);
            this.innerPanel.Controls.Add(this.labelPanel);
            this.innerPanel.Dock = DockStyle.Fill;
            this.innerPanel.Location = new Point(10, 0);
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.Size = new Size(213, 20);
            this.innerPanel.TabIndex = 1;

            // clientPanel
            this.clientPanel.Dock = DockStyle.Fill;
            this.clientPanel.Location = new Point(0, 0);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new Size(148, 20);
            this.clientPanel.TabIndex = 2;

            // labelPanel
            this.labelPanel.Controls.Add(this.label);
            this.labelPanel.Dock = DockStyle.Right;
            this.labelPanel.Location = new Point(148, 0);
            this.labelPanel.Name = "labelPanel";
            this.labelPanel.Padding = new Padding(0, 3, 0, 0);
            this.labelPanel.Size = new Size(65, 20);
            this.labelPanel.TabIndex = 3;

            // label
            this.label.Dock = DockStyle.Right;
            this.label.Location = new Point(0, 3);
            this.label.Name = "label";
            this.label.Size = new Size(65, 17);
            this.label.TabIndex = 0;
            this.label.Text = "##Label";

            // errorPanel
            this.errorPanel.Dock = DockStyle.Left;
            this.errorPanel.Location = new Point(0, 0);
            this.errorPanel.Margin = new Padding(0);
            this.errorPanel.Name = "errorPanel";
            this.errorPanel.Size = new Size(10, 20);
            this.errorPanel.TabIndex = 0;

            // titleArea
            this.titleArea.Controls.Add(this.titlePanel);
            this.titleArea.Controls.Add(this.dummyPanel);
            this.titleArea.Dock = DockStyle.Top;
            this.titleArea.Location = new Point(0, 0);
            this.titleArea.Name = "titleArea";
            this.titleArea.Size = new Size(223, 20);
            this.titleArea.TabIndex = 6;

            // titlePanel
            this.titlePanel.Controls.Add(this.title);
            this.titlePanel.Dock = DockStyle.Fill;
            this.titlePanel.Location = new Point(10, 0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Padding = new Padding(0, 3, 0, 0);
            this.titlePanel.Size = new Size(213, 20);
            this.titlePanel.TabIndex = 2;

            // title
            this.title.AutoSize = true;
            this.title.Dock = DockStyle.Fill;
            this.title.Location = new Point(0, 3);
            this.title.Name = "title";
            this.title.Size = new Size(132, 13);
            this.title.TabIndex = 1;
            this.title.Text = "Text über \"Title\" zuweisen";

            // dummyPanel
            this.dummyPanel.Dock = DockStyle.Left;
            this.dummyPanel.Location = new Point(0, 0);
            this.dummyPanel.Margin = new Padding(0);
            this.dummyPanel.Name = "dummyPanel";
            this.dummyPanel.Size = new Size(10, 20);
            this.dummyPanel.TabIndex = 1;

            // errorProvider
            this.errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;

            // TitledControl
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.outerPanel);
            this.Name = "TitledControl";
            this.Size = new Size(223, 40);
            this.outerPanel.ResumeLayout(false);
            this.clientArea.ResumeLayout(false);
            this.innerPanel.ResumeLayout(false);
            this.labelPanel.ResumeLayout(false);
            this.titleArea.ResumeLayout(false);
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            ((ISupportInitialize)this.errorProvider).EndInit();
            this.ResumeLayout(false);
        }

        private event EventHandler<EventHandler> AssignAdditionalChangeEvent;

        private event EventHandler<EventHandler> RemoveAdditionalChangeEvent;
    }
}
