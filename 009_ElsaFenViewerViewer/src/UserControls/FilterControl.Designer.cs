using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.UserControls
{
	partial class FilterControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && ( components != null ))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			doubleInputBoxEndDate = new DoubleInputBox();
			buttonResetEndDate = new Button();
			labelEndDate = new Label();
			doubleInputBoxStartDate = new DoubleInputBox();
			labelStartDate = new Label();
			buttonResetStartDate = new Button();
			objectListViewFilter = new BrightIdeasSoftware.ObjectListView();
			olvColumn1 = new BrightIdeasSoftware.OLVColumn();
			doubleInputBoxFilterStart = new DoubleInputBox();
			labelFilterMin = new Label();
			buttonResetMax = new Button();
			labelFilterMax = new Label();
			doubleInputBoxFilterEnd = new DoubleInputBox();
			labelFilter = new Label();
			buttonResetMin = new Button();
			toolTip = new ToolTip(components);
			controlContainerChannelFilter = new ViewerGroupBox();
			controlContainerDateFilter = new ViewerGroupBox();
			((System.ComponentModel.ISupportInitialize)objectListViewFilter).BeginInit();
			controlContainerChannelFilter.SuspendLayout();
			controlContainerDateFilter.SuspendLayout();
			SuspendLayout();
			// 
			// doubleInputBoxEndDate
			// 
			doubleInputBoxEndDate.AllowNegativeValues = true;
			doubleInputBoxEndDate.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			doubleInputBoxEndDate.BackColor = SystemColors.Window;
			doubleInputBoxEndDate.DecimalPlaces = 0;
			doubleInputBoxEndDate.Location = new Point(166, 35);
			doubleInputBoxEndDate.Margin = new Padding(0);
			doubleInputBoxEndDate.Mode = DoubleInputBoxMode.DateTime;
			doubleInputBoxEndDate.Name = "doubleInputBoxEndDate";
			doubleInputBoxEndDate.ReadOnly = false;
			doubleInputBoxEndDate.Size = new Size(130, 20);
			doubleInputBoxEndDate.TabIndex = 13;
			doubleInputBoxEndDate.TooltipResourceName = null;
			doubleInputBoxEndDate.UnitString = "";
			doubleInputBoxEndDate.Value = 1D;
			doubleInputBoxEndDate.ValueEdited += OnDoubleInputBoxEndDateValueEdited;
			// 
			// buttonResetEndDate
			// 
			buttonResetEndDate.FlatStyle = FlatStyle.Flat;
			buttonResetEndDate.Location = new Point(296, 35);
			buttonResetEndDate.Name = "buttonResetEndDate";
			buttonResetEndDate.Size = new Size(21, 21);
			buttonResetEndDate.TabIndex = 24;
			buttonResetEndDate.UseVisualStyleBackColor = true;
			buttonResetEndDate.Click += OnButtonResetEndDateClick;
			// 
			// labelEndDate
			// 
			labelEndDate.Location = new Point(166, 20);
			labelEndDate.Name = "labelEndDate";
			labelEndDate.Size = new Size(150, 13);
			labelEndDate.TabIndex = 16;
			labelEndDate.Text = "labelEndDate";
			// 
			// doubleInputBoxStartDate
			// 
			doubleInputBoxStartDate.AllowNegativeValues = true;
			doubleInputBoxStartDate.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			doubleInputBoxStartDate.BackColor = SystemColors.Window;
			doubleInputBoxStartDate.DecimalPlaces = 0;
			doubleInputBoxStartDate.Location = new Point(11, 35);
			doubleInputBoxStartDate.Margin = new Padding(0);
			doubleInputBoxStartDate.Mode = DoubleInputBoxMode.DateTime;
			doubleInputBoxStartDate.Name = "doubleInputBoxStartDate";
			doubleInputBoxStartDate.ReadOnly = false;
			doubleInputBoxStartDate.Size = new Size(130, 20);
			doubleInputBoxStartDate.TabIndex = 14;
			doubleInputBoxStartDate.TooltipResourceName = null;
			doubleInputBoxStartDate.UnitString = "";
			doubleInputBoxStartDate.Value = 1D;
			doubleInputBoxStartDate.ValueEdited += OnDoubleInputBoxStartDateValueEdited;
			// 
			// labelStartDate
			// 
			labelStartDate.BackColor = Color.Transparent;
			labelStartDate.Location = new Point(11, 20);
			labelStartDate.Name = "labelStartDate";
			labelStartDate.Size = new Size(150, 15);
			labelStartDate.TabIndex = 15;
			labelStartDate.Text = "labelStartDate";
			// 
			// buttonResetStartDate
			// 
			buttonResetStartDate.FlatStyle = FlatStyle.Flat;
			buttonResetStartDate.Location = new Point(141, 35);
			buttonResetStartDate.Name = "buttonResetStartDate";
			buttonResetStartDate.Size = new Size(21, 20);
			buttonResetStartDate.TabIndex = 23;
			buttonResetStartDate.UseVisualStyleBackColor = true;
			buttonResetStartDate.Click += OnButtonResetStartDateClick;
			// 
			// objectListViewFilter
			// 
			objectListViewFilter.AllColumns.Add(olvColumn1);
			objectListViewFilter.CheckBoxes = true;
			objectListViewFilter.CheckedAspectName = "Filter";
			objectListViewFilter.Columns.AddRange(new ColumnHeader[] { olvColumn1 });
			objectListViewFilter.Cursor = System.Windows.Forms.Cursors.Default;
			objectListViewFilter.FullRowSelect = true;
			objectListViewFilter.HeaderStyle = ColumnHeaderStyle.None;
			objectListViewFilter.HideSelection = false;
			objectListViewFilter.Location = new Point(11, 35);
			objectListViewFilter.Margin = new Padding(0);
			objectListViewFilter.MultiSelect = false;
			objectListViewFilter.Name = "objectListViewFilter";
			objectListViewFilter.ShowFilterMenuOnRightClick = false;
			objectListViewFilter.Size = new Size(305, 85);
			objectListViewFilter.TabIndex = 10;
			objectListViewFilter.UseCompatibleStateImageBehavior = false;
			objectListViewFilter.UseCustomSelectionColors = true;
			objectListViewFilter.UseTranslucentSelection = true;
			objectListViewFilter.View = System.Windows.Forms.View.Details;
			objectListViewFilter.CellClick += OnObjectListViewFilterCellClick;
			objectListViewFilter.ItemChecked += OnObjectListViewFilterItemChecked;
			// 
			// olvColumn1
			// 
			olvColumn1.AspectName = "Text";
			olvColumn1.CellPadding = null;
			olvColumn1.FillsFreeSpace = true;
			olvColumn1.Groupable = false;
			olvColumn1.ShowTextInHeader = false;
			olvColumn1.Text = "";
			olvColumn1.Width = 75;
			// 
			// doubleInputBoxFilterStart
			// 
			doubleInputBoxFilterStart.AllowNegativeValues = true;
			doubleInputBoxFilterStart.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			doubleInputBoxFilterStart.BackColor = SystemColors.Window;
			doubleInputBoxFilterStart.DecimalPlaces = 3;
			doubleInputBoxFilterStart.Enabled = false;
			doubleInputBoxFilterStart.Location = new Point(11, 140);
			doubleInputBoxFilterStart.Margin = new Padding(0);
			doubleInputBoxFilterStart.Mode = DoubleInputBoxMode.Double;
			doubleInputBoxFilterStart.Name = "doubleInputBoxFilterStart";
			doubleInputBoxFilterStart.ReadOnly = false;
			doubleInputBoxFilterStart.Size = new Size(130, 21);
			doubleInputBoxFilterStart.TabIndex = 11;
			doubleInputBoxFilterStart.TooltipResourceName = null;
			doubleInputBoxFilterStart.UnitString = "";
			doubleInputBoxFilterStart.Value = Double.NaN;
			doubleInputBoxFilterStart.ValueEdited += OnDoubleInputBoxFilterStartValueEdited;
			// 
			// labelFilterMin
			// 
			labelFilterMin.Location = new Point(11, 125);
			labelFilterMin.Name = "labelFilterMin";
			labelFilterMin.Size = new Size(150, 13);
			labelFilterMin.TabIndex = 19;
			labelFilterMin.Text = "labelFilterMin";
			// 
			// buttonResetMax
			// 
			buttonResetMax.FlatStyle = FlatStyle.Flat;
			buttonResetMax.Location = new Point(296, 140);
			buttonResetMax.Name = "buttonResetMax";
			buttonResetMax.Size = new Size(21, 21);
			buttonResetMax.TabIndex = 22;
			buttonResetMax.UseVisualStyleBackColor = true;
			buttonResetMax.Click += OnButtonResetMaxClick;
			// 
			// labelFilterMax
			// 
			labelFilterMax.Location = new Point(166, 125);
			labelFilterMax.Name = "labelFilterMax";
			labelFilterMax.Size = new Size(150, 13);
			labelFilterMax.TabIndex = 20;
			labelFilterMax.Text = "labelFilterMax";
			// 
			// doubleInputBoxFilterEnd
			// 
			doubleInputBoxFilterEnd.AllowNegativeValues = true;
			doubleInputBoxFilterEnd.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			doubleInputBoxFilterEnd.BackColor = SystemColors.Window;
			doubleInputBoxFilterEnd.DecimalPlaces = 3;
			doubleInputBoxFilterEnd.Enabled = false;
			doubleInputBoxFilterEnd.Location = new Point(166, 140);
			doubleInputBoxFilterEnd.Margin = new Padding(0);
			doubleInputBoxFilterEnd.Mode = DoubleInputBoxMode.Double;
			doubleInputBoxFilterEnd.Name = "doubleInputBoxFilterEnd";
			doubleInputBoxFilterEnd.ReadOnly = false;
			doubleInputBoxFilterEnd.Size = new Size(130, 21);
			doubleInputBoxFilterEnd.TabIndex = 12;
			doubleInputBoxFilterEnd.TooltipResourceName = null;
			doubleInputBoxFilterEnd.UnitString = "";
			doubleInputBoxFilterEnd.Value = Double.NaN;
			doubleInputBoxFilterEnd.ValueEdited += OnDoubleInputBoxFilterEndValueEdited;
			// 
			// labelFilter
			// 
			labelFilter.Location = new Point(11, 20);
			labelFilter.Name = "labelFilter";
			labelFilter.Size = new Size(230, 15);
			labelFilter.TabIndex = 18;
			labelFilter.Text = "labelFilter";
			// 
			// buttonResetMin
			// 
			buttonResetMin.FlatStyle = FlatStyle.Flat;
			buttonResetMin.Location = new Point(141, 140);
			buttonResetMin.Name = "buttonResetMin";
			buttonResetMin.Size = new Size(21, 20);
			buttonResetMin.TabIndex = 21;
			buttonResetMin.UseVisualStyleBackColor = true;
			buttonResetMin.Click += OnButtonResetMinClick;
			// 
			// controlContainerChannelFilter
			// 
			controlContainerChannelFilter.Controls.Add(objectListViewFilter);
			controlContainerChannelFilter.Controls.Add(labelFilter);
			controlContainerChannelFilter.Controls.Add(doubleInputBoxFilterStart);
			controlContainerChannelFilter.Controls.Add(buttonResetMin);
			controlContainerChannelFilter.Controls.Add(labelFilterMin);
			controlContainerChannelFilter.Controls.Add(doubleInputBoxFilterEnd);
			controlContainerChannelFilter.Controls.Add(buttonResetMax);
			controlContainerChannelFilter.Controls.Add(labelFilterMax);
			controlContainerChannelFilter.HeaderImage = null;
			controlContainerChannelFilter.Location = new Point(0, 0);
			controlContainerChannelFilter.Margin = new Padding(0);
			controlContainerChannelFilter.Mode = ContainerMode.Light;
			controlContainerChannelFilter.Name = "controlContainerChannelFilter";
			controlContainerChannelFilter.Padding = new Padding(0);
			controlContainerChannelFilter.Retract = RetractMode.Horizontal;
			controlContainerChannelFilter.Retracted = false;
			controlContainerChannelFilter.Size = new Size(325, 170);
			controlContainerChannelFilter.TabIndex = 31;
			controlContainerChannelFilter.TabStop = false;
			controlContainerChannelFilter.Text = "viewerGroupBox1";
			// 
			// controlContainerDateFilter
			// 
			controlContainerDateFilter.Controls.Add(doubleInputBoxEndDate);
			controlContainerDateFilter.Controls.Add(labelStartDate);
			controlContainerDateFilter.Controls.Add(buttonResetEndDate);
			controlContainerDateFilter.Controls.Add(buttonResetStartDate);
			controlContainerDateFilter.Controls.Add(labelEndDate);
			controlContainerDateFilter.Controls.Add(doubleInputBoxStartDate);
			controlContainerDateFilter.HeaderImage = null;
			controlContainerDateFilter.Location = new Point(0, 170);
			controlContainerDateFilter.Margin = new Padding(0);
			controlContainerDateFilter.Mode = ContainerMode.Light;
			controlContainerDateFilter.Name = "controlContainerDateFilter";
			controlContainerDateFilter.Padding = new Padding(0);
			controlContainerDateFilter.Retract = RetractMode.Horizontal;
			controlContainerDateFilter.Retracted = false;
			controlContainerDateFilter.Size = new Size(325, 75);
			controlContainerDateFilter.TabIndex = 32;
			controlContainerDateFilter.TabStop = false;
			controlContainerDateFilter.Text = "viewerGroupBox1";
			// 
			// FilterControl
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Controls.Add(controlContainerDateFilter);
			Controls.Add(controlContainerChannelFilter);
			Name = "FilterControl";
			Size = new Size(325, 245);
			((System.ComponentModel.ISupportInitialize)objectListViewFilter).EndInit();
			controlContainerChannelFilter.ResumeLayout(false);
			controlContainerDateFilter.ResumeLayout(false);
			ResumeLayout(false);
		}

		private DoubleInputBox doubleInputBoxEndDate;
		private Button buttonResetEndDate;
		private Label labelEndDate;
		private DoubleInputBox doubleInputBoxStartDate;
		private Label labelStartDate;
		private Button buttonResetStartDate;
		private BrightIdeasSoftware.ObjectListView objectListViewFilter;
		private BrightIdeasSoftware.OLVColumn olvColumn1;
		private DoubleInputBox doubleInputBoxFilterStart;
		private Label labelFilterMin;
		private Button buttonResetMax;
		private Label labelFilterMax;
		private DoubleInputBox doubleInputBoxFilterEnd;
		private Label labelFilter;
		private Button buttonResetMin;
		private ToolTip toolTip;
		private ViewerGroupBox controlContainerChannelFilter;
		private ViewerGroupBox controlContainerDateFilter;
	}
}
