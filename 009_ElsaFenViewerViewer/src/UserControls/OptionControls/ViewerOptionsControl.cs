/*
 * A WinForms options page for the viewer's display settings. It covers six colors, three items
 * shown on startup, an axis setting with a decimal-place count, and two cursor defaults, all held
 * in the shared Options.Options.Instance.ViewerOptions object. The constructor builds the nested
 * containers, fills in localized captions, then copies the current option values into the
 * controls. Edits stay in the controls until SaveOptions copies every value back into that same
 * shared object. Calling SetOptionsToControl again overwrites any unsaved edits with the stored
 * values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.LibInternal.Basics.Enumerations;
using RetractMode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls
{
  /// <summary>
  /// Title serves ITitledControl and SaveOptions serves IOptionsSaver; the class holds no option
  /// state of its own beyond the values sitting in its child controls.
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
  [SuppressMessage("ReSharper", "LocalizableElement.File")]
  [ExcludeFromCodeCoverage]
  public class ViewerOptionsControl : UserControlGlobalization, ITitledControl, IOptionsSaver
  {
    #region Private Fields

    private InnerPanel Panel;
    private Label ultraLabelAxisLabels;
    private Label ultraLabelFrame;
    private ColorButton colorButtonBackground;
    private ControlContainer controlContainerColors;
    private ColorButton colorButtonHeader;
    private Label ultraLabelBackground;
    private Label ultraLabelHeader;
    private ColorButton colorButtonFrame;
    private ColorButton colorButtonAxisLabels;
    private Label ultraLabelHeaderText;
    private ColorButton colorButtonHeaderText;
    private ColorButton colorButtonAxes;
    private Label ultraLabelAxes;
    private InfoControl infoControl1;
    private CheckBox CheckEditorComments;
    private ControlContainer controlContainerStartup;
    private CheckBox CheckEditorToolbarVisible;
    private CheckBox CheckEditorHeader;
    private CheckBox CheckEditorSynchronousCursors;
    private ControlContainer controlContainerCursorDefaults;
    private CheckBox CheckEditorGuides;
    private ControlContainer controlContainerAxes;
    private CheckBox CheckEditorsynchronous;
    /// <summary>
    /// Outermost container, docked to fill the control; its inner panel holds the four group
    /// containers and the info box.
    /// </summary>
    private ControlContainer controlContainer1;
    private Label labelDecimalPlace;
    /// <summary>
    /// Gets its 0–9 range in SetOptionsToControl, not in InitializeComponent.
    /// </summary>
    private NumericUpDown numericUpDownDecimalPlaces;

    #endregion


    #region Constructor

    //------------------------------------------------------------------------
    /// <summary>
    /// Initializes a new instance of the ViewerOptionsControl class.
    /// </summary>
    public ViewerOptionsControl()
    {
      // Must run first, because SetResources and SetOptionsToControl write to controls that
      // InitializeComponent creates.
      InitializeComponent();

      // Replaces the placeholder texts that InitializeComponent assigns to labels, check boxes and
      // container headers.
      SetResources();
      SetOptionsToControl();

      // Set after InitializeComponent, which leaves TextResource as an empty string.
      infoControl1.TextResource = "ViewerOptionsStartupDescription";
    }

    #endregion


    #region Public Properties

    //------------------------------------------------------------------------
    public String Title
    {
      // Same localized string that SetResources puts in the outer container's header.
      get { return Strings.Viewer; }
    }

    #endregion


    #region Public Methods

    //------------------------------------------------------------------------
    public void SaveOptions()
    {
      // Writes every field unconditionally, so a value the user never touched is written back
      // unchanged.
      Options.Options.Instance.ViewerOptions.ShowToolbar = CheckEditorToolbarVisible.Checked;
      Options.Options.Instance.ViewerOptions.ShowInformationBar = CheckEditorHeader.Checked;
      Options.Options.Instance.ViewerOptions.FrameColor = colorButtonFrame.Color;
      Options.Options.Instance.ViewerOptions.BackgroundColor = colorButtonBackground.Color;
      Options.Options.Instance.ViewerOptions.LabelsColor = colorButtonAxisLabels.Color;
      Options.Options.Instance.ViewerOptions.AxisColor = colorButtonAxes.Color;
      Options.Options.Instance.ViewerOptions.TextColor = colorButtonHeaderText.Color;
      Options.Options.Instance.ViewerOptions.HeaderColor = colorButtonHeader.Color;
      Options.Options.Instance.ViewerOptions.ShowComments = CheckEditorComments.Checked;
      // The cast drops any fractional part of the decimal; within the 0–9 range the result always
      // fits an int.
      Options.Options.Instance.ViewerOptions.DecimalPlaces = (int)numericUpDownDecimalPlaces.Value;
      Options.Options.Instance.ViewerOptions.SynchronousAxes = CheckEditorsynchronous.Checked;
      Options.Options.Instance.ViewerOptions.DrawGuides = CheckEditorGuides.Checked;
      Options.Options.Instance.ViewerOptions.Synchronous = CheckEditorSynchronousCursors.Checked;
    }

    //------------------------------------------------------------------------
    public void SetOptionsToControl()
    {
      // Color buttons start as Color.Empty from InitializeComponent until these assignments run.
      colorButtonAxes.Color = Options.Options.Instance.ViewerOptions.AxisColor;
      colorButtonAxisLabels.Color = Options.Options.Instance.ViewerOptions.LabelsColor;
      colorButtonFrame.Color = Options.Options.Instance.ViewerOptions.FrameColor;
      colorButtonHeader.Color = Options.Options.Instance.ViewerOptions.HeaderColor;
      colorButtonHeaderText.Color = Options.Options.Instance.ViewerOptions.TextColor;
      colorButtonBackground.Color = Options.Options.Instance.ViewerOptions.BackgroundColor;
      
      CheckEditorToolbarVisible.Checked = Options.Options.Instance.ViewerOptions.ShowToolbar;
      CheckEditorComments.Checked = Options.Options.Instance.ViewerOptions.ShowComments;
      CheckEditorHeader.Checked = Options.Options.Instance.ViewerOptions.ShowInformationBar;
      CheckEditorsynchronous.Checked = Options.Options.Instance.ViewerOptions.SynchronousAxes;

      // Maximum and Minimum are set before Value because NumericUpDown throws
      // ArgumentOutOfRangeException for a value outside its current range. For example, a stored
      // count of 12 would throw at the Value assignment, while 4 is accepted.
      numericUpDownDecimalPlaces.Maximum = 9;
      numericUpDownDecimalPlaces.Minimum = 0;
      numericUpDownDecimalPlaces.Value = Options.Options.Instance.ViewerOptions.DecimalPlaces;

      CheckEditorGuides.Checked = Options.Options.Instance.ViewerOptions.DrawGuides;
      CheckEditorSynchronousCursors.Checked = Options.Options.Instance.ViewerOptions.Synchronous;
    }

    #endregion


    #region Protected Methods

    /// <summary>
    /// Sealed because the constructor calls it, so no subclass override can run against a
    /// half-built object.
    /// </summary>
    protected sealed override void SetResources()
    {
      // The base captions are applied first, and the captions for this page are set after them.
      base.SetResources();

      controlContainer1.Text = Strings.Viewer;
      controlContainerColors.Text = Strings.ViewerColors;
      ultraLabelHeader.Text = Strings.ViewerSettingsInformationBar;
      ultraLabelHeaderText.Text = Strings.ViewerInformationBarTextColor;
      ultraLabelFrame.Text = Strings.ViewerFrame;
      ultraLabelBackground.Text = Strings.ViewerBackground;
      ultraLabelAxes.Text = Strings.ViewerAxesColon;
      ultraLabelAxisLabels.Text = Strings.ViewerAxisLabels;

      // Group for the toolbar, information bar and comments check boxes, which SaveOptions maps to
      // ShowToolbar, ShowInformationBar and ShowComments.
      controlContainerStartup.Text = Strings.ViewerVisibleItemsOnStartup;
      CheckEditorToolbarVisible.Text = Strings.ViewerToolbar;
      CheckEditorHeader.Text = Strings.ViewerInformationBar;
      CheckEditorComments.Text = Strings.ViewerComments;

      // Group for the synchronous-axes check box and the decimal-place up-down.
      controlContainerAxes.Text = Strings.ViewerAxisDefaults;
      CheckEditorsynchronous.Text = Strings.ViewerSynchronousAxes;

      // Group for the two check boxes that SaveOptions maps to Synchronous and DrawGuides.
      controlContainerCursorDefaults.Text = Strings.ViewerCursorDefaults;
      CheckEditorSynchronousCursors.Text = Strings.ViewerSynchronousCursors;
      CheckEditorGuides.Text = Strings.ViewerDrawGuides;

      labelDecimalPlace.Text = Strings.ViewerDecimalPlaces;
    }

    //------------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
      // Clean up any resources being used
      base.Dispose(disposing);
    }

    #endregion


    #region Component Designer generated code

    //------------------------------------------------------------------------
    private void InitializeComponent()
    {
      Panel = new InnerPanel();
      ultraLabelAxisLabels = new Label();
      ultraLabelFrame = new Label();
      controlContainerColors = new ControlContainer();
      colorButtonHeader = new ColorButton();
      colorButtonBackground = new ColorButton();
      ultraLabelBackground = new Label();
      ultraLabelHeader = new Label();
      colorButtonFrame = new ColorButton();
      colorButtonAxisLabels = new ColorButton();
      ultraLabelHeaderText = new Label();
      colorButtonHeaderText = new ColorButton();
      colorButtonAxes = new ColorButton();
      ultraLabelAxes = new Label();
      CheckEditorComments = new CheckBox();
      controlContainerStartup = new ControlContainer();
      CheckEditorToolbarVisible = new CheckBox();
      CheckEditorHeader = new CheckBox();
      CheckEditorSynchronousCursors = new CheckBox();
      controlContainerCursorDefaults = new ControlContainer();
      CheckEditorGuides = new CheckBox();
      controlContainerAxes = new ControlContainer();
      labelDecimalPlace = new Label();
      CheckEditorsynchronous = new CheckBox();
      controlContainer1 = new ControlContainer();
      infoControl1 = new InfoControl();
      numericUpDownDecimalPlaces = new NumericUpDown();
      controlContainerColors.InnerPanel.SuspendLayout();
      controlContainerColors.SuspendLayout();
      controlContainerStartup.InnerPanel.SuspendLayout();
      controlContainerStartup.SuspendLayout();
      controlContainerCursorDefaults.InnerPanel.SuspendLayout();
      controlContainerCursorDefaults.SuspendLayout();
      controlContainerAxes.InnerPanel.SuspendLayout();
      controlContainerAxes.SuspendLayout();
      controlContainer1.InnerPanel.SuspendLayout();
      controlContainer1.SuspendLayout();
      ((ISupportInitialize)numericUpDownDecimalPlaces).BeginInit();
      SuspendLayout();
      //
      // Panel
      //
      Panel.Location = new Point(1, 15);
      Panel.Margin = new Padding(0);
      Panel.Name = "Panel";
      Panel.Size = new Size(448, 39);
      Panel.TabIndex = 0;
      //
      // ultraLabelAxisLabels
      //
      ultraLabelAxisLabels.Location = new Point(277, 55);
      ultraLabelAxisLabels.Name = "ultraLabelAxisLabels";
      ultraLabelAxisLabels.Size = new Size(146, 20);
      ultraLabelAxisLabels.TabIndex = 11;
      ultraLabelAxisLabels.Text = "Axis labels:";
      ultraLabelAxisLabels.TextAlign = ContentAlignment.MiddleLeft;
      //
      // ultraLabelFrame
      //
      ultraLabelFrame.Location = new Point(5, 30);
      ultraLabelFrame.Margin = new Padding(0);
      ultraLabelFrame.Name = "ultraLabelFrame";
      ultraLabelFrame.Size = new Size(146, 20);
      ultraLabelFrame.TabIndex = 7;
      ultraLabelFrame.Text = "Frame:";
      ultraLabelFrame.TextAlign = ContentAlignment.MiddleLeft;
      //
      // controlContainerColors
      //
      controlContainerColors.DisplayMode = ContainerMode.Light;
      controlContainerColors.HeaderHeight = 15;
      controlContainerColors.HeaderImage = null;
      controlContainerColors.InnerPanel.Controls.Add(colorButtonHeader);
      controlContainerColors.InnerPanel.Controls.Add(colorButtonBackground);
      controlContainerColors.InnerPanel.Controls.Add(ultraLabelBackground);
      controlContainerColors.InnerPanel.Controls.Add(ultraLabelHeader);
      controlContainerColors.InnerPanel.Controls.Add(colorButtonFrame);
      controlContainerColors.InnerPanel.Controls.Add(ultraLabelFrame);
      controlContainerColors.InnerPanel.Controls.Add(colorButtonAxisLabels);
      controlContainerColors.InnerPanel.Controls.Add(ultraLabelHeaderText);
      controlContainerColors.InnerPanel.Controls.Add(colorButtonHeaderText);
      controlContainerColors.InnerPanel.Controls.Add(ultraLabelAxisLabels);
      controlContainerColors.InnerPanel.Controls.Add(colorButtonAxes);
      controlContainerColors.InnerPanel.Controls.Add(ultraLabelAxes);
      controlContainerColors.InnerPanel.Location = new Point(1, 15);
      controlContainerColors.InnerPanel.Name = "Panel";
      controlContainerColors.InnerPanel.Size = new Size(448, 89);
      controlContainerColors.InnerPanel.TabIndex = 0;
      controlContainerColors.Location = new Point(30, 55);
      controlContainerColors.Margin = new Padding(0);
      controlContainerColors.Name = "controlContainerColors";
      controlContainerColors.PanelPadding = 0;
      controlContainerColors.ParentPadding = 0;
      controlContainerColors.Retract = RetractMode.None;
      controlContainerColors.RetractChange = null;
      controlContainerColors.Retracted = false;
      controlContainerColors.RetractParent = null;
      controlContainerColors.Size = new Size(450, 105);
      controlContainerColors.TabIndex = 25;
      controlContainerColors.Text = "controlContainerColors";
      //
      // colorButtonHeader
      //
      colorButtonHeader.BackColor = Color.Transparent;
      colorButtonHeader.Color = Color.Empty;
      colorButtonHeader.Location = new Point(155, 5);
      colorButtonHeader.Margin = new Padding(0);
      colorButtonHeader.Name = "colorButtonHeader";
      colorButtonHeader.Size = new Size(20, 20);
      colorButtonHeader.TabIndex = 4;
      colorButtonHeader.TabStop = false;
      //
      // colorButtonBackground
      //
      colorButtonBackground.BackColor = Color.Transparent;
      colorButtonBackground.Color = Color.Empty;
      colorButtonBackground.Location = new Point(425, 30);
      colorButtonBackground.Margin = new Padding(0);
      colorButtonBackground.Name = "colorButtonBackground";
      colorButtonBackground.Size = new Size(20, 20);
      colorButtonBackground.TabIndex = 0;
      colorButtonBackground.TabStop = false;
      //
      // ultraLabelBackground
      //
      ultraLabelBackground.Location = new Point(277, 30);
      ultraLabelBackground.Name = "ultraLabelBackground";
      ultraLabelBackground.Size = new Size(146, 20);
      ultraLabelBackground.TabIndex = 1;
      ultraLabelBackground.Text = "Background:";
      ultraLabelBackground.TextAlign = ContentAlignment.MiddleLeft;
      //
      // ultraLabelHeader
      //
      ultraLabelHeader.Location = new Point(5, 5);
      ultraLabelHeader.Margin = new Padding(0);
      ultraLabelHeader.Name = "ultraLabelHeader";
      ultraLabelHeader.Size = new Size(146, 20);
      ultraLabelHeader.TabIndex = 5;
      ultraLabelHeader.Text = "Header:";
      ultraLabelHeader.TextAlign = ContentAlignment.MiddleLeft;
      //
      // colorButtonFrame
      //
      colorButtonFrame.BackColor = Color.Transparent;
      colorButtonFrame.Color = Color.Empty;
      colorButtonFrame.Location = new Point(155, 30);
      colorButtonFrame.Margin = new Padding(0);
      colorButtonFrame.Name = "colorButtonFrame";
      colorButtonFrame.Size = new Size(20, 20);
      colorButtonFrame.TabIndex = 6;
      colorButtonFrame.TabStop = false;
      //
      // colorButtonAxisLabels
      //
      colorButtonAxisLabels.BackColor = Color.Transparent;
      colorButtonAxisLabels.Color = Color.Empty;
      colorButtonAxisLabels.Location = new Point(425, 55);
      colorButtonAxisLabels.Margin = new Padding(0);
      colorButtonAxisLabels.Name = "colorButtonAxisLabels";
      colorButtonAxisLabels.Size = new Size(20, 20);
      colorButtonAxisLabels.TabIndex = 8;
      colorButtonAxisLabels.TabStop = false;
      //
      // ultraLabelHeaderText
      //
      ultraLabelHeaderText.Location = new Point(277, 5);
      ultraLabelHeaderText.Name = "ultraLabelHeaderText";
      ultraLabelHeaderText.Size = new Size(146, 20);
      ultraLabelHeaderText.TabIndex = 9;
      ultraLabelHeaderText.Text = "Header text:";
      ultraLabelHeaderText.TextAlign = ContentAlignment.MiddleLeft;
      //
      // colorButtonHeaderText
      //
      colorButtonHeaderText.BackColor = Color.Transparent;
      colorButtonHeaderText.Color = Color.Empty;
      colorButtonHeaderText.Location = new Point(425, 5);
      colorButtonHeaderText.Margin = new Padding(0);
      colorButtonHeaderText.Name = "colorButtonHeaderText";
      colorButtonHeaderText.Size = new Size(20, 20);
      colorButtonHeaderText.TabIndex = 10;
      colorButtonHeaderText.TabStop = false;
      //
      // colorButtonAxes
      //
      colorButtonAxes.BackColor = Color.Transparent;
      colorButtonAxes.Color = Color.Empty;
      colorButtonAxes.Location = new Point(155, 55);
      colorButtonAxes.Margin = new Padding(0);
      colorButtonAxes.Name = "colorButtonAxes";
      colorButtonAxes.Size = new Size(20, 20);
      colorButtonAxes.TabIndex = 12;
      colorButtonAxes.TabStop = false;
      //
      // ultraLabelAxes
      //
      ultraLabelAxes.Location = new Point(5, 55);
      ultraLabelAxes.Margin = new Padding(0);
      ultraLabelAxes.Name = "ultraLabelAxes";
      ultraLabelAxes.Size = new Size(146, 20);
      ultraLabelAxes.TabIndex = 13;
      ultraLabelAxes.Text = "Axes:";
      ultraLabelAxes.TextAlign = ContentAlignment.MiddleLeft;
      //
      // CheckEditorComments
      //
      CheckEditorComments.BackColor = Color.Transparent;
      CheckEditorComments.Location = new Point(310, 5);
      CheckEditorComments.Name = "CheckEditorComments";
      CheckEditorComments.Size = new Size(127, 21);
      CheckEditorComments.TabIndex = 21;
      CheckEditorComments.Text = "Comments";
      CheckEditorComments.UseVisualStyleBackColor = false;
      //
      // controlContainerStartup
      //
      controlContainerStartup.DisplayMode = ContainerMode.Light;
      controlContainerStartup.HeaderHeight = 15;
      controlContainerStartup.HeaderImage = null;
      controlContainerStartup.InnerPanel.Controls.Add(CheckEditorToolbarVisible);
      controlContainerStartup.InnerPanel.Controls.Add(CheckEditorHeader);
      controlContainerStartup.InnerPanel.Controls.Add(CheckEditorComments);
      controlContainerStartup.InnerPanel.Location = new Point(1, 15);
      controlContainerStartup.InnerPanel.Name = "Panel";
      controlContainerStartup.InnerPanel.Size = new Size(448, 34);
      controlContainerStartup.InnerPanel.TabIndex = 0;
      controlContainerStartup.Location = new Point(30, 165);
      controlContainerStartup.Margin = new Padding(0);
      controlContainerStartup.Name = "controlContainerStartup";
      controlContainerStartup.PanelPadding = 0;
      controlContainerStartup.ParentPadding = 0;
      controlContainerStartup.Retract = RetractMode.None;
      controlContainerStartup.RetractChange = null;
      controlContainerStartup.Retracted = false;
      controlContainerStartup.RetractParent = null;
      controlContainerStartup.Size = new Size(450, 50);
      controlContainerStartup.TabIndex = 26;
      controlContainerStartup.Text = "controlContainerStartup";
      //
      // CheckEditorToolbarVisible
      //
      CheckEditorToolbarVisible.BackColor = Color.Transparent;
      CheckEditorToolbarVisible.Location = new Point(5, 5);
      CheckEditorToolbarVisible.Name = "CheckEditorToolbarVisible";
      CheckEditorToolbarVisible.Size = new Size(138, 21);
      CheckEditorToolbarVisible.TabIndex = 16;
      CheckEditorToolbarVisible.Text = "Toolbar";
      CheckEditorToolbarVisible.UseVisualStyleBackColor = false;
      //
      // CheckEditorHeader
      //
      CheckEditorHeader.BackColor = Color.Transparent;
      CheckEditorHeader.Location = new Point(158, 5);
      CheckEditorHeader.Name = "CheckEditorHeader";
      CheckEditorHeader.Size = new Size(140, 21);
      CheckEditorHeader.TabIndex = 20;
      CheckEditorHeader.Text = "Information bar";
      CheckEditorHeader.UseVisualStyleBackColor = false;
      //
      // CheckEditorSynchronousCursors
      //
      CheckEditorSynchronousCursors.BackColor = Color.Transparent;
      CheckEditorSynchronousCursors.Location = new Point(5, 5);
      CheckEditorSynchronousCursors.Margin = new Padding(2, 3, 2, 3);
      CheckEditorSynchronousCursors.Name = "CheckEditorSynchronousCursors";
      CheckEditorSynchronousCursors.Size = new Size(195, 20);
      CheckEditorSynchronousCursors.TabIndex = 23;
      CheckEditorSynchronousCursors.Text = "Synchronous cursors";
      CheckEditorSynchronousCursors.UseVisualStyleBackColor = false;
      //
      // controlContainerCursorDefaults
      //
      controlContainerCursorDefaults.BackColor = Color.Transparent;
      controlContainerCursorDefaults.DisplayMode = ContainerMode.Light;
      controlContainerCursorDefaults.HeaderHeight = 15;
      controlContainerCursorDefaults.HeaderImage = null;
      controlContainerCursorDefaults.InnerPanel.Controls.Add(CheckEditorSynchronousCursors);
      controlContainerCursorDefaults.InnerPanel.Controls.Add(CheckEditorGuides);
      controlContainerCursorDefaults.InnerPanel.Location = new Point(1, 15);
      controlContainerCursorDefaults.InnerPanel.Name = "Panel";
      controlContainerCursorDefaults.InnerPanel.Size = new Size(448, 34);
      controlContainerCursorDefaults.InnerPanel.TabIndex = 0;
      controlContainerCursorDefaults.Location = new Point(30, 275);
      controlContainerCursorDefaults.Margin = new Padding(0);
      controlContainerCursorDefaults.Name = "controlContainerCursorDefaults";
      controlContainerCursorDefaults.PanelPadding = 0;
      controlContainerCursorDefaults.ParentPadding = 0;
      controlContainerCursorDefaults.Retract = RetractMode.None;
      controlContainerCursorDefaults.RetractChange = null;
      controlContainerCursorDefaults.Retracted = false;
      controlContainerCursorDefaults.RetractParent = null;
      controlContainerCursorDefaults.Size = new Size(450, 50);
      controlContainerCursorDefaults.TabIndex = 31;
      controlContainerCursorDefaults.Text = "controlContainerCursorDefaults";
      //
      // CheckEditorGuides
      //
      CheckEditorGuides.BackColor = Color.Transparent;
      CheckEditorGuides.Location = new Point(245, 5);
      CheckEditorGuides.Margin = new Padding(2, 3, 2, 3);
      CheckEditorGuides.Name = "CheckEditorGuides";
      CheckEditorGuides.Size = new Size(195, 20);
      CheckEditorGuides.TabIndex = 28;
      CheckEditorGuides.Text = "Draw guides";
      CheckEditorGuides.UseVisualStyleBackColor = false;
      //
      // controlContainerAxes
      //
      controlContainerAxes.DisplayMode = ContainerMode.Light;
      controlContainerAxes.HeaderHeight = 15;
      controlContainerAxes.HeaderImage = null;
      controlContainerAxes.InnerPanel.Controls.Add(numericUpDownDecimalPlaces);
      controlContainerAxes.InnerPanel.Controls.Add(labelDecimalPlace);
      controlContainerAxes.InnerPanel.Controls.Add(CheckEditorsynchronous);
      controlContainerAxes.InnerPanel.Location = new Point(1, 15);
      controlContainerAxes.InnerPanel.Name = "Panel";
      controlContainerAxes.InnerPanel.Size = new Size(448, 34);
      controlContainerAxes.InnerPanel.TabIndex = 0;
      controlContainerAxes.Location = new Point(30, 220);
      controlContainerAxes.Margin = new Padding(0);
      controlContainerAxes.Name = "controlContainerAxes";
      controlContainerAxes.PanelPadding = 0;
      controlContainerAxes.ParentPadding = 0;
      controlContainerAxes.Retract = RetractMode.None;
      controlContainerAxes.RetractChange = null;
      controlContainerAxes.Retracted = false;
      controlContainerAxes.RetractParent = null;
      controlContainerAxes.Size = new Size(450, 50);
      controlContainerAxes.TabIndex = 27;
      controlContainerAxes.Text = "controlContainerAxes";
      //
      // labelDecimalPlace
      //
      labelDecimalPlace.Location = new Point(242, 5);
      labelDecimalPlace.Name = "labelDecimalPlace";
      labelDecimalPlace.Size = new Size(138, 20);
      labelDecimalPlace.TabIndex = 25;
      labelDecimalPlace.Text = "Decimal Places:";
      labelDecimalPlace.TextAlign = ContentAlignment.MiddleLeft;
      //
      // CheckEditorsynchronous
      //
      CheckEditorsynchronous.Location = new Point(5, 5);
      CheckEditorsynchronous.Name = "CheckEditorsynchronous";
      CheckEditorsynchronous.Size = new Size(140, 20);
      CheckEditorsynchronous.TabIndex = 23;
      CheckEditorsynchronous.Text = "Synchronous axes";
      //
      // controlContainer1
      //
      controlContainer1.DisplayMode = ContainerMode.Heavy;
      controlContainer1.Dock = DockStyle.Fill;
      controlContainer1.HeaderHeight = 20;
      controlContainer1.HeaderImage = null;
      controlContainer1.InnerPanel.BackColor = Color.Transparent;
      controlContainer1.InnerPanel.Controls.Add(controlContainerColors);
      controlContainer1.InnerPanel.Controls.Add(controlContainerStartup);
      controlContainer1.InnerPanel.Controls.Add(controlContainerAxes);
      controlContainer1.InnerPanel.Controls.Add(controlContainerCursorDefaults);
      controlContainer1.InnerPanel.Controls.Add(infoControl1);
      controlContainer1.InnerPanel.Location = new Point(1, 20);
      controlContainer1.InnerPanel.Name = "Panel";
      controlContainer1.InnerPanel.Size = new Size(561, 404);
      controlContainer1.InnerPanel.TabIndex = 0;
      controlContainer1.Location = new Point(0, 0);
      controlContainer1.Margin = new Padding(0);
      controlContainer1.Name = "controlContainer1";
      controlContainer1.PanelPadding = 0;
      controlContainer1.ParentPadding = 0;
      controlContainer1.Retract = RetractMode.None;
      controlContainer1.RetractChange = null;
      controlContainer1.Retracted = false;
      controlContainer1.RetractParent = null;
      controlContainer1.Size = new Size(563, 425);
      controlContainer1.TabIndex = 33;
      controlContainer1.Text = "controlContainer1";
      //
      // infoControl1
      //
      infoControl1.Location = new Point(30, 5);
      infoControl1.Margin = new Padding(0);
      infoControl1.Name = "infoControl1";
      infoControl1.Size = new Size(450, 45);
      infoControl1.TabIndex = 32;
      infoControl1.TabStop = false;
      infoControl1.TextResource = "";
      //
      // numericUpDownDecimalPlaces
      //
      numericUpDownDecimalPlaces.BorderStyle = BorderStyle.FixedSingle;
      numericUpDownDecimalPlaces.Location = new Point(385, 5);
      numericUpDownDecimalPlaces.Name = "numericUpDownDecimalPlaces";
      numericUpDownDecimalPlaces.Size = new Size(60, 20);
      numericUpDownDecimalPlaces.TabIndex = 26;
      numericUpDownDecimalPlaces.TextAlign = HorizontalAlignment.Right;
      //
      // ViewerOptionsControl
      //
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      BackColor = SystemColors.Window;
      Controls.Add(controlContainer1);
      Name = "ViewerOptionsControl";
      Size = new Size(563, 425);
      controlContainerColors.InnerPanel.ResumeLayout(false);
      controlContainerColors.ResumeLayout(false);
      controlContainerStartup.InnerPanel.ResumeLayout(false);
      controlContainerStartup.ResumeLayout(false);
      controlContainerCursorDefaults.InnerPanel.ResumeLayout(false);
      controlContainerCursorDefaults.ResumeLayout(false);
      controlContainerAxes.InnerPanel.ResumeLayout(false);
      controlContainerAxes.ResumeLayout(false);
      controlContainer1.InnerPanel.ResumeLayout(false);
      controlContainer1.ResumeLayout(false);
      ((ISupportInitialize)numericUpDownDecimalPlaces).EndInit();
      ResumeLayout(false);
    }

    #endregion
  }
}
