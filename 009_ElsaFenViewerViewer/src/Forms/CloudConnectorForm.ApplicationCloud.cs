/*
 * Lays out the connection chooser: a single-select details list of alias and user, a host column
 * hidden until enabled, add, edit and remove icon buttons above it, and an OK/Cancel/Help bar
 * docked below.
 */
namespace ElsaFen.Viewer.Viewer.Forms
{
    using BrightIdeasSoftware;
    using ElsaFen.Viewer.Viewer.Controls;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class CloudConnectorForm
    {
        private ElsaFen.Viewer.Viewer.UserControls.OkCancel okCancel;
        private OLVColumn olvColumnAddress;
        private ObjectListView objectListView;
        private OLVColumn olvColumnAlias;
        private OLVColumn olvColumnUser;
        private SvgButton buttonEdit;
        private SvgButton buttonAdd;
        private SvgButton buttonRemove;

        private void InitializeComponent()
        {
            this.olvColumnAddress = new OLVColumn();
            this.objectListView = new ObjectListView();
            this.olvColumnAlias = new OLVColumn();
            this.olvColumnUser = new OLVColumn();
            this.buttonEdit = new SvgButton();
            this.buttonAdd = new SvgButton();
            this.buttonRemove = new SvgButton();
            this.okCancel = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
            this.objectListView.BeginInit();
            this.SuspendLayout();
            // 
            // olvColumnAddress
            // 
            this.olvColumnAddress.AspectName = "Host";
            this.olvColumnAddress.CellPadding = null;
            this.olvColumnAddress.DisplayIndex = 2;
            this.olvColumnAddress.FillsFreeSpace = true;
            this.olvColumnAddress.Groupable = false;
            this.olvColumnAddress.IsVisible = false;
            this.olvColumnAddress.Searchable = false;
            this.olvColumnAddress.Text = "Host";
            this.olvColumnAddress.Width = 250;
            // 
            // objectListView
            // 
            this.objectListView.AllColumns.Add(this.olvColumnAlias);
            this.objectListView.AllColumns.Add(this.olvColumnUser);
            this.objectListView.AllColumns.Add(this.olvColumnAddress);
            this.objectListView.CausesValidation = false;
            this.objectListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnAlias,
            this.olvColumnUser});
            this.objectListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.objectListView.FullRowSelect = true;
            this.objectListView.HasCollapsibleGroups = false;
            this.objectListView.HideSelection = false;
            this.objectListView.IsSearchOnSortColumn = false;
            this.objectListView.Location = new System.Drawing.Point(10, 40);
            this.objectListView.MultiSelect = false;
            this.objectListView.Name = "objectListView";
            this.objectListView.SelectAllOnControlA = false;
            this.objectListView.SelectColumnsOnRightClick = false;
            this.objectListView.SelectColumnsOnRightClickBehaviour = ObjectListView.ColumnSelectBehaviour.None;
            this.objectListView.ShowFilterMenuOnRightClick = false;
            this.objectListView.ShowGroups = false;
            this.objectListView.Size = new System.Drawing.Size(615, 300);
            this.objectListView.TabIndex = 2;
            this.objectListView.UseCompatibleStateImageBehavior = false;
            this.objectListView.UseCustomSelectionColors = true;
            this.objectListView.UseExplorerTheme = true;
            this.objectListView.UseHotItem = true;
            this.objectListView.UseTranslucentHotItem = true;
            this.objectListView.UseTranslucentSelection = true;
            this.objectListView.View = System.Windows.Forms.View.Details;
            this.objectListView.SelectedIndexChanged += new System.EventHandler(this.ObjectListViewSelectedIndexChanged);
            this.objectListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ObjectListViewMouseDoubleClick);
            // 
            // olvColumnAlias
            // 
            this.olvColumnAlias.AspectName = "ConnectionName";
            this.olvColumnAlias.CellPadding = null;
            this.olvColumnAlias.Groupable = false;
            this.olvColumnAlias.Searchable = false;
            this.olvColumnAlias.Text = "Alias";
            this.olvColumnAlias.Width = 100;
            // 
            // olvColumnUser
            // 
            this.olvColumnUser.AspectName = "EncryptedUserName";
            this.olvColumnUser.CellPadding = null;
            this.olvColumnUser.FillsFreeSpace = true;
            this.olvColumnUser.Searchable = false;
            this.olvColumnUser.Text = "User";
            this.olvColumnUser.Width = 200;
            // 
            // buttonEdit
            // 
            this.buttonEdit.BackgroundImageLayout = ImageLayout.Center;
            this.buttonEdit.Location = new Point(545, 10);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new Size(20, 20);
            this.buttonEdit.TabIndex = 5;
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.OnButtonEditClick);
            // 
            // buttonAdd
            // 
            this.buttonAdd.BackgroundImageLayout = ImageLayout.Center;
            this.buttonAdd.Location = new Point(520, 10);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(20, 20);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.ButtonAddClick);
            // 
            // buttonRemove
            // 
            this.buttonRemove.BackgroundImageLayout = ImageLayout.Center;
            this.buttonRemove.Location = new Point(570, 10);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new Size(20, 20);
            this.buttonRemove.TabIndex = 3;
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.ButtonDeleteClick);
            // 
            // okCancel
            // 
            this.okCancel.BackColor = System.Drawing.SystemColors.Control;
            this.okCancel.ButtonCancelIsNo = false;
            this.okCancel.ButtonOkIsYes = false;
            this.okCancel.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
            this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel.EnableButtonCancel = true;
            this.okCancel.EnableButtonHelp = true;
            this.okCancel.EnableButtonOk = true;
            this.okCancel.Location = new System.Drawing.Point(10, 357);
            this.okCancel.Margin = new System.Windows.Forms.Padding(0);
            this.okCancel.MinimumSize = new System.Drawing.Size(400, 25);
            this.okCancel.Name = "okCancel";
            this.okCancel.ShowButtonCancel = true;
            this.okCancel.ShowButtonHelp = true;
            this.okCancel.ShowButtonOk = true;
            this.okCancel.Size = new System.Drawing.Size(614, 25);
            this.okCancel.TabIndex = 0;
            this.okCancel.TabStop = false;
            this.okCancel.TextButtonCancel = "Abbrechen";
            this.okCancel.TextButtonHelp = "Hilfe";
            this.okCancel.TextButtonOk = "OK";
            // 
            // CloudConnectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(634, 392);
            this.Controls.Add(this.okCancel);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.objectListView);
            this.ForeColor = Color.FromArgb(100, 100, 100);
            this.Name = "CloudConnectorForm";
            this.Text = "Connect to database";
            this.Load += new System.EventHandler(this.ConnectorLoad);
            this.Controls.SetChildIndex(this.okCancel, 0);
            this.Controls.SetChildIndex(this.objectListView, 0);
            this.Controls.SetChildIndex(this.buttonRemove, 0);
            this.Controls.SetChildIndex(this.buttonAdd, 0);
            this.Controls.SetChildIndex(this.buttonEdit, 0);
            this.objectListView.EndInit();
            this.ResumeLayout(false);
        }
    }
}
