/*
 * A WinForms options page for the spectrum view's startup settings, all stored in
 * Options.Instance.StartupOptions. The constructor builds the child controls, loads the two
 * checkbox values and sets the info text resource. SetResources sets the localized captions and
 * fills the three enum comboboxes, passing each one its stored setting. SaveOptions writes all
 * five settings back, casting each combobox's selected item to its enum type.
 */
namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.Viewer.Viewer.Options;
    using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

    public class SpectrumOptionsControl : UserControlGlobalization, ITitledControl, IOptionsSaver {
#region Private Fields

        private IContainer         components;
        private ControlContainer   controlContainer;
        private ControlContainer   controlContainerStartup;
        private CheckBox           CheckEditorShowIntegrationForm;
        private InfoControl        infoControl;
        private ControlContainer   controlContainer1;
        private CheckBox           checkBoxShowOrderForm;
        private ControlContainer   controlContainerDisplayTypes;
        private EnumCombobox       enumComboboxDisplayTypes;
        private ControlContainer   controlContainerCursors;
        private EnumCombobox       enumComboboxCursorPlacement;
        private Label              labelDragMode;
        private Label              labelCursorType;
        private EnumCombobox       enumComboboxCursorType;
#endregion

#region Constructor

        public SpectrumOptionsControl() {
            this.InitializeComponent();

            // Must follow InitializeComponent, because it writes to checkboxes that are only
            // created there.
            this.SetOptionsToControl();
            this.infoControl.TextResource = "ViewerOptionsIntegrationDescription";
        }

#endregion

#region Properties

        public String Title => Strings.SpectrumOptions;

#endregion

#region Methods

        /// <summary>
        /// Each cast expects the combobox to hold items of the enum type it was filled with in
        /// SetResources. The display-type and cursor casts spell out the full namespace for those
        /// enum types.
        /// </summary>
        public void SaveOptions() {
            Options.Instance.StartupOptions.UseIntegrationDialog = this.CheckEditorShowIntegrationForm.Checked;
            Options.Instance.StartupOptions.UseOrderDialog       = this.checkBoxShowOrderForm.Checked;
            Options.Instance.StartupOptions.SpectrumDisplayType =
                (global::ElsaFen.LibInternal.Basics.Enumerations.Viewer.DisplayTypes) this.enumComboboxDisplayTypes
                    .SelectedValue.Item;
            Options.Instance.StartupOptions.SpectrumDragMode =
                (DragMode) this.enumComboboxCursorPlacement.SelectedValue.Item;
            Options.Instance.StartupOptions.SpectrumDefaultCursor =
                (global::ElsaFen.LibInternal.Basics.Enumerations.Viewer.CursorFunction) this
                    .enumComboboxCursorType.SelectedValue.Item;
        }

        /// <summary>
        /// Only the two checkboxes are loaded here. The comboboxes get the stored display type,
        /// drag mode and cursor when SetResources fills them.
        /// </summary>
        public void SetOptionsToControl() {
            this.CheckEditorShowIntegrationForm.Checked = Options.Instance.StartupOptions.UseIntegrationDialog;
            this.checkBoxShowOrderForm.Checked          = Options.Instance.StartupOptions.UseOrderDialog;
        }

#endregion

#region Other methods

        /// <summary>
        /// The base call runs first, and the captions set after it are taken from the current
        /// Strings values.
        /// </summary>
        protected sealed override void SetResources() {
            base.SetResources();
            this.controlContainer.Text               = Strings.SpectrumOptions;
            this.controlContainerStartup.Text        = Strings.ViewerIntegationsForm;
            this.CheckEditorShowIntegrationForm.Text = Strings.ViewerShowIntegrationForm;
            this.checkBoxShowOrderForm.Text          = Strings.ViewerShowOrderForm;
            this.controlContainer1.Text              = Strings.ViewerOrderOptions;
            this.controlContainerDisplayTypes.Text   = Strings.ViewerOptionsDisplayTypes;
            // FillComboboxSelective gets an explicit list, so this box offers just these eight
            // DisplayTypes values. The stored SpectrumDisplayType is passed along with that list.
            this.enumComboboxDisplayTypes.FillComboboxSelective(
                typeof(DisplayTypes),
                Options.Instance.StartupOptions.SpectrumDisplayType,
                new List<Enum> {
                    DisplayTypes.Overlap,
                    DisplayTypes.Stack,
                    DisplayTypes.Matrix,
                    DisplayTypes.SmartMatrix,
                    DisplayTypes.Wireframe,
                    DisplayTypes.Waterfall,
                    DisplayTypes.Spectrogram2D,
                    DisplayTypes.Spectrogram3D
                });
            this.controlContainerCursors.Text   = Strings.ViewerCursorSettings;
            this.labelCursorType.Text           = $"{Strings.ViewerCursorFunctionToolTip}:";
            this.labelDragMode.Text             = $"{Strings.ViewerCursorDragMode}:";
            // Unlike the other two boxes, the drag-mode box is filled with FillCombobox and no
            // value list. Only the enum type and the stored SpectrumDragMode are passed.
            this.enumComboboxCursorPlacement.FillCombobox(
                typeof(DragMode),
                Options.Instance.StartupOptions.SpectrumDragMode);
            // The cursor box offers just the six CursorFunction values listed here, and the stored
            // SpectrumDefaultCursor is passed with them.
            this.enumComboboxCursorType.FillComboboxSelective(
                typeof(CursorFunction),
                Options.Instance.StartupOptions.SpectrumDefaultCursor,
                new List<Enum> {
                    CursorFunction.Basic,
                    CursorFunction.GearMesh,
                    CursorFunction.Harmonics,
                    CursorFunction.Sidebands,
                    CursorFunction.HarmonicsWithSidebands,
                    CursorFunction.Speed
                });
        }

        /// <summary>
        /// components is disposed only when disposing is true, which is the standard Dispose(bool)
        /// pattern. The base control disposes the child controls.
        /// </summary>
        protected override void Dispose(Boolean disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on every container and its inner panel before their properties are
        /// set, then resumed at the end. The five sections sit at x 30 inside the outer container.
        /// Their y positions are 5 for the info text, then 55, 110, 165 and 220 for startup, order,
        /// display types and cursors.
        /// </summary>
        private void InitializeComponent() {
            this.controlContainer                    = new ControlContainer();
            this.controlContainerCursors             = new ControlContainer();
            this.labelDragMode                       = new Label();
            this.labelCursorType                     = new Label();
            this.enumComboboxCursorType              = new EnumCombobox();
            this.enumComboboxCursorPlacement         = new EnumCombobox();
            this.controlContainerDisplayTypes        = new ControlContainer();
            this.enumComboboxDisplayTypes            = new EnumCombobox();
            this.controlContainer1                   = new ControlContainer();
            this.checkBoxShowOrderForm               = new CheckBox();
            this.controlContainerStartup             = new ControlContainer();
            this.CheckEditorShowIntegrationForm      = new CheckBox();
            this.infoControl                         = new InfoControl();
            this.controlContainer.InnerPanel.SuspendLayout();
            this.controlContainer.SuspendLayout();
            this.controlContainerCursors.InnerPanel.SuspendLayout();
            this.controlContainerCursors.SuspendLayout();
            this.controlContainerDisplayTypes.InnerPanel.SuspendLayout();
            this.controlContainerDisplayTypes.SuspendLayout();
            this.controlContainer1.InnerPanel.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            this.controlContainerStartup.InnerPanel.SuspendLayout();
            this.controlContainerStartup.SuspendLayout();
            this.SuspendLayout();
            //
            // controlContainer
            //
            this.controlContainer.BackColor = Color.Transparent;
            this.controlContainer.DisplayMode =
                global::ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.controlContainer.Dock       = DockStyle.Fill;
            this.controlContainer.HeaderHeight = 20;
            this.controlContainer.HeaderImage  = null;
            this.controlContainer.InnerPanel.BackColor = Color.Transparent;
            this.controlContainer.InnerPanel.Controls.Add(this.controlContainerCursors);
            this.controlContainer.InnerPanel.Controls.Add(this.controlContainerDisplayTypes);
            this.controlContainer.InnerPanel.Controls.Add(this.controlContainer1);
            this.controlContainer.InnerPanel.Controls.Add(this.controlContainerStartup);
            this.controlContainer.InnerPanel.Controls.Add(this.infoControl);
            this.controlContainer.InnerPanel.Location = new Point(1, 20);
            this.controlContainer.InnerPanel.Name     = "Panel";
            this.controlContainer.InnerPanel.Size     = new Size(516, 391);
            this.controlContainer.InnerPanel.TabIndex = 0;
            this.controlContainer.Location = new Point(0, 0);
            this.controlContainer.Margin   = new Padding(0);
            this.controlContainer.Name     = "controlContainer";
            this.controlContainer.PanelPadding = 0;
            this.controlContainer.ParentPadding = 0;
            this.controlContainer.Retract =
                global::ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainer.RetractChange = null;
            this.controlContainer.Retracted     = false;
            this.controlContainer.RetractParent = null;
            this.controlContainer.Size          = new Size(518, 412);
            this.controlContainer.TabIndex      = 2;
            this.controlContainer.Text          = "controlContainer1";
            //
            // controlContainerCursors
            //
            this.controlContainerCursors.DisplayMode =
                global::ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.controlContainerCursors.HeaderHeight                 = 15;
            this.controlContainerCursors.HeaderImage                  = null;
            this.controlContainerCursors.InnerPanel.BackColor         = Color.Transparent;
            this.controlContainerCursors.InnerPanel.Controls.Add(this.labelDragMode);
            this.controlContainerCursors.InnerPanel.Controls.Add(this.labelCursorType);
            this.controlContainerCursors.InnerPanel.Controls.Add(this.enumComboboxCursorType);
            this.controlContainerCursors.InnerPanel.Controls.Add(this.enumComboboxCursorPlacement);
            this.controlContainerCursors.InnerPanel.Location = new Point(1, 15);
            this.controlContainerCursors.InnerPanel.Name     = "Panel";
            this.controlContainerCursors.InnerPanel.Size     = new Size(448, 54);
            this.controlContainerCursors.InnerPanel.TabIndex = 0;
            this.controlContainerCursors.Location        = new Point(30, 220);
            this.controlContainerCursors.Margin          = new Padding(0);
            this.controlContainerCursors.Name            = "controlContainerCursors";
            this.controlContainerCursors.PanelPadding    = 0;
            this.controlContainerCursors.ParentPadding   = 0;
            this.controlContainerCursors.Retract =
                global::ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainerCursors.RetractChange = null;
            this.controlContainerCursors.Retracted     = false;
            this.controlContainerCursors.RetractParent = null;
            this.controlContainerCursors.Size          = new Size(450, 70);
            this.controlContainerCursors.TabIndex      = 30;
            this.controlContainerCursors.Text          = "controlContainer2";
            //
            // labelDragMode
            //
            this.labelDragMode.Location  = new Point(225, 5);
            this.labelDragMode.Name      = "labelDragMode";
            this.labelDragMode.Size      = new Size(215, 15);
            this.labelDragMode.TabIndex  = 33;
            this.labelDragMode.Text      = "label2";
            //
            // labelCursorType
            //
            this.labelCursorType.Location = new Point(5, 5);
            this.labelCursorType.Name     = "labelCursorType";
            this.labelCursorType.Size     = new Size(215, 15);
            this.labelCursorType.TabIndex = 32;
            this.labelCursorType.Text     = "label1";
            //
            // enumComboboxCursorType
            //
            this.enumComboboxCursorType.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.enumComboboxCursorType.LabelSize = 0;
            this.enumComboboxCursorType.LabelText = "";
            this.enumComboboxCursorType.LabelTextAlign =
                global::System.Drawing.ContentAlignment.MiddleLeft;
            this.enumComboboxCursorType.Location = new Point(5, 20);
            this.enumComboboxCursorType.Margin   = new Padding(0);
            this.enumComboboxCursorType.Name     = "enumComboboxCursorType";
            this.enumComboboxCursorType.SelectedValue = null;
            this.enumComboboxCursorType.Size          = new Size(215, 21);
            this.enumComboboxCursorType.TabIndex      = 31;
            //
            // enumComboboxCursorPlacement
            //
            this.enumComboboxCursorPlacement.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.enumComboboxCursorPlacement.LabelSize = 0;
            this.enumComboboxCursorPlacement.LabelText = "";
            this.enumComboboxCursorPlacement.LabelTextAlign =
                global::System.Drawing.ContentAlignment.MiddleLeft;
            this.enumComboboxCursorPlacement.Location = new Point(225, 20);
            this.enumComboboxCursorPlacement.Margin   = new Padding(0);
            this.enumComboboxCursorPlacement.Name     = "enumComboboxCursorPlacement";
            this.enumComboboxCursorPlacement.SelectedValue = null;
            this.enumComboboxCursorPlacement.Size          = new Size(215, 21);
            this.enumComboboxCursorPlacement.TabIndex      = 30;
            //
            // controlContainerDisplayTypes
            //
            this.controlContainerDisplayTypes.DisplayMode =
                global::ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.controlContainerDisplayTypes.HeaderHeight                 = 15;
            this.controlContainerDisplayTypes.HeaderImage                  = null;
            this.controlContainerDisplayTypes.InnerPanel.BackColor         = Color.Transparent;
            this.controlContainerDisplayTypes.InnerPanel.Controls.Add(this.enumComboboxDisplayTypes);
            this.controlContainerDisplayTypes.InnerPanel.Location = new Point(1, 15);
            this.controlContainerDisplayTypes.InnerPanel.Name     = "Panel";
            this.controlContainerDisplayTypes.InnerPanel.Size     = new Size(448, 34);
            this.controlContainerDisplayTypes.InnerPanel.TabIndex = 0;
            this.controlContainerDisplayTypes.Location        = new Point(30, 165);
            this.controlContainerDisplayTypes.Margin          = new Padding(0);
            this.controlContainerDisplayTypes.Name            = "controlContainerDisplayTypes";
            this.controlContainerDisplayTypes.PanelPadding    = 0;
            this.controlContainerDisplayTypes.ParentPadding   = 0;
            this.controlContainerDisplayTypes.Retract =
                global::ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainerDisplayTypes.RetractChange = null;
            this.controlContainerDisplayTypes.Retracted     = false;
            this.controlContainerDisplayTypes.RetractParent = null;
            this.controlContainerDisplayTypes.Size          = new Size(450, 50);
            this.controlContainerDisplayTypes.TabIndex      = 29;
            this.controlContainerDisplayTypes.Text          = "controlContainer2";
            //
            // enumComboboxDisplayTypes
            //
            this.enumComboboxDisplayTypes.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.enumComboboxDisplayTypes.LabelSize = 0;
            this.enumComboboxDisplayTypes.LabelText = "";
            this.enumComboboxDisplayTypes.LabelTextAlign =
                global::System.Drawing.ContentAlignment.MiddleLeft;
            this.enumComboboxDisplayTypes.Location = new Point(5, 5);
            this.enumComboboxDisplayTypes.Margin   = new Padding(0);
            this.enumComboboxDisplayTypes.Name     = "enumComboboxDisplayTypes";
            this.enumComboboxDisplayTypes.SelectedValue = null;
            this.enumComboboxDisplayTypes.Size          = new Size(219, 21);
            this.enumComboboxDisplayTypes.TabIndex      = 30;
            //
            // controlContainer1
            //
            this.controlContainer1.DisplayMode =
                global::ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.controlContainer1.HeaderHeight                 = 15;
            this.controlContainer1.HeaderImage                  = null;
            this.controlContainer1.InnerPanel.Controls.Add(this.checkBoxShowOrderForm);
            this.controlContainer1.InnerPanel.Location = new Point(1, 15);
            this.controlContainer1.InnerPanel.Name     = "Panel";
            this.controlContainer1.InnerPanel.Size     = new Size(448, 34);
            this.controlContainer1.InnerPanel.TabIndex = 0;
            this.controlContainer1.Location        = new Point(30, 110);
            this.controlContainer1.Margin          = new Padding(0);
            this.controlContainer1.Name            = "controlContainer1";
            this.controlContainer1.PanelPadding    = 0;
            this.controlContainer1.ParentPadding   = 0;
            this.controlContainer1.Retract =
                global::ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainer1.RetractChange = null;
            this.controlContainer1.Retracted     = false;
            this.controlContainer1.RetractParent = null;
            this.controlContainer1.Size          = new Size(450, 50);
            this.controlContainer1.TabIndex      = 28;
            this.controlContainer1.Text          = "controlContainer1";
            //
            // checkBoxShowOrderForm
            //
            this.checkBoxShowOrderForm.BackColor = Color.Transparent;
            this.checkBoxShowOrderForm.Location  = new Point(5, 5);
            this.checkBoxShowOrderForm.Name      = "checkBoxShowOrderForm";
            this.checkBoxShowOrderForm.Size      = new Size(432, 21);
            this.checkBoxShowOrderForm.TabIndex  = 16;
            this.checkBoxShowOrderForm.Text      = "Show integration form";
            this.checkBoxShowOrderForm.UseVisualStyleBackColor = false;
            //
            // controlContainerStartup
            //
            this.controlContainerStartup.DisplayMode =
                global::ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.controlContainerStartup.HeaderHeight                 = 15;
            this.controlContainerStartup.HeaderImage                  = null;
            this.controlContainerStartup.InnerPanel.Controls.Add(this.CheckEditorShowIntegrationForm);
            this.controlContainerStartup.InnerPanel.Location = new Point(1, 15);
            this.controlContainerStartup.InnerPanel.Name     = "Panel";
            this.controlContainerStartup.InnerPanel.Size     = new Size(448, 34);
            this.controlContainerStartup.InnerPanel.TabIndex = 0;
            this.controlContainerStartup.Location        = new Point(30, 55);
            this.controlContainerStartup.Margin          = new Padding(0);
            this.controlContainerStartup.Name            = "controlContainerStartup";
            this.controlContainerStartup.PanelPadding    = 0;
            this.controlContainerStartup.ParentPadding   = 0;
            this.controlContainerStartup.Retract =
                global::ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainerStartup.RetractChange = null;
            this.controlContainerStartup.Retracted     = false;
            this.controlContainerStartup.RetractParent = null;
            this.controlContainerStartup.Size          = new Size(450, 50);
            this.controlContainerStartup.TabIndex      = 27;
            this.controlContainerStartup.Text          = "controlContainerStartup";
            //
            // CheckEditorShowIntegrationForm
            //
            this.CheckEditorShowIntegrationForm.BackColor = Color.Transparent;
            this.CheckEditorShowIntegrationForm.Location  = new Point(5, 5);
            this.CheckEditorShowIntegrationForm.Name      = "CheckEditorShowIntegrationForm";
            this.CheckEditorShowIntegrationForm.Size      = new Size(432, 21);
            this.CheckEditorShowIntegrationForm.TabIndex  = 16;
            this.CheckEditorShowIntegrationForm.Text      = "Show integration form";
            this.CheckEditorShowIntegrationForm.UseVisualStyleBackColor = false;
            //
            // infoControl
            //
            this.infoControl.Location  = new Point(30, 5);
            this.infoControl.Name      = "infoControl";
            this.infoControl.Size      = new Size(450, 45);
            this.infoControl.TabIndex  = 0;
            this.infoControl.TextResource = "";
            //
            // SpectrumOptionsControl
            //
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode       = AutoScaleMode.Dpi;
            this.BackColor           = SystemColors.Window;
            this.Controls.Add(this.controlContainer);
            this.Name = "SpectrumOptionsControl";
            this.Size = new Size(518, 412);
            this.controlContainer.InnerPanel.ResumeLayout(false);
            this.controlContainer.ResumeLayout(false);
            this.controlContainerCursors.InnerPanel.ResumeLayout(false);
            this.controlContainerCursors.ResumeLayout(false);
            this.controlContainerDisplayTypes.InnerPanel.ResumeLayout(false);
            this.controlContainerDisplayTypes.ResumeLayout(false);
            this.controlContainer1.InnerPanel.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            this.controlContainerStartup.InnerPanel.ResumeLayout(false);
            this.controlContainerStartup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

#endregion
    }
}
