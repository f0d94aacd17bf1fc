namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls
{
	partial class UnitProfileOptionsControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			components = null;
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.infoControl = new InfoControl();
			this.controlContainer1 = new ControlContainer();
			this.controlContainerColorShape = new ControlContainer();
			this.welsavoObjectListViewUnits = new BrightIdeasSoftware.ObjectListView();
			this.olvColumnUnitType = new BrightIdeasSoftware.OLVColumn();
			this.olvColumnPreferredUnit = new BrightIdeasSoftware.OLVColumn();
			this.olvColumnAutoScale = new BrightIdeasSoftware.OLVColumn();
			this.enumComboboxProfile = new EnumCombobox();
			this.comboBoxListViewEditor = new System.Windows.Forms.ComboBox();
			this.controlContainer1.InnerPanel.SuspendLayout();
			this.controlContainer1.SuspendLayout();
			this.controlContainerColorShape.InnerPanel.SuspendLayout();
			this.controlContainerColorShape.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.welsavoObjectListViewUnits)).BeginInit();
			this.SuspendLayout();
			// 
			// infoControl
			// 
			this.infoControl.BackColor = System.Drawing.Color.Transparent;
			this.infoControl.Location = new System.Drawing.Point(30, 5);
			this.infoControl.Margin = new System.Windows.Forms.Padding(0);
			this.infoControl.Name = "infoControl";
			this.infoControl.Size = new System.Drawing.Size(450, 45);
			this.infoControl.TabIndex = 7;
			this.infoControl.TextResource = "";
			// 
			// controlContainer1
			// 
			this.controlContainer1.BackColor = System.Drawing.SystemColors.Window;
			this.controlContainer1.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Heavy;
			this.controlContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.controlContainer1.HeaderHeight = 20;
			this.controlContainer1.HeaderImage = null;
			// 
			// controlContainer1.Panel
			// 
			this.controlContainer1.InnerPanel.BackColor = System.Drawing.Color.Transparent;
			this.controlContainer1.InnerPanel.Controls.Add(this.controlContainerColorShape);
			this.controlContainer1.InnerPanel.Controls.Add(this.infoControl);
			this.controlContainer1.InnerPanel.Location = new System.Drawing.Point(1, 20);
			this.controlContainer1.InnerPanel.Name = "Panel";
			this.controlContainer1.InnerPanel.Size = new System.Drawing.Size(544, 509);
			this.controlContainer1.InnerPanel.TabIndex = 0;
			this.controlContainer1.Location = new System.Drawing.Point(0, 0);
			this.controlContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.controlContainer1.Name = "controlContainer1";
			this.controlContainer1.PanelPadding = 0;
			this.controlContainer1.ParentPadding = 0;
			this.controlContainer1.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
			this.controlContainer1.RetractChange = null;
			this.controlContainer1.Retracted = false;
			this.controlContainer1.RetractParent = null;
			this.controlContainer1.Size = new System.Drawing.Size(546, 530);
			this.controlContainer1.TabIndex = 8;
			this.controlContainer1.Text = "controlContainer1";
			// 
			// controlContainerColorShape
			// 
			this.controlContainerColorShape.BackColor = System.Drawing.Color.Transparent;
			this.controlContainerColorShape.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
			this.controlContainerColorShape.HeaderHeight = 15;
			this.controlContainerColorShape.HeaderImage = null;
			// 
			// controlContainerColorShape.Panel
			// 
			this.controlContainerColorShape.InnerPanel.Controls.Add(this.welsavoObjectListViewUnits);
			this.controlContainerColorShape.InnerPanel.Controls.Add(this.enumComboboxProfile);
			this.controlContainerColorShape.InnerPanel.Controls.Add(this.comboBoxListViewEditor);
			this.controlContainerColorShape.InnerPanel.Location = new System.Drawing.Point(1, 15);
			this.controlContainerColorShape.InnerPanel.Name = "Panel";
			this.controlContainerColorShape.InnerPanel.Size = new System.Drawing.Size(448, 389);
			this.controlContainerColorShape.InnerPanel.TabIndex = 0;
			this.controlContainerColorShape.Location = new System.Drawing.Point(30, 55);
			this.controlContainerColorShape.Margin = new System.Windows.Forms.Padding(0);
			this.controlContainerColorShape.Name = "controlContainerColorShape";
			this.controlContainerColorShape.PanelPadding = 0;
			this.controlContainerColorShape.ParentPadding = 0;
			this.controlContainerColorShape.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
			this.controlContainerColorShape.RetractChange = null;
			this.controlContainerColorShape.Retracted = false;
			this.controlContainerColorShape.RetractParent = null;
			this.controlContainerColorShape.Size = new System.Drawing.Size(450, 405);
			this.controlContainerColorShape.TabIndex = 30;
			// 
			// welsavoObjectListViewUnits
			// 
			this.welsavoObjectListViewUnits.Activation = System.Windows.Forms.ItemActivation.OneClick;
			this.welsavoObjectListViewUnits.AllColumns.Add(this.olvColumnUnitType);
			this.welsavoObjectListViewUnits.AllColumns.Add(this.olvColumnPreferredUnit);
			this.welsavoObjectListViewUnits.AllColumns.Add(this.olvColumnAutoScale);
			this.welsavoObjectListViewUnits.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.SingleClick;
			this.welsavoObjectListViewUnits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.olvColumnUnitType,
			this.olvColumnPreferredUnit,
			this.olvColumnAutoScale});
			this.welsavoObjectListViewUnits.Cursor = System.Windows.Forms.Cursors.Default;
			this.welsavoObjectListViewUnits.FullRowSelect = true;
			this.welsavoObjectListViewUnits.GridLines = true;
			this.welsavoObjectListViewUnits.HideSelection = false;
			this.welsavoObjectListViewUnits.Location = new System.Drawing.Point(5, 35);
			this.welsavoObjectListViewUnits.MultiSelect = false;
			this.welsavoObjectListViewUnits.Name = "welsavoObjectListViewUnits";
			this.welsavoObjectListViewUnits.OwnerDraw = true;
			this.welsavoObjectListViewUnits.OwnerDrawnHeader = true;
			this.welsavoObjectListViewUnits.RowHeight = 16;
			this.welsavoObjectListViewUnits.SelectColumnsOnRightClick = false;
			this.welsavoObjectListViewUnits.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
			this.welsavoObjectListViewUnits.ShowGroups = false;
			this.welsavoObjectListViewUnits.Size = new System.Drawing.Size(440, 350);
			this.welsavoObjectListViewUnits.TabIndex = 9;
			this.welsavoObjectListViewUnits.UseCompatibleStateImageBehavior = false;
			this.welsavoObjectListViewUnits.UseExplorerTheme = true;
			this.welsavoObjectListViewUnits.UseHotItem = true;
			this.welsavoObjectListViewUnits.UseTranslucentSelection = true;
			this.welsavoObjectListViewUnits.View = System.Windows.Forms.View.Details;
			this.welsavoObjectListViewUnits.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.WelsavoObjectListViewUnitsCellEditFinishing);
			this.welsavoObjectListViewUnits.CellEditStarting += new BrightIdeasSoftware.CellEditEventHandler(this.WelsavoObjectListViewUnitsCellEditStarting);
			this.welsavoObjectListViewUnits.SubItemChecking += new System.EventHandler<BrightIdeasSoftware.SubItemCheckingEventArgs>(this.OnWelsavoObjectListViewUnitsSubItemChecking);
			// 
			// olvColumnUnitType
			// 
			this.olvColumnUnitType.AspectName = "UnitTypeDisplayName";
			this.olvColumnUnitType.CellPadding = null;
			this.olvColumnUnitType.Text = "";
			this.olvColumnUnitType.Width = 144;
			// 
			// olvColumnPreferredUnit
			// 
			this.olvColumnPreferredUnit.AspectName = "PreferredUnitDisplayName";
			this.olvColumnPreferredUnit.CellPadding = null;
			this.olvColumnPreferredUnit.Width = 120;
			// 
			// olvColumnAutoScale
			// 
			this.olvColumnAutoScale.AspectName = "AutoScale";
			this.olvColumnAutoScale.CellPadding = null;
			this.olvColumnAutoScale.CheckBoxes = true;
			this.olvColumnAutoScale.FillsFreeSpace = true;
			this.olvColumnAutoScale.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvColumnAutoScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.olvColumnAutoScale.Width = 100;
			// 
			// enumComboboxProfile
			// 
			this.enumComboboxProfile.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.enumComboboxProfile.LabelSize = 130;
			this.enumComboboxProfile.LabelText = "";
			this.enumComboboxProfile.LabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.enumComboboxProfile.Location = new System.Drawing.Point(10, 5);
			this.enumComboboxProfile.Margin = new System.Windows.Forms.Padding(0);
			this.enumComboboxProfile.Name = "enumComboboxProfile";
			this.enumComboboxProfile.SelectedValue = null;
			this.enumComboboxProfile.Size = new System.Drawing.Size(275, 21);
			this.enumComboboxProfile.TabIndex = 8;
			this.enumComboboxProfile.EnumSelected += new EnumSelected(this.EnumComboboxProfileEnumSelected);
			// 
			// comboBoxListViewEditor
			// 
			this.comboBoxListViewEditor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxListViewEditor.FormattingEnabled = true;
			this.comboBoxListViewEditor.Location = new System.Drawing.Point(35, 145);
			this.comboBoxListViewEditor.Name = "comboBoxListViewEditor";
			this.comboBoxListViewEditor.Size = new System.Drawing.Size(121, 21);
			this.comboBoxListViewEditor.TabIndex = 10;
			this.comboBoxListViewEditor.Enter += new System.EventHandler(this.ComboBoxEnter);
			// 
			// UnitProfileOptionsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.controlContainer1);
			this.Name = "UnitProfileOptionsControl";
			this.Size = new System.Drawing.Size(546, 530);
			this.controlContainer1.InnerPanel.ResumeLayout(false);
			this.controlContainer1.ResumeLayout(false);
			this.controlContainerColorShape.InnerPanel.ResumeLayout(false);
			this.controlContainerColorShape.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.welsavoObjectListViewUnits)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private InfoControl infoControl;
		private ControlContainer controlContainer1;
		private EnumCombobox enumComboboxProfile;
		private BrightIdeasSoftware.ObjectListView welsavoObjectListViewUnits;
		private BrightIdeasSoftware.OLVColumn olvColumnUnitType;
		private BrightIdeasSoftware.OLVColumn olvColumnPreferredUnit;
		private BrightIdeasSoftware.OLVColumn olvColumnAutoScale;
		private System.Windows.Forms.ComboBox comboBoxListViewEditor;
		private ControlContainer controlContainerColorShape;
	}
}
