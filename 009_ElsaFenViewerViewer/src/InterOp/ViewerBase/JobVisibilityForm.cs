/*
 * Shows a borderless dialog in which the user checks or unchecks trend configurations. Each row
 * shows a model's Name, with a checkbox bound to its Checked property. SetTrendConfigs must run
 * before the dialog is shown, because it supplies both the rows and the broadband model. The four
 * buttons rewrite Checked on the listed models and refresh the view, and callers get the result
 * through the explicit ShowDialog.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls;
using System;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
	public class JobVisibilityForm : NuFormGlobalization, IJobVisibilityForm
	{
		/// <summary>
		/// Matched by reference in SelectBroadbandTrend; it stays null until SetTrendConfigs runs.
		/// </summary>
		private TrendConfigModel broadbandModel;

		private OkCancel okCancel1;
		private FastObjectListView listview;
		private OLVColumn olvColumnName;
		private InfoControl infoControl;
		private Panel panelCheckButtons;
		private Button buttonBroadBand;
		private Button buttonInvert;
		private Button buttonNone;
		private Button buttonAll;
		private Label label1;
		private Label labelTrends;

		public JobVisibilityForm()
		{
			InitializeComponent();
			MakeBorderless();
		}

		public void SetTrendConfigs(List<TrendConfigModel> trendConfigs, TrendConfigModel broadBandTrend)
		{
			broadbandModel = broadBandTrend;
			listview.SetObjects(trendConfigs);
		}

		protected override void SetResources()
		{
			Text = Strings.CaptionTrendSelection;
			infoControl.TextResource = "HintTrendSelection";
			labelTrends.Text = Strings.LabelTrends;

			buttonAll.Image = ImageResourceHelper.GetSelectAllResourceImage();
			toolTip.SetToolTip(buttonAll, Strings.HintSelectAllTrends);

			buttonNone.Image = ImageResourceHelper.GetSelectNoneResourceImage();
			toolTip.SetToolTip(buttonNone, Strings.HintSelectNoTrends);
			
			buttonInvert.Image = ImageResourceHelper.GetInvertSelectionResourceImage();
			toolTip.SetToolTip(buttonInvert, Strings.HintInvertTrends);

			buttonBroadBand.Image = ImageResourceHelper.GetSelectBroadbandResourceImage();
			toolTip.SetToolTip(buttonBroadBand, Strings.HintSelectBroadbandTrend);
		}

		private void ButtonAllClick(object sender, EventArgs e)
		{
			SetCheckedState(true);
		}

		/// <summary>
		/// Writes the value straight onto each model, then calls Refresh, since the list reads
		/// checkbox state from Checked and would otherwise keep drawing the old state; rows that
		/// are not TrendConfigModel are skipped.
		/// </summary>
		private void SetCheckedState(bool value)
		{
			foreach (var o in listview.Objects)
			{

				if (o is TrendConfigModel model)
					model.Checked = value;
			}
			listview.Refresh();
		}

		private void ButtonNoneClick(object sender, EventArgs e)
		{
			SetCheckedState(false);
		}

		private void ButtonInvertClick(object sender, EventArgs e)
		{
			InvertCheckState();
		}

		private void InvertCheckState()
		{
			foreach (var o in listview.Objects)
			{

				if (o is TrendConfigModel model)
					model.Checked = !model.Checked;
			}
			listview.Refresh();
		}

		private void ButtonBroadBandClick(object sender, EventArgs e)
		{
			SelectBroadbandTrend();
		}

		/// <summary>
		/// Leaves only the broadband model checked; a model equal in value but a different instance
		/// stays unchecked, and if the broadband model is null or not listed, every row ends
		/// unchecked.
		/// </summary>
		private void SelectBroadbandTrend()
		{
			foreach (var o in listview.Objects)
			{
				if (o is TrendConfigModel model)
					model.Checked = ReferenceEquals(model, broadbandModel);
			}
			listview.Refresh();
		}


		private void InitializeComponent()
		{
			  this.listview = new BrightIdeasSoftware.FastObjectListView();
			  this.olvColumnName = new BrightIdeasSoftware.OLVColumn();
			  this.okCancel1 = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
			  this.infoControl = new ElsaFen.Viewer.Viewer.UserControls.InfoControl();
			  this.panelCheckButtons = new System.Windows.Forms.Panel();
			  this.buttonBroadBand = new System.Windows.Forms.Button();
			  this.buttonInvert = new System.Windows.Forms.Button();
			  this.buttonNone = new System.Windows.Forms.Button();
			  this.buttonAll = new System.Windows.Forms.Button();
			  this.label1 = new System.Windows.Forms.Label();
			  this.labelTrends = new System.Windows.Forms.Label();
			  ((System.ComponentModel.ISupportInitialize)(this.listview)).BeginInit();
			  this.panelCheckButtons.SuspendLayout();
			  this.SuspendLayout();
			  // 
			  // listview
			  // 
			  this.listview.AllColumns.Add(this.olvColumnName);
			  this.listview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			  this.listview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			  this.listview.CheckBoxes = true;
			  this.listview.CheckedAspectName = "Checked";
			  this.listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnName});
			  this.listview.Cursor = System.Windows.Forms.Cursors.Default;
			  this.listview.FullRowSelect = true;
			  this.listview.GridLines = true;
			  this.listview.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			  this.listview.HideSelection = false;
			  this.listview.Location = new System.Drawing.Point(5, 73);
			  this.listview.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
			  this.listview.Name = "listview";
			  this.listview.OwnerDraw = true;
			  this.listview.OwnerDrawnHeader = true;
			  this.listview.RowHeight = 18;
			  this.listview.SelectColumnsOnRightClick = false;
			  this.listview.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
			  this.listview.ShowGroups = false;
			  this.listview.ShowImagesOnSubItems = true;
			  this.listview.Size = new System.Drawing.Size(474, 322);
			  this.listview.TabIndex = 3;
			  this.listview.UseCompatibleStateImageBehavior = false;
			  this.listview.UseHotItem = true;
			  this.listview.UseTranslucentSelection = true;
			  this.listview.View = System.Windows.Forms.View.Details;
			  this.listview.VirtualMode = true;
			  // 
			  // olvColumnName
			  // 
			  this.olvColumnName.AspectName = "Name";
			  this.olvColumnName.CellPadding = null;
			  this.olvColumnName.FillsFreeSpace = true;
			  // 
			  // okCancel1
			  // 
			  this.okCancel1.BackColor = System.Drawing.Color.Transparent;
			  this.okCancel1.ButtonCancelIsNo = false;
			  this.okCancel1.ButtonOkIsYes = false;
			  this.okCancel1.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
			  this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			  this.okCancel1.EnableButtonCancel = true;
			  this.okCancel1.EnableButtonHelp = true;
			  this.okCancel1.EnableButtonOk = true;
			  this.okCancel1.Location = new System.Drawing.Point(5, 442);
			  this.okCancel1.Name = "okCancel1";
			  this.okCancel1.ShowButtonCancel = true;
			  this.okCancel1.ShowButtonHelp = true;
			  this.okCancel1.ShowButtonOk = true;
			  this.okCancel1.Size = new System.Drawing.Size(474, 25);
			  this.okCancel1.TabIndex = 0;
			  this.okCancel1.TextButtonCancel = "Abbrechen";
			  this.okCancel1.TextButtonHelp = "Hilfe";
			  this.okCancel1.TextButtonOk = "OK";
			  // 
			  // infoControl
			  // 
			  this.infoControl.BackColor = System.Drawing.Color.Transparent;
			  this.infoControl.Dock = System.Windows.Forms.DockStyle.Top;
			  this.infoControl.Location = new System.Drawing.Point(5, 5);
			  this.infoControl.Margin = new System.Windows.Forms.Padding(0);
			  this.infoControl.Name = "infoControl";
			  this.infoControl.Size = new System.Drawing.Size(474, 41);
			  this.infoControl.TabIndex = 8;
			  this.infoControl.TextResource = "";
			  // 
			  // panelCheckButtons
			  // 
			  this.panelCheckButtons.Controls.Add(this.buttonBroadBand);
			  this.panelCheckButtons.Controls.Add(this.buttonInvert);
			  this.panelCheckButtons.Controls.Add(this.buttonNone);
			  this.panelCheckButtons.Controls.Add(this.buttonAll);
			  this.panelCheckButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			  this.panelCheckButtons.Location = new System.Drawing.Point(5, 398);
			  this.panelCheckButtons.Name = "panelCheckButtons";
			  this.panelCheckButtons.Size = new System.Drawing.Size(474, 44);
			  this.panelCheckButtons.TabIndex = 9;
			  // 
			  // buttonBroadBand
			  // 
			  this.buttonBroadBand.Location = new System.Drawing.Point(120, 5);
			  this.buttonBroadBand.Margin = new System.Windows.Forms.Padding(0);
			  this.buttonBroadBand.Name = "buttonBroadBand";
			  this.buttonBroadBand.Size = new System.Drawing.Size(35, 35);
			  this.buttonBroadBand.TabIndex = 11;
			  this.buttonBroadBand.UseVisualStyleBackColor = true;
			  this.buttonBroadBand.Click += new System.EventHandler(this.ButtonBroadBandClick);
			  // 
			  // buttonInvert
			  // 
			  this.buttonInvert.Location = new System.Drawing.Point(80, 5);
			  this.buttonInvert.Margin = new System.Windows.Forms.Padding(0);
			  this.buttonInvert.Name = "buttonInvert";
			  this.buttonInvert.Size = new System.Drawing.Size(35, 35);
			  this.buttonInvert.TabIndex = 10;
			  this.buttonInvert.UseVisualStyleBackColor = true;
			  this.buttonInvert.Click += new System.EventHandler(this.ButtonInvertClick);
			  // 
			  // buttonNone
			  // 
			  this.buttonNone.Location = new System.Drawing.Point(40, 5);
			  this.buttonNone.Margin = new System.Windows.Forms.Padding(0);
			  this.buttonNone.Name = "buttonNone";
			  this.buttonNone.Size = new System.Drawing.Size(35, 35);
			  this.buttonNone.TabIndex = 9;
			  this.buttonNone.UseVisualStyleBackColor = true;
			  this.buttonNone.Click += new System.EventHandler(this.ButtonNoneClick);
			  // 
			  // buttonAll
			  // 
			  this.buttonAll.Location = new System.Drawing.Point(0, 5);
			  this.buttonAll.Name = "buttonAll";
			  this.buttonAll.Size = new System.Drawing.Size(35, 35);
			  this.buttonAll.TabIndex = 8;
			  this.buttonAll.UseVisualStyleBackColor = true;
			  this.buttonAll.Click += new System.EventHandler(this.ButtonAllClick);
			  // 
			  // label1
			  // 
			  this.label1.AutoSize = true;
			  this.label1.Location = new System.Drawing.Point(5, 56);
			  this.label1.Name = "label1";
			  this.label1.Size = new System.Drawing.Size(35, 13);
			  this.label1.TabIndex = 10;
			  this.label1.Text = "label1";
			  // 
			  // labelTrends
			  // 
			  this.labelTrends.Location = new System.Drawing.Point(5, 56);
			  this.labelTrends.Name = "labelTrends";
			  this.labelTrends.Size = new System.Drawing.Size(426, 13);
			  this.labelTrends.TabIndex = 10;
			  // 
			  // JobVisibilityForm
			  // 
			  this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			  this.BackColor = System.Drawing.SystemColors.Window;
			  this.ClientSize = new System.Drawing.Size(484, 482);
			  this.Controls.Add(this.labelTrends);
			  this.Controls.Add(this.label1);
			  this.Controls.Add(this.panelCheckButtons);
			  this.Controls.Add(this.infoControl);
			  this.Controls.Add(this.listview);
			  this.Controls.Add(this.okCancel1);
			  this.MaximizeBox = false;
			  this.MinimizeBox = false;
			  this.MinimumSize = new System.Drawing.Size(420, 400);
			  this.Name = "JobVisibilityForm";
			  this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
			  this.ShowIcon = false;
			  this.ShowInTaskbar = false;
			  this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			  this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			  ((System.ComponentModel.ISupportInitialize)(this.listview)).EndInit();
			  this.panelCheckButtons.ResumeLayout(false);
			  this.ResumeLayout(false);
			  this.PerformLayout();

		}
		/// <summary>
		/// Explicit interface member, so callers holding IJobVisibilityForm get the modal result of
		/// Form.ShowDialog.
		/// </summary>
		DialogResult IJobVisibilityForm.ShowDialog()
		{
			return ShowDialog();
		}
	}
}
