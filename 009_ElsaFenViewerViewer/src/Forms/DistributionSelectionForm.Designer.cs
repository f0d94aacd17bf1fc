namespace ElsaFen.Viewer.Viewer.Forms
{
    partial class DistributionSelectionForm
    {
        private void InitializeComponent()
        {
            this.objectListViewAllTrends = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnText = new BrightIdeasSoftware.OLVColumn();
            this.objectListViewYAxis = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnYAxis = new BrightIdeasSoftware.OLVColumn();
            this.objectListViewXAxis = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnXAxis = new BrightIdeasSoftware.OLVColumn();
            this.okCancelDistributionSelectionForm = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
            this.filterControl = new ElsaFen.Viewer.Viewer.UserControls.FilterControl();
            this.panel = new System.Windows.Forms.Panel();
            this.panelRight = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.resizePanel1 = new ElsaFen.Viewer.Viewer.UserControls.ResizePanel();
            this.infoControl = new ElsaFen.Viewer.Viewer.UserControls.InfoControl();
            this.panelTop = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewAllTrends)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewYAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewXAxis)).BeginInit();
            this.panel.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.resizePanel1.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // objectListViewAllTrends
            // 
            this.objectListViewAllTrends.AllColumns.Add(this.olvColumnText);
            this.objectListViewAllTrends.AllowDrop = true;
            this.objectListViewAllTrends.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnText});
            this.objectListViewAllTrends.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListViewAllTrends.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectListViewAllTrends.FullRowSelect = true;
            this.objectListViewAllTrends.HideSelection = false;
            this.objectListViewAllTrends.IsSimpleDragSource = true;
            this.objectListViewAllTrends.IsSimpleDropSink = true;
            this.objectListViewAllTrends.Location = new System.Drawing.Point(0, 0);
            this.objectListViewAllTrends.Margin = new System.Windows.Forms.Padding(0);
            this.objectListViewAllTrends.Name = "objectListViewAllTrends";
            this.objectListViewAllTrends.ShowSortIndicators = false;
            this.objectListViewAllTrends.Size = new System.Drawing.Size(150, 265);
            this.objectListViewAllTrends.TabIndex = 0;
            this.objectListViewAllTrends.UseCompatibleStateImageBehavior = false;
            this.objectListViewAllTrends.UseCustomSelectionColors = true;
            this.objectListViewAllTrends.UseExplorerTheme = true;
            this.objectListViewAllTrends.UseHotItem = true;
            this.objectListViewAllTrends.UseTranslucentHotItem = true;
            this.objectListViewAllTrends.UseTranslucentSelection = true;
            this.objectListViewAllTrends.View = System.Windows.Forms.View.Details;
            this.objectListViewAllTrends.ModelCanDrop += new System.EventHandler<BrightIdeasSoftware.ModelDropEventArgs>(this.CanDrop);
            this.objectListViewAllTrends.ModelDropped += new System.EventHandler<BrightIdeasSoftware.ModelDropEventArgs>(this.ModelsDropped);
            // 
            // olvColumnText
            // 
            this.olvColumnText.AspectName = "CharacValueName";
            this.olvColumnText.CellPadding = null;
            this.olvColumnText.FillsFreeSpace = true;
            this.olvColumnText.Groupable = false;
            this.olvColumnText.Text = "";
            this.olvColumnText.Width = 0;
            // 
            // objectListViewYAxis
            // 
            this.objectListViewYAxis.AllColumns.Add(this.olvColumnYAxis);
            this.objectListViewYAxis.AllowDrop = true;
            this.objectListViewYAxis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnYAxis});
            this.objectListViewYAxis.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListViewYAxis.Dock = System.Windows.Forms.DockStyle.Top;
            this.objectListViewYAxis.FullRowSelect = true;
            this.objectListViewYAxis.HideSelection = false;
            this.objectListViewYAxis.IsSimpleDragSource = true;
            this.objectListViewYAxis.IsSimpleDropSink = true;
            this.objectListViewYAxis.Location = new System.Drawing.Point(160, 0);
            this.objectListViewYAxis.Name = "objectListViewYAxis";
            this.objectListViewYAxis.ShowSortIndicators = false;
            this.objectListViewYAxis.Size = new System.Drawing.Size(144, 164);
            this.objectListViewYAxis.TabIndex = 1;
            this.objectListViewYAxis.UseCompatibleStateImageBehavior = false;
            this.objectListViewYAxis.UseCustomSelectionColors = true;
            this.objectListViewYAxis.UseExplorerTheme = true;
            this.objectListViewYAxis.UseHotItem = true;
            this.objectListViewYAxis.UseTranslucentHotItem = true;
            this.objectListViewYAxis.UseTranslucentSelection = true;
            this.objectListViewYAxis.View = System.Windows.Forms.View.Details;
            this.objectListViewYAxis.ModelCanDrop += new System.EventHandler<BrightIdeasSoftware.ModelDropEventArgs>(this.CanDrop);
            this.objectListViewYAxis.ModelDropped += new System.EventHandler<BrightIdeasSoftware.ModelDropEventArgs>(this.ModelsDropped);
            // 
            // olvColumnYAxis
            // 
            this.olvColumnYAxis.AspectName = "CharacValueName";
            this.olvColumnYAxis.CellPadding = null;
            this.olvColumnYAxis.FillsFreeSpace = true;
            this.olvColumnYAxis.Groupable = false;
            this.olvColumnYAxis.IsEditable = false;
            this.olvColumnYAxis.Text = "";
            this.olvColumnYAxis.Width = 200;
            // 
            // objectListViewXAxis
            // 
            this.objectListViewXAxis.AllColumns.Add(this.olvColumnXAxis);
            this.objectListViewXAxis.AllowDrop = true;
            this.objectListViewXAxis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnXAxis});
            this.objectListViewXAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectListViewXAxis.FullRowSelect = true;
            this.objectListViewXAxis.HideSelection = false;
            this.objectListViewXAxis.IsSimpleDragSource = true;
            this.objectListViewXAxis.IsSimpleDropSink = true;
            this.objectListViewXAxis.Location = new System.Drawing.Point(160, 164);
            this.objectListViewXAxis.MultiSelect = false;
            this.objectListViewXAxis.Name = "objectListViewXAxis";
            this.objectListViewXAxis.ShowSortIndicators = false;
            this.objectListViewXAxis.Size = new System.Drawing.Size(144, 101);
            this.objectListViewXAxis.TabIndex = 2;
            this.objectListViewXAxis.UseCompatibleStateImageBehavior = false;
            this.objectListViewXAxis.View = System.Windows.Forms.View.Details;
            this.objectListViewXAxis.ModelCanDrop += new System.EventHandler<BrightIdeasSoftware.ModelDropEventArgs>(this.XAxisCanDrop);
            this.objectListViewXAxis.ModelDropped += new System.EventHandler<BrightIdeasSoftware.ModelDropEventArgs>(this.ModelsDropped);
            // 
            // olvColumnXAxis
            // 
            this.olvColumnXAxis.AspectName = "CharacValueName";
            this.olvColumnXAxis.CellPadding = null;
            this.olvColumnXAxis.FillsFreeSpace = true;
            this.olvColumnXAxis.Groupable = false;
            this.olvColumnXAxis.Text = "";
            this.olvColumnXAxis.Width = 75;
            // 
            // okCancelDistributionSelectionForm
            // 
            this.okCancelDistributionSelectionForm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.okCancelDistributionSelectionForm.BackColor = System.Drawing.SystemColors.Control;
            this.okCancelDistributionSelectionForm.ButtonCancelIsNo = false;
            this.okCancelDistributionSelectionForm.ButtonOkIsYes = false;
            this.okCancelDistributionSelectionForm.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
            this.okCancelDistributionSelectionForm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancelDistributionSelectionForm.EnableButtonCancel = true;
            this.okCancelDistributionSelectionForm.EnableButtonHelp = true;
            this.okCancelDistributionSelectionForm.EnableButtonOk = true;
            this.okCancelDistributionSelectionForm.Location = new System.Drawing.Point(10, 365);
            this.okCancelDistributionSelectionForm.Margin = new System.Windows.Forms.Padding(0);
            this.okCancelDistributionSelectionForm.MinimumSize = new System.Drawing.Size(400, 25);
            this.okCancelDistributionSelectionForm.Name = "okCancelDistributionSelectionForm";
            this.okCancelDistributionSelectionForm.ShowButtonCancel = true;
            this.okCancelDistributionSelectionForm.ShowButtonHelp = true;
            this.okCancelDistributionSelectionForm.ShowButtonOk = true;
            this.okCancelDistributionSelectionForm.Size = new System.Drawing.Size(630, 25);
            this.okCancelDistributionSelectionForm.TabIndex = 5;
            this.okCancelDistributionSelectionForm.TabStop = false;
            this.okCancelDistributionSelectionForm.TextButtonCancel = "Abbrechen";
            this.okCancelDistributionSelectionForm.TextButtonHelp = "Hilfe";
            this.okCancelDistributionSelectionForm.TextButtonOk = "OK";
            // 
            // filterControl
            // 
            this.filterControl.AutoSize = true;
            this.filterControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.filterControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterControl.FilterChanged = null;
            this.filterControl.FilterSettings = null;
            this.filterControl.Location = new System.Drawing.Point(10, 0);
            this.filterControl.Margin = new System.Windows.Forms.Padding(0);
            this.filterControl.Name = "filterControl";
            this.filterControl.Size = new System.Drawing.Size(320, 265);
            this.filterControl.TabIndex = 18;
            this.filterControl.TabStop = false;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.panelRight);
            this.panel.Controls.Add(this.panelLeft);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(10, 100);
            this.panel.Margin = new System.Windows.Forms.Padding(0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(630, 265);
            this.panel.TabIndex = 19;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.filterControl);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(304, 0);
            this.panelRight.Margin = new System.Windows.Forms.Padding(0);
            this.panelRight.MinimumSize = new System.Drawing.Size(330, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.panelRight.Size = new System.Drawing.Size(330, 265);
            this.panelRight.TabIndex = 21;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.objectListViewXAxis);
            this.panelLeft.Controls.Add(this.objectListViewYAxis);
            this.panelLeft.Controls.Add(this.resizePanel1);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(304, 265);
            this.panelLeft.TabIndex = 3;
            // 
            // resizePanel1
            // 
            this.resizePanel1.BackColor = System.Drawing.SystemColors.Window;
            this.resizePanel1.Controls.Add(this.objectListViewAllTrends);
            this.resizePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.resizePanel1.EraseBackGround = false;
            this.resizePanel1.HeaderSize = 0;
            this.resizePanel1.Location = new System.Drawing.Point(0, 0);
            this.resizePanel1.Margin = new System.Windows.Forms.Padding(0);
            this.resizePanel1.Name = "resizePanel1";
            this.resizePanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.resizePanel1.Resizable = true;
            this.resizePanel1.ResizingFinished = null;
            this.resizePanel1.Retractable = false;
            this.resizePanel1.Retracted = false;
            this.resizePanel1.ShowHeader = false;
            this.resizePanel1.ShowSplitter = false;
            this.resizePanel1.Size = new System.Drawing.Size(160, 265);
            this.resizePanel1.TabIndex = 19;
            this.resizePanel1.TextResourceName = "";
            // 
            // infoControl
            // 
            this.infoControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoControl.Location = new System.Drawing.Point(0, 0);
            this.infoControl.Margin = new System.Windows.Forms.Padding(0);
            this.infoControl.Name = "infoControl";
            this.infoControl.Size = new System.Drawing.Size(630, 60);
            this.infoControl.TabIndex = 20;
            this.infoControl.TabStop = false;
            this.infoControl.TextResource = "";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.infoControl);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(10, 40);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(630, 60);
            this.panelTop.TabIndex = 3;
            // 
            // DistributionSelectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(650, 400);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.okCancelDistributionSelectionForm);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Name = "DistributionSelectionForm";
            this.Text = "DistributionSelectionForm";
            this.Controls.SetChildIndex(this.okCancelDistributionSelectionForm, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.panel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewAllTrends)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewYAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectListViewXAxis)).EndInit();
            this.panel.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.resizePanel1.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private BrightIdeasSoftware.ObjectListView objectListViewAllTrends;
        private BrightIdeasSoftware.ObjectListView objectListViewYAxis;
        private BrightIdeasSoftware.ObjectListView objectListViewXAxis;
        private ElsaFen.Viewer.Viewer.UserControls.OkCancel okCancelDistributionSelectionForm;
        private BrightIdeasSoftware.OLVColumn olvColumnText;
        private BrightIdeasSoftware.OLVColumn olvColumnXAxis;
        private BrightIdeasSoftware.OLVColumn olvColumnYAxis;
        private ElsaFen.Viewer.Viewer.UserControls.FilterControl filterControl;
        private System.Windows.Forms.Panel panel;
        private ElsaFen.Viewer.Viewer.UserControls.ResizePanel resizePanel1;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Panel panelLeft;
        private ElsaFen.Viewer.Viewer.UserControls.InfoControl infoControl;
        private System.Windows.Forms.Panel panelTop;
    }
}
