using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    partial class SelectBearingFrequenciesTreeView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectBearingFrequenciesTreeView));
            this.leftPanel = new System.Windows.Forms.Panel();
            this.PanelTopAndTree = new System.Windows.Forms.Panel();
            this.PanelTreeView = new System.Windows.Forms.Panel();
            this.treeListView = new BrightIdeasSoftware.TreeListView();
            this.olvColumnMain = new BrightIdeasSoftware.OLVColumn();
            this.PanelTopControls = new System.Windows.Forms.Panel();
            this.LabelSearchCritCaption = new System.Windows.Forms.Label();
            this.LabelManufacturerCaption = new System.Windows.Forms.Label();
            this.ButtonSearch = new System.Windows.Forms.Button();
            this.CbxSearchCrit = new System.Windows.Forms.ComboBox();
            this.CbxManufacturer = new System.Windows.Forms.ComboBox();
            this.ButtonCollapseTreeItems = new System.Windows.Forms.Button();
            this.PanelBottom = new System.Windows.Forms.Panel();
            this.PanelCaseAllBearings = new System.Windows.Forms.Panel();
            this.addToFavouriteBtn = new System.Windows.Forms.Button();
            this.PanelCaseFavourites = new System.Windows.Forms.Panel();
            this.ButtonRemoveFromFavourites = new System.Windows.Forms.Button();
            this.ButtonAddToFavouritesFromDlg = new System.Windows.Forms.Button();
            this.PanelRight = new System.Windows.Forms.Panel();
            this.PanelAlignButtons = new System.Windows.Forms.Panel();
            this.PanelInfoContainer = new System.Windows.Forms.Panel();
            this.ControlContainerBearingInfo = new ControlContainer();
            this.LabelBearingInfo = new System.Windows.Forms.TextBox();
            this.PictureBoxUnlocked = new System.Windows.Forms.PictureBox();
            this.PictureBoxFavorite = new System.Windows.Forms.PictureBox();
            this.PictureBoxLocked = new System.Windows.Forms.PictureBox();
            this.ControlContainerKinematics = new ControlContainer();
            this.ValueControlFtfso = new ValueControl();
            this.ValueControlBpfo = new ValueControl();
            this.ValueControlFtfsi = new ValueControl();
            this.ValueControl2Bsf = new ValueControl();
            this.ValueControlBpfi = new ValueControl();
            this.ValueControlBsf = new ValueControl();
            this.PanelButtonCarrier = new System.Windows.Forms.Panel();
            this.editButton = new System.Windows.Forms.Button();
            this.copyButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.PanelSynchronize = new System.Windows.Forms.Panel();
            this.leftPanel.SuspendLayout();
            this.PanelTopAndTree.SuspendLayout();
            this.PanelTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            this.PanelTopControls.SuspendLayout();
            this.PanelBottom.SuspendLayout();
            this.PanelCaseAllBearings.SuspendLayout();
            this.PanelCaseFavourites.SuspendLayout();
            this.PanelRight.SuspendLayout();
            this.PanelAlignButtons.SuspendLayout();
            this.PanelInfoContainer.SuspendLayout();
            this.ControlContainerBearingInfo.InnerPanel.SuspendLayout();
            this.ControlContainerBearingInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxUnlocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxFavorite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLocked)).BeginInit();
            this.ControlContainerKinematics.InnerPanel.SuspendLayout();
            this.ControlContainerKinematics.SuspendLayout();
            this.PanelButtonCarrier.SuspendLayout();
            this.SuspendLayout();
            // 
            // leftPanel
            // 
            this.leftPanel.Controls.Add(this.PanelTopAndTree);
            this.leftPanel.Controls.Add(this.PanelBottom);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(525, 440);
            this.leftPanel.TabIndex = 0;
            // 
            // PanelTopAndTree
            // 
            this.PanelTopAndTree.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PanelTopAndTree.Controls.Add(this.PanelTreeView);
            this.PanelTopAndTree.Controls.Add(this.PanelTopControls);
            this.PanelTopAndTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelTopAndTree.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.PanelTopAndTree.Location = new System.Drawing.Point(0, 0);
            this.PanelTopAndTree.Margin = new System.Windows.Forms.Padding(0);
            this.PanelTopAndTree.Name = "PanelTopAndTree";
            this.PanelTopAndTree.Size = new System.Drawing.Size(525, 344);
            this.PanelTopAndTree.TabIndex = 3;
            // 
            // PanelTreeView
            // 
            this.PanelTreeView.BackColor = System.Drawing.SystemColors.Window;
            this.PanelTreeView.Controls.Add(this.treeListView);
            this.PanelTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelTreeView.Location = new System.Drawing.Point(0, 91);
            this.PanelTreeView.Name = "PanelTreeView";
            this.PanelTreeView.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.PanelTreeView.Size = new System.Drawing.Size(525, 253);
            this.PanelTreeView.TabIndex = 9;
            // 
            // treeListView
            // 
            this.treeListView.AllColumns.Add(this.olvColumnMain);
            this.treeListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeListView.CellEditEnterChangesRows = true;
            this.treeListView.CheckBoxes = true;
            this.treeListView.CheckedAspectName = "Checked";
            this.treeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnMain});
            this.treeListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListView.FullRowSelect = true;
            this.treeListView.HideSelection = false;
            this.treeListView.Location = new System.Drawing.Point(0, 10);
            this.treeListView.Margin = new System.Windows.Forms.Padding(0);
            this.treeListView.Name = "treeListView";
            this.treeListView.OwnerDraw = true;
            this.treeListView.ShowGroups = false;
            this.treeListView.ShowImagesOnSubItems = true;
            this.treeListView.Size = new System.Drawing.Size(525, 243);
            this.treeListView.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.treeListView.TabIndex = 7;
            this.treeListView.UseCompatibleStateImageBehavior = false;
            this.treeListView.View = System.Windows.Forms.View.Details;
            this.treeListView.VirtualMode = true;
            this.treeListView.ItemsChanged += new System.EventHandler<BrightIdeasSoftware.ItemsChangedEventArgs>(this.TreeListViewItemsChanged);
            this.treeListView.SelectionChanged += new System.EventHandler(this.TreeListViewSelectionChanged);
            this.treeListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.TreeListViewItemChecked);
            this.treeListView.SelectedIndexChanged += new System.EventHandler(this.TreeListViewSelectedIndexChanged);
            this.treeListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeListViewKeyDown);
            this.treeListView.MouseLeave += new System.EventHandler(this.TreeListViewMouseLeave);
            this.treeListView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TreeListViewMouseMove);
            // 
            // olvColumnMain
            // 
            this.olvColumnMain.AspectName = "Text";
            this.olvColumnMain.CellPadding = null;
            this.olvColumnMain.FillsFreeSpace = true;
            this.olvColumnMain.Groupable = false;
            this.olvColumnMain.Hideable = false;
            this.olvColumnMain.IsEditable = false;
            this.olvColumnMain.IsTileViewColumn = true;
            this.olvColumnMain.Searchable = false;
            this.olvColumnMain.Text = string.Empty;
            // 
            // PanelTopControls
            // 
            this.PanelTopControls.BackColor = System.Drawing.SystemColors.Window;
            this.PanelTopControls.Controls.Add(this.LabelSearchCritCaption);
            this.PanelTopControls.Controls.Add(this.LabelManufacturerCaption);
            this.PanelTopControls.Controls.Add(this.ButtonSearch);
            this.PanelTopControls.Controls.Add(this.CbxSearchCrit);
            this.PanelTopControls.Controls.Add(this.CbxManufacturer);
            this.PanelTopControls.Controls.Add(this.ButtonCollapseTreeItems);
            this.PanelTopControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTopControls.Location = new System.Drawing.Point(0, 0);
            this.PanelTopControls.Name = "PanelTopControls";
            this.PanelTopControls.Size = new System.Drawing.Size(525, 91);
            this.PanelTopControls.TabIndex = 8;
            // 
            // LabelSearchCritCaption
            // 
            this.LabelSearchCritCaption.AutoSize = true;
            this.LabelSearchCritCaption.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelSearchCritCaption.Location = new System.Drawing.Point(3, 51);
            this.LabelSearchCritCaption.Name = "LabelSearchCritCaption";
            this.LabelSearchCritCaption.Size = new System.Drawing.Size(85, 13);
            this.LabelSearchCritCaption.TabIndex = 14;
            this.LabelSearchCritCaption.Text = "##Suchkriterium";
            // 
            // LabelManufacturerCaption
            // 
            this.LabelManufacturerCaption.AutoSize = true;
            this.LabelManufacturerCaption.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.LabelManufacturerCaption.Location = new System.Drawing.Point(5, 5);
            this.LabelManufacturerCaption.Name = "LabelManufacturerCaption";
            this.LabelManufacturerCaption.Size = new System.Drawing.Size(65, 13);
            this.LabelManufacturerCaption.TabIndex = 13;
            this.LabelManufacturerCaption.Text = "##Hersteller";
            // 
            // ButtonSearch
            // 
            this.ButtonSearch.Location = new System.Drawing.Point(256, 63);
            this.ButtonSearch.Name = "ButtonSearch";
            this.ButtonSearch.Size = new System.Drawing.Size(29, 29);
            this.ButtonSearch.TabIndex = 12;
            this.ButtonSearch.UseVisualStyleBackColor = true;
            this.ButtonSearch.Click += new System.EventHandler(this.ButtonSearchClick);
            // 
            // CbxSearchCrit
            // 
            this.CbxSearchCrit.FormattingEnabled = true;
            this.CbxSearchCrit.Items.AddRange(new object[] {
            "63"});
            this.CbxSearchCrit.Location = new System.Drawing.Point(5, 68);
            this.CbxSearchCrit.Margin = new System.Windows.Forms.Padding(0);
            this.CbxSearchCrit.Name = "CbxSearchCrit";
            this.CbxSearchCrit.Size = new System.Drawing.Size(219, 21);
            this.CbxSearchCrit.TabIndex = 11;
            this.CbxSearchCrit.TextChanged += new System.EventHandler(this.CbxSearchCritTextChanged);
            this.CbxSearchCrit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CbxSearchCritKeyDown);
            // 
            // CbxManufacturer
            // 
            this.CbxManufacturer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbxManufacturer.ItemHeight = 13;
            this.CbxManufacturer.Location = new System.Drawing.Point(5, 23);
            this.CbxManufacturer.Name = "CbxManufacturer";
            this.CbxManufacturer.Size = new System.Drawing.Size(219, 21);
            this.CbxManufacturer.TabIndex = 10;
            // 
            // ButtonCollapseTreeItems
            // 
            this.ButtonCollapseTreeItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonCollapseTreeItems.Location = new System.Drawing.Point(497, 58);
            this.ButtonCollapseTreeItems.Name = "ButtonCollapseTreeItems";
            this.ButtonCollapseTreeItems.Size = new System.Drawing.Size(25, 25);
            this.ButtonCollapseTreeItems.TabIndex = 9;
            this.ButtonCollapseTreeItems.Text = "-";
            this.ButtonCollapseTreeItems.UseVisualStyleBackColor = true;
            this.ButtonCollapseTreeItems.Visible = false;
            this.ButtonCollapseTreeItems.Click += new System.EventHandler(this.ButtonCollapseTreeItemsClick);
            // 
            // PanelBottom
            // 
            this.PanelBottom.Controls.Add(this.PanelCaseAllBearings);
            this.PanelBottom.Controls.Add(this.PanelCaseFavourites);
            this.PanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelBottom.Location = new System.Drawing.Point(0, 344);
            this.PanelBottom.Name = "PanelBottom";
            this.PanelBottom.Size = new System.Drawing.Size(525, 96);
            this.PanelBottom.TabIndex = 4;
            // 
            // PanelCaseAllBearings
            // 
            this.PanelCaseAllBearings.BackColor = System.Drawing.SystemColors.Window;
            this.PanelCaseAllBearings.Controls.Add(this.addToFavouriteBtn);
            this.PanelCaseAllBearings.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCaseAllBearings.Location = new System.Drawing.Point(0, 48);
            this.PanelCaseAllBearings.Name = "PanelCaseAllBearings";
            this.PanelCaseAllBearings.Size = new System.Drawing.Size(525, 48);
            this.PanelCaseAllBearings.TabIndex = 1;
            // 
            // addToFavouriteBtn
            // 
            this.addToFavouriteBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addToFavouriteBtn.Enabled = false;
            this.addToFavouriteBtn.Location = new System.Drawing.Point(497, 10);
            this.addToFavouriteBtn.Name = "addToFavouriteBtn";
            this.addToFavouriteBtn.Size = new System.Drawing.Size(28, 28);
            this.addToFavouriteBtn.TabIndex = 8;
            this.addToFavouriteBtn.UseVisualStyleBackColor = true;
            this.addToFavouriteBtn.Click += new System.EventHandler(this.AddToVavouriteBtnClick);
            // 
            // PanelCaseFavourites
            // 
            this.PanelCaseFavourites.BackColor = System.Drawing.SystemColors.Window;
            this.PanelCaseFavourites.Controls.Add(this.ButtonRemoveFromFavourites);
            this.PanelCaseFavourites.Controls.Add(this.ButtonAddToFavouritesFromDlg);
            this.PanelCaseFavourites.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelCaseFavourites.Location = new System.Drawing.Point(0, 0);
            this.PanelCaseFavourites.Name = "PanelCaseFavourites";
            this.PanelCaseFavourites.Size = new System.Drawing.Size(525, 48);
            this.PanelCaseFavourites.TabIndex = 0;
            // 
            // ButtonRemoveFromFavourites
            // 
            this.ButtonRemoveFromFavourites.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonRemoveFromFavourites.Enabled = false;
            this.ButtonRemoveFromFavourites.Location = new System.Drawing.Point(497, 10);
            this.ButtonRemoveFromFavourites.Name = "ButtonRemoveFromFavourites";
            this.ButtonRemoveFromFavourites.Size = new System.Drawing.Size(28, 28);
            this.ButtonRemoveFromFavourites.TabIndex = 1;
            this.ButtonRemoveFromFavourites.UseVisualStyleBackColor = true;
            this.ButtonRemoveFromFavourites.Click += new System.EventHandler(this.RemoveFromVavouriteBtnClick);
            // 
            // ButtonAddToFavouritesFromDlg
            // 
            this.ButtonAddToFavouritesFromDlg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonAddToFavouritesFromDlg.Location = new System.Drawing.Point(459, 10);
            this.ButtonAddToFavouritesFromDlg.Name = "ButtonAddToFavouritesFromDlg";
            this.ButtonAddToFavouritesFromDlg.Size = new System.Drawing.Size(28, 28);
            this.ButtonAddToFavouritesFromDlg.TabIndex = 0;
            this.ButtonAddToFavouritesFromDlg.UseVisualStyleBackColor = true;
            this.ButtonAddToFavouritesFromDlg.Visible = false;
            // 
            // PanelRight
            // 
            this.PanelRight.Controls.Add(this.PanelAlignButtons);
            this.PanelRight.Controls.Add(this.PanelSynchronize);
            this.PanelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.PanelRight.Location = new System.Drawing.Point(525, 0);
            this.PanelRight.Name = "PanelRight";
            this.PanelRight.Size = new System.Drawing.Size(255, 440);
            this.PanelRight.TabIndex = 1;
            // 
            // PanelAlignButtons
            // 
            this.PanelAlignButtons.Controls.Add(this.PanelInfoContainer);
            this.PanelAlignButtons.Controls.Add(this.PanelButtonCarrier);
            this.PanelAlignButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelAlignButtons.Location = new System.Drawing.Point(0, 90);
            this.PanelAlignButtons.Name = "PanelAlignButtons";
            this.PanelAlignButtons.Size = new System.Drawing.Size(255, 350);
            this.PanelAlignButtons.TabIndex = 4;
            // 
            // PanelInfoContainer
            // 
            this.PanelInfoContainer.BackColor = System.Drawing.SystemColors.Window;
            this.PanelInfoContainer.Controls.Add(this.ControlContainerBearingInfo);
            this.PanelInfoContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelInfoContainer.Location = new System.Drawing.Point(0, 0);
            this.PanelInfoContainer.Name = "PanelInfoContainer";
            this.PanelInfoContainer.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.PanelInfoContainer.Size = new System.Drawing.Size(255, 302);
            this.PanelInfoContainer.TabIndex = 4;
            // 
            // ControlContainerBearingInfo
            // 
            this.ControlContainerBearingInfo.BackColor = System.Drawing.SystemColors.Window;
            this.ControlContainerBearingInfo.DisplayMode = ContainerMode.Heavy;
            this.ControlContainerBearingInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlContainerBearingInfo.HeaderHeight = 20;
            this.ControlContainerBearingInfo.HeaderImage = null;
            // 
            // ControlContainerBearingInfo.Panel
            // 
            this.ControlContainerBearingInfo.InnerPanel.Controls.Add(this.LabelBearingInfo);
            this.ControlContainerBearingInfo.InnerPanel.Controls.Add(this.PictureBoxUnlocked);
            this.ControlContainerBearingInfo.InnerPanel.Controls.Add(this.PictureBoxFavorite);
            this.ControlContainerBearingInfo.InnerPanel.Controls.Add(this.PictureBoxLocked);
            this.ControlContainerBearingInfo.InnerPanel.Controls.Add(this.ControlContainerKinematics);
            this.ControlContainerBearingInfo.InnerPanel.Location = new System.Drawing.Point(1, 20);
            this.ControlContainerBearingInfo.InnerPanel.Name = "Panel";
            this.ControlContainerBearingInfo.InnerPanel.Padding = new System.Windows.Forms.Padding(10, 40, 10, 10);
            this.ControlContainerBearingInfo.InnerPanel.Size = new System.Drawing.Size(233, 271);
            this.ControlContainerBearingInfo.InnerPanel.TabIndex = 0;
            this.ControlContainerBearingInfo.Location = new System.Drawing.Point(10, 10);
            this.ControlContainerBearingInfo.Margin = new System.Windows.Forms.Padding(0);
            this.ControlContainerBearingInfo.Name = "ControlContainerBearingInfo";
            this.ControlContainerBearingInfo.PanelPadding = 0;
            this.ControlContainerBearingInfo.ParentPadding = 0;
            this.ControlContainerBearingInfo.Retract = RetractMode.None;
            this.ControlContainerBearingInfo.RetractChange = null;
            this.ControlContainerBearingInfo.Retracted = false;
            this.ControlContainerBearingInfo.RetractParent = null;
            this.ControlContainerBearingInfo.Size = new System.Drawing.Size(235, 292);
            this.ControlContainerBearingInfo.TabIndex = 28;
            this.ControlContainerBearingInfo.TabStop = false;
            this.ControlContainerBearingInfo.Text = "##Lagerinformationen";
            // 
            // LabelBearingInfo
            // 
            this.LabelBearingInfo.BackColor = System.Drawing.SystemColors.Window;
            this.LabelBearingInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LabelBearingInfo.Location = new System.Drawing.Point(11, 12);
            this.LabelBearingInfo.Name = "LabelBearingInfo";
            this.LabelBearingInfo.ReadOnly = true;
            this.LabelBearingInfo.Size = new System.Drawing.Size(155, 13);
            this.LabelBearingInfo.TabIndex = 36;
            this.LabelBearingInfo.Text = "mmmmm";
            this.LabelBearingInfo.WordWrap = false;
            // 
            // PictureBoxUnlocked
            // 
            this.PictureBoxUnlocked.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PictureBoxUnlocked.BackgroundImage")));
            this.PictureBoxUnlocked.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PictureBoxUnlocked.Location = new System.Drawing.Point(205, 9);
            this.PictureBoxUnlocked.Name = "PictureBoxUnlocked";
            this.PictureBoxUnlocked.Size = new System.Drawing.Size(20, 20);
            this.PictureBoxUnlocked.TabIndex = 35;
            this.PictureBoxUnlocked.TabStop = false;
            this.PictureBoxUnlocked.Visible = false;
            // 
            // PictureBoxFavorite
            // 
            this.PictureBoxFavorite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PictureBoxFavorite.BackgroundImage")));
            this.PictureBoxFavorite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.PictureBoxFavorite.Location = new System.Drawing.Point(175, 8);
            this.PictureBoxFavorite.Name = "PictureBoxFavorite";
            this.PictureBoxFavorite.Size = new System.Drawing.Size(20, 20);
            this.PictureBoxFavorite.TabIndex = 34;
            this.PictureBoxFavorite.TabStop = false;
            this.PictureBoxFavorite.Visible = false;
            // 
            // PictureBoxLocked
            // 
            this.PictureBoxLocked.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("PictureBoxLocked.BackgroundImage")));
            this.PictureBoxLocked.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PictureBoxLocked.Location = new System.Drawing.Point(205, 9);
            this.PictureBoxLocked.Name = "PictureBoxLocked";
            this.PictureBoxLocked.Size = new System.Drawing.Size(20, 20);
            this.PictureBoxLocked.TabIndex = 33;
            this.PictureBoxLocked.TabStop = false;
            this.PictureBoxLocked.Visible = false;
            // 
            // ControlContainerKinematics
            // 
            this.ControlContainerKinematics.DisplayMode = ContainerMode.Heavy;
            this.ControlContainerKinematics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlContainerKinematics.HeaderHeight = 20;
            this.ControlContainerKinematics.HeaderImage = null;
            // 
            // ControlContainerKinematics.Panel
            // 
            this.ControlContainerKinematics.InnerPanel.Controls.Add(this.ValueControlFtfso);
            this.ControlContainerKinematics.InnerPanel.Controls.Add(this.ValueControlBpfo);
            this.ControlContainerKinematics.InnerPanel.Controls.Add(this.ValueControlFtfsi);
            this.ControlContainerKinematics.InnerPanel.Controls.Add(this.ValueControl2Bsf);
            this.ControlContainerKinematics.InnerPanel.Controls.Add(this.ValueControlBpfi);
            this.ControlContainerKinematics.InnerPanel.Controls.Add(this.ValueControlBsf);
            this.ControlContainerKinematics.InnerPanel.Location = new System.Drawing.Point(1, 20);
            this.ControlContainerKinematics.InnerPanel.Name = "Panel";
            this.ControlContainerKinematics.InnerPanel.Size = new System.Drawing.Size(211, 200);
            this.ControlContainerKinematics.InnerPanel.TabIndex = 0;
            this.ControlContainerKinematics.Location = new System.Drawing.Point(10, 40);
            this.ControlContainerKinematics.Margin = new System.Windows.Forms.Padding(0);
            this.ControlContainerKinematics.Name = "ControlContainerKinematics";
            this.ControlContainerKinematics.PanelPadding = 0;
            this.ControlContainerKinematics.ParentPadding = 0;
            this.ControlContainerKinematics.Retract = RetractMode.None;
            this.ControlContainerKinematics.RetractChange = null;
            this.ControlContainerKinematics.Retracted = false;
            this.ControlContainerKinematics.RetractParent = null;
            this.ControlContainerKinematics.Size = new System.Drawing.Size(213, 221);
            this.ControlContainerKinematics.TabIndex = 29;
            this.ControlContainerKinematics.TabStop = false;
            this.ControlContainerKinematics.Text = "##Normierte Kinematische Frequenzen";
            // 
            // ValueControlFtfso
            // 
            this.ValueControlFtfso.ClientControlWidth = 55;
            this.ValueControlFtfso.DecimalPlaces = 3;
            this.ValueControlFtfso.ErrorText = string.Empty;
            this.ValueControlFtfso.Label = Strings.CaptionKinematicFrequencyUnit;
            this.ValueControlFtfso.Location = new System.Drawing.Point(110, 104);
            this.ValueControlFtfso.Margin = new System.Windows.Forms.Padding(0);
            this.ValueControlFtfso.Name = "ValueControlFtfso";
            this.ValueControlFtfso.ReadOnly = true;
            this.ValueControlFtfso.ReserveSpaceForErrorIcon = true;
            this.ValueControlFtfso.Size = new System.Drawing.Size(141, 42);
            this.ValueControlFtfso.TabIndex = 4;
            this.ValueControlFtfso.TabStop = false;
            this.ValueControlFtfso.Title = "FTFSO:";
            this.ValueControlFtfso.Value = "n. def.";
            // 
            // ValueControlBpfo
            // 
            this.ValueControlBpfo.ClientControlWidth = 55;
            this.ValueControlBpfo.DecimalPlaces = 3;
            this.ValueControlBpfo.ErrorText = string.Empty;
            this.ValueControlBpfo.Label = Strings.CaptionKinematicFrequencyUnit;
            this.ValueControlBpfo.Location = new System.Drawing.Point(110, 10);
            this.ValueControlBpfo.Margin = new System.Windows.Forms.Padding(0);
            this.ValueControlBpfo.Name = "ValueControlBpfo";
            this.ValueControlBpfo.ReadOnly = true;
            this.ValueControlBpfo.ReserveSpaceForErrorIcon = true;
            this.ValueControlBpfo.Size = new System.Drawing.Size(141, 42);
            this.ValueControlBpfo.TabIndex = 0;
            this.ValueControlBpfo.TabStop = false;
            this.ValueControlBpfo.Title = "BPFO:";
            this.ValueControlBpfo.Value = "n. def.";
            // 
            // ValueControlFtfsi
            // 
            this.ValueControlFtfsi.ClientControlWidth = 55;
            this.ValueControlFtfsi.DecimalPlaces = 3;
            this.ValueControlFtfsi.ErrorText = string.Empty;
            this.ValueControlFtfsi.Label = Strings.CaptionKinematicFrequencyUnit;
            this.ValueControlFtfsi.Location = new System.Drawing.Point(0, 104);
            this.ValueControlFtfsi.Margin = new System.Windows.Forms.Padding(0);
            this.ValueControlFtfsi.Name = "ValueControlFtfsi";
            this.ValueControlFtfsi.ReadOnly = true;
            this.ValueControlFtfsi.ReserveSpaceForErrorIcon = true;
            this.ValueControlFtfsi.Size = new System.Drawing.Size(141, 42);
            this.ValueControlFtfsi.TabIndex = 5;
            this.ValueControlFtfsi.TabStop = false;
            this.ValueControlFtfsi.Title = "FTFSI:";
            this.ValueControlFtfsi.Value = "n. def.";
            // 
            // ValueControl2Bsf
            // 
            this.ValueControl2Bsf.ClientControlWidth = 55;
            this.ValueControl2Bsf.DecimalPlaces = 3;
            this.ValueControl2Bsf.ErrorText = string.Empty;
            this.ValueControl2Bsf.Label = Strings.CaptionKinematicFrequencyUnit;
            this.ValueControl2Bsf.Location = new System.Drawing.Point(110, 57);
            this.ValueControl2Bsf.Margin = new System.Windows.Forms.Padding(0);
            this.ValueControl2Bsf.Name = "ValueControl2Bsf";
            this.ValueControl2Bsf.ReadOnly = true;
            this.ValueControl2Bsf.ReserveSpaceForErrorIcon = true;
            this.ValueControl2Bsf.Size = new System.Drawing.Size(141, 42);
            this.ValueControl2Bsf.TabIndex = 3;
            this.ValueControl2Bsf.TabStop = false;
            this.ValueControl2Bsf.Title = "2xBSF:";
            this.ValueControl2Bsf.Value = "n. def.";
            // 
            // ValueControlBpfi
            // 
            this.ValueControlBpfi.ClientControlWidth = 55;
            this.ValueControlBpfi.DecimalPlaces = 3;
            this.ValueControlBpfi.ErrorText = string.Empty;
            this.ValueControlBpfi.Label = Strings.CaptionKinematicFrequencyUnit;
            this.ValueControlBpfi.Location = new System.Drawing.Point(0, 10);
            this.ValueControlBpfi.Margin = new System.Windows.Forms.Padding(0);
            this.ValueControlBpfi.Name = "ValueControlBpfi";
            this.ValueControlBpfi.ReadOnly = true;
            this.ValueControlBpfi.ReserveSpaceForErrorIcon = true;
            this.ValueControlBpfi.Size = new System.Drawing.Size(141, 42);
            this.ValueControlBpfi.TabIndex = 1;
            this.ValueControlBpfi.TabStop = false;
            this.ValueControlBpfi.Title = "BPFI:";
            this.ValueControlBpfi.Value = "n. def.";
            // 
            // ValueControlBsf
            // 
            this.ValueControlBsf.ClientControlWidth = 55;
            this.ValueControlBsf.DecimalPlaces = 3;
            this.ValueControlBsf.ErrorText = string.Empty;
            this.ValueControlBsf.Label = Strings.CaptionKinematicFrequencyUnit;
            this.ValueControlBsf.Location = new System.Drawing.Point(0, 57);
            this.ValueControlBsf.Margin = new System.Windows.Forms.Padding(0);
            this.ValueControlBsf.Name = "ValueControlBsf";
            this.ValueControlBsf.ReadOnly = true;
            this.ValueControlBsf.ReserveSpaceForErrorIcon = true;
            this.ValueControlBsf.Size = new System.Drawing.Size(141, 42);
            this.ValueControlBsf.TabIndex = 2;
            this.ValueControlBsf.TabStop = false;
            this.ValueControlBsf.Title = "BSF:";
            this.ValueControlBsf.Value = "n. def.";
            // 
            // PanelButtonCarrier
            // 
            this.PanelButtonCarrier.BackColor = System.Drawing.SystemColors.Window;
            this.PanelButtonCarrier.Controls.Add(this.editButton);
            this.PanelButtonCarrier.Controls.Add(this.copyButton);
            this.PanelButtonCarrier.Controls.Add(this.addButton);
            this.PanelButtonCarrier.Controls.Add(this.deleteButton);
            this.PanelButtonCarrier.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelButtonCarrier.Location = new System.Drawing.Point(0, 302);
            this.PanelButtonCarrier.Margin = new System.Windows.Forms.Padding(0);
            this.PanelButtonCarrier.Name = "PanelButtonCarrier";
            this.PanelButtonCarrier.Size = new System.Drawing.Size(255, 48);
            this.PanelButtonCarrier.TabIndex = 3;
            // 
            // editButton
            // 
            this.editButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.editButton.Enabled = false;
            this.editButton.Image = ((System.Drawing.Image)(resources.GetObject("editButton.Image")));
            this.editButton.Location = new System.Drawing.Point(180, 10);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(28, 28);
            this.editButton.TabIndex = 3;
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.OnEditBearingButtonClick);
            // 
            // copyButton
            // 
            this.copyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.copyButton.Enabled = false;
            this.copyButton.Image = ((System.Drawing.Image)(resources.GetObject("copyButton.Image")));
            this.copyButton.Location = new System.Drawing.Point(144, 10);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(28, 28);
            this.copyButton.TabIndex = 2;
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new System.EventHandler(this.CopyButtonClick);
            // 
            // addButton
            // 
            this.addButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addButton.Image = ((System.Drawing.Image)(resources.GetObject("addButton.Image")));
            this.addButton.Location = new System.Drawing.Point(106, 10);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(28, 28);
            this.addButton.TabIndex = 1;
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.AddButtonClick);
            // 
            // deleteButton
            // 
            this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteButton.Enabled = false;
            this.deleteButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteButton.Image")));
            this.deleteButton.Location = new System.Drawing.Point(218, 10);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(28, 28);
            this.deleteButton.TabIndex = 0;
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.DeleteButtonClick);
            // 
            // PanelSynchronize
            // 
            this.PanelSynchronize.BackColor = System.Drawing.SystemColors.Window;
            this.PanelSynchronize.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSynchronize.Location = new System.Drawing.Point(0, 0);
            this.PanelSynchronize.Name = "PanelSynchronize";
            this.PanelSynchronize.Size = new System.Drawing.Size(255, 90);
            this.PanelSynchronize.TabIndex = 9;
            // 
            // SelectBearingFrequenciesTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.PanelRight);
            this.Name = "SelectBearingFrequenciesTreeView";
            this.Size = new System.Drawing.Size(780, 440);
            this.ParentChanged += new System.EventHandler(this.SelectBearingFrequenciesTreeViewParentChanged);
            this.leftPanel.ResumeLayout(false);
            this.PanelTopAndTree.ResumeLayout(false);
            this.PanelTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.PanelTopControls.ResumeLayout(false);
            this.PanelTopControls.PerformLayout();
            this.PanelBottom.ResumeLayout(false);
            this.PanelCaseAllBearings.ResumeLayout(false);
            this.PanelCaseFavourites.ResumeLayout(false);
            this.PanelRight.ResumeLayout(false);
            this.PanelAlignButtons.ResumeLayout(false);
            this.PanelInfoContainer.ResumeLayout(false);
            this.ControlContainerBearingInfo.InnerPanel.ResumeLayout(false);
            this.ControlContainerBearingInfo.InnerPanel.PerformLayout();
            this.ControlContainerBearingInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxUnlocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxFavorite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLocked)).EndInit();
            this.ControlContainerKinematics.InnerPanel.ResumeLayout(false);
            this.ControlContainerKinematics.ResumeLayout(false);
            this.PanelButtonCarrier.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        protected internal System.Windows.Forms.Panel leftPanel;
        protected internal System.Windows.Forms.Panel PanelTopAndTree;
        private System.Windows.Forms.Panel PanelTreeView;
        internal BrightIdeasSoftware.TreeListView treeListView;
        private BrightIdeasSoftware.OLVColumn olvColumnMain;
        internal System.Windows.Forms.Panel PanelTopControls;
        internal System.Windows.Forms.Label LabelSearchCritCaption;
        internal System.Windows.Forms.Label LabelManufacturerCaption;
        internal System.Windows.Forms.Button ButtonSearch;
        internal System.Windows.Forms.ComboBox CbxSearchCrit;
        internal System.Windows.Forms.ComboBox CbxManufacturer;
        private System.Windows.Forms.Button ButtonCollapseTreeItems;
        internal System.Windows.Forms.Panel PanelBottom;
        private System.Windows.Forms.Button addToFavouriteBtn;
        protected System.Windows.Forms.Panel PanelRight;
        private System.Windows.Forms.Panel PanelCaseAllBearings;
        private System.Windows.Forms.Panel PanelCaseFavourites;
        private System.Windows.Forms.Button ButtonRemoveFromFavourites;
        private System.Windows.Forms.Button ButtonAddToFavouritesFromDlg;
        private System.Windows.Forms.Panel PanelButtonCarrier;
        protected System.Windows.Forms.Button editButton;
        protected System.Windows.Forms.Button copyButton;
        protected System.Windows.Forms.Button addButton;
        protected System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Panel PanelAlignButtons;
        private ControlContainer ControlContainerBearingInfo;
        private ValueControl ValueControlBpfo;
        private ControlContainer ControlContainerKinematics;
        private System.Windows.Forms.Panel PanelInfoContainer;
        private ValueControl ValueControlFtfso;
        private ValueControl ValueControl2Bsf;
        private ValueControl ValueControlBsf;
        private ValueControl ValueControlBpfi;
        internal System.Windows.Forms.Panel PanelSynchronize;
        private ValueControl ValueControlFtfsi;
        private System.Windows.Forms.TextBox LabelBearingInfo;
        internal System.Windows.Forms.PictureBox PictureBoxFavorite;
        internal System.Windows.Forms.PictureBox PictureBoxUnlocked;
        internal System.Windows.Forms.PictureBox PictureBoxLocked;
    }
}
