using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

#nullable disable
namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls
{
    partial class TrendOptionsControl : UserControlGlobalization, ITitledControl, IOptionsSaver
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Désigner les composants générés

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// l'étendue de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
        infoControl = new InfoControl();
        controlContainer = new ControlContainer();
        controlContainerCursors = new ControlContainer();
        labelDragMode = new System.Windows.Forms.Label();
        enumComboboxCursorPlacement = new EnumCombobox();
        controlContainerDisplayTypes = new ControlContainer();
        enumComboboxDisplayTypes = new EnumCombobox();
        controlContainerTrend = new ControlContainer();
        checkBoxMoveCursorToEnd = new System.Windows.Forms.CheckBox();
        checkBoxLimitTrend = new System.Windows.Forms.CheckBox();
        LabelLimitTrendTo = new System.Windows.Forms.Label();
        CheckBoxShowTimesignalMarks = new System.Windows.Forms.CheckBox();
        CheckBoxShowAlarmsInTrend = new System.Windows.Forms.CheckBox();
        LabelDays = new System.Windows.Forms.Label();
        SpinEditorTrendDays = new SpinEditorControl();
        controlContainerTrendPreview = new ControlContainer();
        CheckBoxShowAlarmsInTrendPreview = new System.Windows.Forms.CheckBox();
        controlContainer.InnerPanel.SuspendLayout();
        controlContainer.SuspendLayout();
        controlContainerCursors.InnerPanel.SuspendLayout();
        controlContainerCursors.SuspendLayout();
        controlContainerDisplayTypes.InnerPanel.SuspendLayout();
        controlContainerDisplayTypes.SuspendLayout();
        controlContainerTrend.InnerPanel.SuspendLayout();
        controlContainerTrend.SuspendLayout();
        controlContainerTrendPreview.InnerPanel.SuspendLayout();
        controlContainerTrendPreview.SuspendLayout();
        SuspendLayout();
        // 
        // infoControl
        // 
        infoControl.Location = new System.Drawing.Point(30, 5);
        infoControl.Name = "infoControl";
        infoControl.Size = new System.Drawing.Size(450, 45);
        infoControl.TabIndex = 0;
        infoControl.TextResource = "";
        // 
        // controlContainer
        // 
        controlContainer.BackColor = System.Drawing.Color.Transparent;
        controlContainer.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
        controlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        controlContainer.HeaderHeight = 20;
        controlContainer.HeaderImage = null;
        controlContainer.InnerPanel.BackColor = System.Drawing.Color.Transparent;
        controlContainer.InnerPanel.Controls.Add(controlContainerCursors);
        controlContainer.InnerPanel.Controls.Add(controlContainerDisplayTypes);
        controlContainer.InnerPanel.Controls.Add(controlContainerTrend);
        controlContainer.InnerPanel.Controls.Add(controlContainerTrendPreview);
        controlContainer.InnerPanel.Controls.Add(infoControl);
        controlContainer.InnerPanel.Location = new System.Drawing.Point(1, 20);
        controlContainer.InnerPanel.Name = "Panel";
        controlContainer.InnerPanel.Size = new System.Drawing.Size(507, 437);
        controlContainer.InnerPanel.TabIndex = 0;
        controlContainer.Location = new System.Drawing.Point(0, 0);
        controlContainer.Margin = new System.Windows.Forms.Padding(0);
        controlContainer.Name = "controlContainer";
        controlContainer.PanelPadding = 0;
        controlContainer.ParentPadding = 0;
        controlContainer.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
        controlContainer.RetractChange = null;
        controlContainer.Retracted = false;
        controlContainer.RetractParent = null;
        controlContainer.Size = new System.Drawing.Size(509, 458);
        controlContainer.TabIndex = 1;
        controlContainer.Text = "@controlContainer1";
        // 
        // controlContainerCursors
        // 
        controlContainerCursors.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
        controlContainerCursors.HeaderHeight = 15;
        controlContainerCursors.HeaderImage = null;
        controlContainerCursors.InnerPanel.Controls.Add(labelDragMode);
        controlContainerCursors.InnerPanel.Controls.Add(enumComboboxCursorPlacement);
        controlContainerCursors.InnerPanel.Location = new System.Drawing.Point(1, 15);
        controlContainerCursors.InnerPanel.Name = "Panel";
        controlContainerCursors.InnerPanel.Size = new System.Drawing.Size(448, 54);
        controlContainerCursors.InnerPanel.TabIndex = 0;
        controlContainerCursors.Location = new System.Drawing.Point(30, 335);
        controlContainerCursors.Margin = new System.Windows.Forms.Padding(0);
        controlContainerCursors.Name = "controlContainerCursors";
        controlContainerCursors.PanelPadding = 0;
        controlContainerCursors.ParentPadding = 0;
        controlContainerCursors.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
        controlContainerCursors.RetractChange = null;
        controlContainerCursors.Retracted = false;
        controlContainerCursors.RetractParent = null;
        controlContainerCursors.Size = new System.Drawing.Size(450, 70);
        controlContainerCursors.TabIndex = 34;
        controlContainerCursors.Text = "controlContainer2";
        // 
        // labelDragMode
        // 
        labelDragMode.Location = new System.Drawing.Point(5, 5);
        labelDragMode.Name = "labelDragMode";
        labelDragMode.Size = new System.Drawing.Size(215, 15);
        labelDragMode.TabIndex = 38;
        labelDragMode.Text = "label2";
        // 
        // enumComboboxCursorPlacement
        // 
        enumComboboxCursorPlacement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        enumComboboxCursorPlacement.LabelSize = 0;
        enumComboboxCursorPlacement.LabelText = "";
        enumComboboxCursorPlacement.LabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        enumComboboxCursorPlacement.Location = new System.Drawing.Point(5, 20);
        enumComboboxCursorPlacement.Margin = new System.Windows.Forms.Padding(0);
        enumComboboxCursorPlacement.Name = "enumComboboxCursorPlacement";
        enumComboboxCursorPlacement.SelectedValue = null;
        enumComboboxCursorPlacement.Size = new System.Drawing.Size(215, 21);
        enumComboboxCursorPlacement.TabIndex = 35;
        // 
        // controlContainerDisplayTypes
        // 
        controlContainerDisplayTypes.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
        controlContainerDisplayTypes.HeaderHeight = 15;
        controlContainerDisplayTypes.HeaderImage = null;
        controlContainerDisplayTypes.InnerPanel.BackColor = System.Drawing.Color.Transparent;
        controlContainerDisplayTypes.InnerPanel.Controls.Add(enumComboboxDisplayTypes);
        controlContainerDisplayTypes.InnerPanel.Location = new System.Drawing.Point(1, 15);
        controlContainerDisplayTypes.InnerPanel.Name = "Panel";
        controlContainerDisplayTypes.InnerPanel.Size = new System.Drawing.Size(448, 34);
        controlContainerDisplayTypes.InnerPanel.TabIndex = 0;
        controlContainerDisplayTypes.Location = new System.Drawing.Point(30, 280);
        controlContainerDisplayTypes.Margin = new System.Windows.Forms.Padding(0);
        controlContainerDisplayTypes.Name = "controlContainerDisplayTypes";
        controlContainerDisplayTypes.PanelPadding = 0;
        controlContainerDisplayTypes.ParentPadding = 0;
        controlContainerDisplayTypes.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
        controlContainerDisplayTypes.RetractChange = null;
        controlContainerDisplayTypes.Retracted = false;
        controlContainerDisplayTypes.RetractParent = null;
        controlContainerDisplayTypes.Size = new System.Drawing.Size(450, 50);
        controlContainerDisplayTypes.TabIndex = 2;
        controlContainerDisplayTypes.Text = "controlContainer1";
        // 
        // enumComboboxDisplayTypes
        // 
        enumComboboxDisplayTypes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        enumComboboxDisplayTypes.LabelSize = 0;
        enumComboboxDisplayTypes.LabelText = "";
        enumComboboxDisplayTypes.LabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        enumComboboxDisplayTypes.Location = new System.Drawing.Point(5, 5);
        enumComboboxDisplayTypes.Margin = new System.Windows.Forms.Padding(0);
        enumComboboxDisplayTypes.Name = "enumComboboxDisplayTypes";
        enumComboboxDisplayTypes.SelectedValue = null;
        enumComboboxDisplayTypes.Size = new System.Drawing.Size(198, 21);
        enumComboboxDisplayTypes.TabIndex = 29;
        // 
        // controlContainerTrend
        // 
        controlContainerTrend.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
        controlContainerTrend.HeaderHeight = 15;
        controlContainerTrend.HeaderImage = null;
        controlContainerTrend.InnerPanel.Controls.Add(checkBoxMoveCursorToEnd);
        controlContainerTrend.InnerPanel.Controls.Add(checkBoxLimitTrend);
        controlContainerTrend.InnerPanel.Controls.Add(LabelLimitTrendTo);
        controlContainerTrend.InnerPanel.Controls.Add(CheckBoxShowTimesignalMarks);
        controlContainerTrend.InnerPanel.Controls.Add(CheckBoxShowAlarmsInTrend);
        controlContainerTrend.InnerPanel.Controls.Add(LabelDays);
        controlContainerTrend.InnerPanel.Controls.Add(SpinEditorTrendDays);
        controlContainerTrend.InnerPanel.Location = new System.Drawing.Point(1, 15);
        controlContainerTrend.InnerPanel.Name = "Panel";
        controlContainerTrend.InnerPanel.Size = new System.Drawing.Size(448, 149);
        controlContainerTrend.InnerPanel.TabIndex = 0;
        controlContainerTrend.Location = new System.Drawing.Point(30, 110);
        controlContainerTrend.Margin = new System.Windows.Forms.Padding(0);
        controlContainerTrend.Name = "controlContainerTrend";
        controlContainerTrend.PanelPadding = 0;
        controlContainerTrend.ParentPadding = 0;
        controlContainerTrend.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
        controlContainerTrend.RetractChange = null;
        controlContainerTrend.Retracted = false;
        controlContainerTrend.RetractParent = null;
        controlContainerTrend.Size = new System.Drawing.Size(450, 165);
        controlContainerTrend.TabIndex = 28;
        // 
        // checkBoxMoveCursorToEnd
        // 
        checkBoxMoveCursorToEnd.BackColor = System.Drawing.Color.Transparent;
        checkBoxMoveCursorToEnd.Location = new System.Drawing.Point(5, 105);
        checkBoxMoveCursorToEnd.Name = "checkBoxMoveCursorToEnd";
        checkBoxMoveCursorToEnd.Size = new System.Drawing.Size(432, 30);
        checkBoxMoveCursorToEnd.TabIndex = 25;
        checkBoxMoveCursorToEnd.UseVisualStyleBackColor = false;
        // 
        // checkBoxLimitTrend
        // 
        checkBoxLimitTrend.BackColor = System.Drawing.Color.Transparent;
        checkBoxLimitTrend.Location = new System.Drawing.Point(5, 55);
        checkBoxLimitTrend.Name = "checkBoxLimitTrend";
        checkBoxLimitTrend.Size = new System.Drawing.Size(432, 20);
        checkBoxLimitTrend.TabIndex = 24;
        checkBoxLimitTrend.UseVisualStyleBackColor = false;
        checkBoxLimitTrend.CheckedChanged += OnCheckBoxLimitTrendCheckedChanged;
        // 
        // LabelLimitTrendTo
        // 
        LabelLimitTrendTo.Location = new System.Drawing.Point(25, 80);
        LabelLimitTrendTo.Name = "LabelLimitTrendTo";
        LabelLimitTrendTo.Size = new System.Drawing.Size(125, 13);
        LabelLimitTrendTo.TabIndex = 18;
        // 
        // CheckBoxShowTimesignalMarks
        // 
        CheckBoxShowTimesignalMarks.BackColor = System.Drawing.Color.Transparent;
        CheckBoxShowTimesignalMarks.Location = new System.Drawing.Point(5, 30);
        CheckBoxShowTimesignalMarks.Name = "CheckBoxShowTimesignalMarks";
        CheckBoxShowTimesignalMarks.Size = new System.Drawing.Size(432, 21);
        CheckBoxShowTimesignalMarks.TabIndex = 23;
        CheckBoxShowTimesignalMarks.UseVisualStyleBackColor = false;
        // 
        // CheckBoxShowAlarmsInTrend
        // 
        CheckBoxShowAlarmsInTrend.BackColor = System.Drawing.Color.Transparent;
        CheckBoxShowAlarmsInTrend.Location = new System.Drawing.Point(5, 5);
        CheckBoxShowAlarmsInTrend.Name = "CheckBoxShowAlarmsInTrend";
        CheckBoxShowAlarmsInTrend.Size = new System.Drawing.Size(432, 21);
        CheckBoxShowAlarmsInTrend.TabIndex = 16;
        CheckBoxShowAlarmsInTrend.UseVisualStyleBackColor = false;
        // 
        // LabelDays
        // 
        LabelDays.Location = new System.Drawing.Point(220, 80);
        LabelDays.Name = "LabelDays";
        LabelDays.Size = new System.Drawing.Size(80, 13);
        LabelDays.TabIndex = 22;
        // 
        // SpinEditorTrendDays
        // 
        SpinEditorTrendDays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        SpinEditorTrendDays.Image = null;
        SpinEditorTrendDays.Location = new System.Drawing.Point(150, 75);
        SpinEditorTrendDays.Margin = new System.Windows.Forms.Padding(0);
        SpinEditorTrendDays.Name = "SpinEditorTrendDays";
        SpinEditorTrendDays.Size = new System.Drawing.Size(64, 20);
        SpinEditorTrendDays.SpinEditWidth = 60;
        SpinEditorTrendDays.TabIndex = 20;
        SpinEditorTrendDays.Title = "";
        // 
        // controlContainerTrendPreview
        // 
        controlContainerTrendPreview.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
        controlContainerTrendPreview.HeaderHeight = 15;
        controlContainerTrendPreview.HeaderImage = null;
        controlContainerTrendPreview.InnerPanel.Controls.Add(CheckBoxShowAlarmsInTrendPreview);
        controlContainerTrendPreview.InnerPanel.Location = new System.Drawing.Point(1, 15);
        controlContainerTrendPreview.InnerPanel.Name = "Panel";
        controlContainerTrendPreview.InnerPanel.Size = new System.Drawing.Size(448, 34);
        controlContainerTrendPreview.InnerPanel.TabIndex = 0;
        controlContainerTrendPreview.Location = new System.Drawing.Point(30, 55);
        controlContainerTrendPreview.Margin = new System.Windows.Forms.Padding(0);
        controlContainerTrendPreview.Name = "controlContainerTrendPreview";
        controlContainerTrendPreview.PanelPadding = 0;
        controlContainerTrendPreview.ParentPadding = 0;
        controlContainerTrendPreview.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
        controlContainerTrendPreview.RetractChange = null;
        controlContainerTrendPreview.Retracted = false;
        controlContainerTrendPreview.RetractParent = null;
        controlContainerTrendPreview.Size = new System.Drawing.Size(450, 50);
        controlContainerTrendPreview.TabIndex = 27;
        // 
        // CheckBoxShowAlarmsInTrendPreview
        // 
        CheckBoxShowAlarmsInTrendPreview.BackColor = System.Drawing.Color.Transparent;
        CheckBoxShowAlarmsInTrendPreview.Location = new System.Drawing.Point(5, 5);
        CheckBoxShowAlarmsInTrendPreview.Name = "CheckBoxShowAlarmsInTrendPreview";
        CheckBoxShowAlarmsInTrendPreview.Size = new System.Drawing.Size(432, 21);
        CheckBoxShowAlarmsInTrendPreview.TabIndex = 16;
        CheckBoxShowAlarmsInTrendPreview.UseVisualStyleBackColor = false;
        // 
        // Properties
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.Controls.Add(this.controlContainer);
        this.Name = "TrendOptionsControl";
        this.Size = new System.Drawing.Size(509, 458);
        // 
        // controlContainer.InnerPanel
        // 
        controlContainer.InnerPanel.ResumeLayout(false);
        controlContainer.ResumeLayout(false);
        // 
        // controlContainerCursors.InnerPanel
        // 
        controlContainerCursors.InnerPanel.ResumeLayout(false);
        controlContainerCursors.ResumeLayout(false);
        // 
        // controlContainerDisplayTypes.InnerPanel
        // 
        controlContainerDisplayTypes.InnerPanel.ResumeLayout(false);
        controlContainerDisplayTypes.ResumeLayout(false);
        // 
        // controlContainerTrend.InnerPanel
        // 
        controlContainerTrend.InnerPanel.ResumeLayout(false);
        controlContainerTrend.ResumeLayout(false);
        // 
        // controlContainerTrendPreview.InnerPanel
        // 
        controlContainerTrendPreview.InnerPanel.ResumeLayout(false);
        controlContainerTrendPreview.ResumeLayout(false);
        ResumeLayout(false);
        }

        #endregion

        private InfoControl infoControl;
        private ControlContainer controlContainer;
        private ControlContainer controlContainerTrendPreview;
        private System.Windows.Forms.CheckBox CheckBoxShowAlarmsInTrendPreview;
        private ControlContainer controlContainerTrend;
        private System.Windows.Forms.CheckBox CheckBoxShowAlarmsInTrend;
        private System.Windows.Forms.Label LabelDays;
        private SpinEditorControl SpinEditorTrendDays;
        private System.Windows.Forms.Label LabelLimitTrendTo;
        private System.Windows.Forms.CheckBox CheckBoxShowTimesignalMarks;
        private ControlContainer controlContainerDisplayTypes;
        private EnumCombobox enumComboboxDisplayTypes;
        private System.Windows.Forms.CheckBox checkBoxLimitTrend;
        private System.Windows.Forms.CheckBox checkBoxMoveCursorToEnd;
        private ControlContainer controlContainerCursors;
        private System.Windows.Forms.Label labelDragMode;
        private EnumCombobox enumComboboxCursorPlacement;
    }
}
