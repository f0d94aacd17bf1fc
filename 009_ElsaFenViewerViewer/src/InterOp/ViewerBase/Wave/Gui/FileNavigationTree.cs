/*
 * Builds a two-pane file browser: a folder tree on top and, below it, a list of the loadable
 * signal files in the selected folder. The tree's roots are a favorites node backed by
 * Options.Options.Instance.FavoriteFolders, the desktop folder and every drive; subfolders are
 * read from disk each time a node is expanded. Selecting a tree node fills the file list, and
 * double-clicking files loads them into TimeSignalViewer and SpectrumViewer. Both viewer
 * properties must be set before files are opened. FillRoots runs on Load, and again on Refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.OSTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.FileImport;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using BrightIdeasSoftware;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui
{
    [Designer("ElsaFen.Viewer.Viewer.UserControls.Design.UserControlDesigner, ElsaFen.Viewer.ViewerDesign, Version=3.4.0.29049, Culture=neutral, PublicKeyToken=null")]
    public class FileNavigationTree : UserControlGlobalization
    {
        #region fields
        /// <summary>
        /// Fixed instances that keep their identity across refreshes, so ReferenceEquals checks in
        /// CanExpandGetter, UpdateActions and the remove button still recognise them after
        /// FillRoots rebuilds the root list.
        /// </summary>
        private readonly FileNavigationTreeModel favsNode;
        private readonly FileNavigationTreeModel desktopNode;

        /// <summary>
        /// Eine Collection von den Nodes in der ersten Ebene.
        /// </summary>
        private List<FileNavigationTreeModel> roots;
        #endregion

        #region designer fields
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private UserControls.ResizePanel resizePanelTree;
        /// <summary>
        /// The folder tree reads its rows through CanExpandGetter and ChildrenGetter, while
        /// listview holds FileModel rows for the folder selected in it.
        /// </summary>
        private TreeListView tree;
        private UserControls.ResizePanel resizePanel1;
        private FastObjectListView listview;
        private OLVColumn olvColumnText;
        private OLVColumn olvColumnFileName;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton toolStripButtonFavorite;
        private System.Windows.Forms.ToolStripButton toolStripButtonRemoveFavorite;
        private System.Windows.Forms.ToolStripButton toolStripButtonReload;
        #endregion

        #region Konstruktor
        public FileNavigationTree()
        {
            InitializeComponent();

            // The getters are attached before any roots exist, and ChildrenGetter dereferences its
            // cast result, so every object put into the tree has to be a FileNavigationTreeModel.
            tree.CanExpandGetter = this.CanExpandGetter;
            tree.ChildrenGetter = delegate (object sender) {
                var model = sender as FileNavigationTreeModel;
                return model.Children;
            };

            // The favorites node's path is not an existing directory, so Directory.Exists rejects
            // it and AddChildDirectories never replaces its favorite entries with disk folders.
            favsNode = new FileNavigationTreeModel { Text = "Favoriten", FullPath = "|" };
            // The desktop path is resolved once here, and this node is reused on every refresh.
            desktopNode = new FileNavigationTreeModel { Text = "Desktop", FullPath = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop) };
        }
        #endregion

        #region properties

        // ReSharper disable once MemberCanBePrivate.Global
        public Viewer<ITimeSignal> TimeSignalViewer { get; set; }

        // ReSharper disable once MemberCanBePrivate.Global
        public Viewer<ISpectrum> SpectrumViewer { get; set; }
        #endregion

        #region Methoden
        public void ScaleEqually()
        {
            // Passes 0.5 to the top panel's Scale method.
            resizePanelTree.Scale(0.5);
        }

        protected override void SetResources()
        {
            // The images and texts set after the base call replace the designer images and
            // placeholder texts assigned in InitializeComponent.
            base.SetResources();
            toolStripButtonFavorite.Image = ImageResourceHelper.GetFav16x16ResourceImage();
            toolStripButtonFavorite.Text = Strings.CaptionAddFavouriteBearingFrequency;
            toolStripButtonRemoveFavorite.Image = ImageResourceHelper.GetFavDelete16x16ResourceImage();
            toolStripButtonRemoveFavorite.Text = Strings.CaptionRemoveFavouriteBearingFrequency;
            toolStripButtonReload.Image = ImageResourceHelper.GetRefreshArrowResourceImage();
            toolStripButtonReload.Text = Strings.ViewerRefresh;
        }
        #endregion

        #region private Methoden

        /// <summary>
        /// Methode für die Initialisierung der Collections im Root und auch für Refresh Action im Tree.
        /// </summary>
        private void FillRoots()
        {
            // Favorites are rebuilt from the options list each time, so entries added or removed
            // elsewhere show up after a refresh.
            favsNode.Children.Clear();
            foreach (var favoriteFolder in Options.Options.Instance.FavoriteFolders)
            {
                favsNode.Children.Add(new FileNavigationTreeModel { Text = favoriteFolder, FullPath = favoriteFolder, Parent = favsNode });
            }

            // Root order is fixed: favorites, desktop, then drives in the order GetDrives returns
            // them. desktopNode keeps its earlier children until it is next expanded.
            roots = new List<FileNavigationTreeModel>
            {
                favsNode,
                desktopNode
            };

            var drives = DriveInfo.GetDrives();
            foreach (var drive in drives)
            {
                // Drive names are used both as label and path, e.g. a drive named "C:\" gets
                // FullPath "C:\".
                var node = new FileNavigationTreeModel { Text = drive.Name, FullPath = drive.Name };
                roots.Add(node);
            }

            this.tree.Roots = roots;
        }

        private bool CanExpandGetter(object model)
        {
            var result = false;

            var dirNode = model as FileNavigationTreeModel;
            if (dirNode != null)
            {
                // Favorites are expandable only while at least one favorite exists. With zero
                // favorites the check falls through to Directory.Exists, which is false for this
                // node, so no expander is shown.
                if (ReferenceEquals(dirNode, favsNode) && favsNode.Children.Count > 0)
                {
                    result = true;
                }
                else if (Directory.Exists(dirNode.FullPath))
                {
                    try
                    {
                        // A node is expandable only if it has at least one subfolder. Folders that
                        // cannot be read throw, and are treated as having none.
                        result = Directory.GetDirectories(dirNode.FullPath, "*.*", SearchOption.TopDirectoryOnly).Length > 0;
                    }
                    catch (Exception)
                    {
                        result = false;
                    }
                }
            }
            return result;
        }

        #endregion

        #region eventhandler

        private void FileNavigationTreeLoad(object sender, EventArgs e)
        {
            FillRoots();
            UpdateActions();
        }

        private void TreeExpanding(object sender, TreeBranchExpandingEventArgs e)
        {
            var node = e.Model as FileNavigationTreeModel;
            // Children are re-read from disk on every expansion, so folders created or deleted
            // since the last expansion are picked up.
            AddChildDirectories(node);
        }

        /// <summary>
        /// Fügt die Unterverzeichnisse in die Nodes hinzu, so dass sie im UI 
        /// als expandable angezeigt werden falls Unterverzeichnisse vorhanden sind.
        /// </summary>
        private void AddChildDirectories(FileNavigationTreeModel node)
        {
            if (node != null && Directory.Exists(node.FullPath))
            {
                try
                {
                    // The folder list is fetched before Clear, so if GetDirectories throws the
                    // node keeps its old children.
                    var folders = Directory.GetDirectories(node.FullPath, "*.*", SearchOption.TopDirectoryOnly);
                    node.Children.Clear();
                    foreach (var folder in folders)
                    {
                        // TrimEnd guards against a trailing separator, where GetFileName would
                        // return an empty string. For "D:\data\run1" the label becomes "run1".
                        var name = Path.GetFileName(folder.TrimEnd(Path.DirectorySeparatorChar));
                        // These child nodes get no Parent, so UpdateActions keeps the
                        // remove-favorite button disabled for them even when they sit below a
                        // favorite.
                        node.Children.Add(new FileNavigationTreeModel { Text = name, FullPath = folder });
                    }
                    // The tree has to be rebuilt because the Children list was replaced after the
                    // control had already read it.
                    tree.RebuildAll(true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Wird ausgelöst wenn im Navigationsbaum die Selection geändert wird.
        /// Dies wird als auslösendes Event benutzt um im rechten Fenster die Dateien des aktuellen 
        /// Verzeichnis angezeigt werden können.
        /// </summary>
        private void TreeListViewItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // ItemSelectionChanged also fires on deselection. SelectedObject is then null and the
            // list is left alone; TreeSelectedIndexChanged clears it instead.
            var item = tree.SelectedObject as FileNavigationTreeModel;
            if (item != null)
            {
                listview.BeginUpdate();
                // The old rows are cleared before the directory is read, so a folder that cannot
                // be read leaves an empty list rather than the previous folder's files.
                listview.ClearObjects();
                try
                {
                    if (Directory.Exists(item.FullPath))
                    {
                        var files = Directory.GetFiles(item.FullPath);
                        var fileModels = new List<FileModel>();
                        foreach (var file in files)
                        {
                            // This filter ignores case and uses the same suffixes as
                            // ListviewDoubleClick, so every listed file can be opened there.
                            if (file.EndsWith(".wav", StringComparison.InvariantCultureIgnoreCase) || file.EndsWith(".cmts.bin", StringComparison.InvariantCultureIgnoreCase) || file.EndsWith(".tdms", StringComparison.InvariantCultureIgnoreCase) || file.EndsWith(".pxiascii", StringComparison.InvariantCultureIgnoreCase))
                            {
                                fileModels.Add(new FileModel { Text = Path.GetFileName(file), FullName=file});
                            }
                        }
                        listview.SetObjects(fileModels);
                        // Rows are sorted by the displayed file name, which is the same Text
                        // aspect the column shows.
                        listview.Sort(olvColumnFileName, SortOrder.Ascending);
                    }
                }
                catch
                {
                    // nix zu tun 
                }
                // EndUpdate sits outside the try, and the catch swallows every exception, so the
                // list is always re-enabled after BeginUpdate.
                listview.EndUpdate();
            }

            UpdateActions();
        }

        /// <summary>
        /// Ereignis-Routine für das SelectedIndexChanged-Ereignis auf Tree.
        /// </summary>
        private void TreeSelectedIndexChanged(object sender, EventArgs e)
        {
            if (tree.SelectedIndex == -1)
            {
                listview.ClearObjects();
            }
        }

        private void UpdateActions()
        {
            FileNavigationTreeModel item = tree.SelectedObject as FileNavigationTreeModel;
            // The add button is enabled for any real folder node, including drives, favorites
            // themselves and subfolders, but not for the two fixed roots.
            toolStripButtonFavorite.Enabled = item != null && !ReferenceEquals(item, favsNode) && !ReferenceEquals(item, desktopNode);
            // Remove is enabled only for the direct entries that FillRoots or AddToFavorites
            // created with Parent set to favsNode.
            toolStripButtonRemoveFavorite.Enabled = item != null && ReferenceEquals(item.Parent, favsNode);
        }

        private void ListviewDoubleClick(object sender, EventArgs e)
        {
            // Every selected row is opened in turn, so a multi-selection opens several files, each
            // with its own dialog where that format asks for one.
            foreach (var rowObject in listview.SelectedObjects)
            {
                var fileNode = rowObject as FileModel;
                if (fileNode != null)
                {
                    if (fileNode.FullName.EndsWith(".wav", StringComparison.InvariantCultureIgnoreCase))
                    {
                        OpenWaveFile(fileNode);
                    }
                    else if (fileNode.FullName.EndsWith(".cmts.bin", StringComparison.InvariantCultureIgnoreCase))
                    {
                        OpenBinFile(fileNode);
                    }
                    else if (fileNode.FullName.EndsWith(".tdms", StringComparison.InvariantCultureIgnoreCase))
                    {
                        OpenTdmsFile(fileNode);
                    }
                    else if (fileNode.FullName.EndsWith(".pxiascii", StringComparison.InvariantCultureIgnoreCase))
                    {
                        OpenPxiFile(fileNode);
                    }
                }
            }
        }

        private void OpenTdmsFile(FileModel node)
        {
            try
            {
                // Both viewers stop redrawing while channels are loaded; the finally block resumes
                // and invalidates them even when loading fails or the dialog is cancelled.
                NativeMethods.Suspend(TimeSignalViewer.Handle);
                NativeMethods.Suspend(SpectrumViewer.Handle);
                using (var tdmsFile = new NationalInstruments.Tdms.File(node.FullName))
                {
                    tdmsFile.Open();
                    using (var chanSelForm = new ChannelSelectorForm())
                    {
                        chanSelForm.SetTdms(tdmsFile);
                        if (chanSelForm.ShowDialog() == DialogResult.OK)
                        {
                            using (var progressForm = new ProgressForm())
                            {
                                // Anzahl der durchzuführenden Arbeitschrittte ist Anzahl der im Tdms enthaltenen Channels
                                // falls Spektren ausgerechnet werden sollen die Anzahl addieren
                                // falls Demodulation ausgerechnet werden soll auch die Anzahl addieren
                                int stepCount = chanSelForm.SelectedChannels.Count;
                                stepCount += chanSelForm.CalculateDemodulation ? chanSelForm.SelectedChannels.Count : 0;
                                stepCount += chanSelForm.CalculateSpectrums ? chanSelForm.SelectedChannels.Count : 0;
                                // This counts one step per channel for loading, demodulation, the
                                // raw spectrum and the demodulated spectrum. For 3 channels with
                                // both options set that is 3+3+3+3 = 12 steps, and with only
                                // spectra it is 3+0+3+0 = 6.
                                stepCount += chanSelForm.CalculateSpectrums && chanSelForm.CalculateDemodulation ? chanSelForm.SelectedChannels.Count : 0;
                                var stepDelegate = progressForm.InitProgress(stepCount);
                                // Signals are collected first and handed to the viewers only after
                                // the loop, so if any channel throws, neither viewer receives any
                                // of this file's signals.
                                var containerToAdd = new List<ITimeSignal>();
                                var spectraToAdd = new List<ISpectrum>();
                                foreach (var chan in chanSelForm.SelectedChannels)
                                {
                                    var channelModel = chan as ChannelModel;
                                    if (channelModel != null)
                                    {
                                        stepDelegate(Strings.ViewerTimesignal + ": " + channelModel.Name);
                                        var tdmsTimesignal = new TdmsTimesignal();
                                        tdmsTimesignal.LoadData(channelModel.Channel);
                                        // The file name and channel name are joined without a
                                        // separator, e.g. "run.tdms" and "Ch1" give "run.tdmsCh1".
                                        tdmsTimesignal.ConfigurationAndJobName = Path.GetFileName(node.FullName) + channelModel.Name;
                                        containerToAdd.Add(tdmsTimesignal);
                                        // A spectrum is computed only if the signal accepts the
                                        // full range from 0 to MaxX. When it is skipped, that step
                                        // is never reported to the progress form.
                                        if (chanSelForm.CalculateSpectrums && tdmsTimesignal.CanCalculateSpectrum(0, tdmsTimesignal.MaxX))
                                        {
                                            stepDelegate(Strings.ViewerCalculateSpectrum + ": " + channelModel.Name);
                                            var spectrum = tdmsTimesignal.CalculateSpectrum(FftWindowType.Hanning, true);
                                            spectraToAdd.Add(spectrum);
                                        }
                                        if (chanSelForm.CalculateDemodulation)
                                        {
                                            stepDelegate(Strings.ViewerDemodulation + ": " + channelModel.Name);
                                            // The demodulated signal is built from the loaded
                                            // channel using the high-pass setting chosen in the
                                            // dialog, and it is added as a time signal of its own.
                                            var demodTimeSignal = tdmsTimesignal.CalculateDemodulation(chanSelForm.Highpass);
                                            containerToAdd.Add(demodTimeSignal);
                                            if (chanSelForm.CalculateSpectrums && demodTimeSignal.CanCalculateSpectrum(0, demodTimeSignal.MaxX))
                                            {
                                                stepDelegate(Strings.ViewerCalculateSpectrum + ": " + channelModel.Name);
                                                var spectrum = demodTimeSignal.CalculateSpectrum(FftWindowType.Hanning, true);
                                                spectraToAdd.Add(spectrum);
                                            }
                                        }
                                    }
                                }
                                TimeSignalViewer.Add(containerToAdd);
                                SpectrumViewer.Add(spectraToAdd);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure in opening, the dialog or the calculations ends up here as a single
                // error message box.
                this.MessageBoxContainer.Show(() => Strings.ViewerJsonError, () => Strings.Error);
            }
            finally
            {
                NativeMethods.Resume(TimeSignalViewer.Handle);
                NativeMethods.Resume(SpectrumViewer.Handle);
                TimeSignalViewer.Invalidate(true);
                SpectrumViewer.Invalidate(true);
            }
        }

        private void OpenBinFile(FileModel node)
        {
            // The file is loaded and added in one step without a dialog or an update bracket.
            var timeSig = new BigTimeSignal.BigTimeSignal();
            timeSig.LoadData(node.FullName);
            this.TimeSignalViewer.Add(timeSig);
        }

        private void OpenPxiFile(FileModel node)
        {
            try
            {
                var pxiFile = new PxiAscii(node.FullName);
                this.TimeSignalViewer.BeginUpdate();
                var sigs = new List<ITimeSignal>();
                // One time signal is created per channel entry in the file, and each re-reads the
                // same path for its channel.
                foreach (var channelInfo in pxiFile.ChannelInfo)
                {
                    var sig = new PxiTimesignal();
                    sig.LoadData(channelInfo, node.FullName);
                    sigs.Add(sig);
                }
                // All channels are added in one call inside the BeginUpdate/EndUpdate bracket, so
                // the viewer redraws once rather than per channel.
                this.TimeSignalViewer.Add(sigs);
            }
            finally
            {
                this.TimeSignalViewer.EndUpdate();
            }
        }

        private void OpenWaveFile(FileModel node)
        {
            using (var unitSelector = new UnitSelector())
            {
                // If the unit dialog is not confirmed, nothing is loaded.
                unitSelector.ShowDialog();
                if (unitSelector.DialogResult == DialogResult.OK)
                {
                    var wave = new BigTimeSignal.WaveFile();
                    // The scale factor is applied once while the whole file is read. The chosen
                    // unit is then set on each per-channel signal, so a two-channel file adds two
                    // signals with the same unit.
                    wave.LoadWave(node.FullName, unitSelector.ScaleFactor);
                    for (int channel = 0; channel < wave.NumChannels; channel++)
                    {
                        var timeSig = new WaveTimeSignal();
                        timeSig.FromWaveFile(wave, channel, unitSelector.Unit);
                        this.TimeSignalViewer.Add(timeSig);
                    }
                }
            }
        }

        private void TreeMouseDoubleClick(object sender, MouseEventArgs e)
        {
            OLVColumn hitColumn;
            // GetItemAt returns null when the double-click lands on empty space below the rows,
            // and then nothing happens.
            var info = tree.GetItemAt(e.X, e.Y, out hitColumn);
            if (info != null)
            {
                var node = info.RowObject as FileNavigationTreeModel;
                if (node != null)
                {
                    if (tree.IsExpanded(node))
                    {
                        tree.Collapse(node);
                    }
                    else
                    {
                        // Children are refreshed first so the expansion shows the current disk
                        // state. For the favorites node this does nothing, and CanExpandGetter
                        // decides from the favorite count alone.
                        AddChildDirectories(node);
                        if (CanExpandGetter(node))
                        {
                            tree.Expand(info.RowObject);
                        }
                    }
                }
            }
        }

        private void ButtonFavClick(object sender, EventArgs e)
        {
            var node = tree.SelectedObject as FileNavigationTreeModel;
            if (node != null)
            {
                AddToFavorites(node);
            }
        }

        private void AddToFavorites(FileNavigationTreeModel node)
        {
            var path = node.FullPath;
            // The duplicate check runs against the options list, not the tree. Adding a folder
            // that is already a favorite only rebuilds the tree.
            if (!Options.Options.Instance.FavoriteFolders.Contains(path))
            {
                // Favorites show their full path as label, unlike subfolders, which show only
                // their last name segment.
                favsNode.Children.Add(new FileNavigationTreeModel { FullPath = path, Text = path, Parent = favsNode });
                Options.Options.Instance.FavoriteFolders.Add(path);
            }
            tree.RebuildAll(true);
        }

        private void ButtonRemoveClick(object sender, EventArgs e)
        {
            var node = tree.SelectedObject as FileNavigationTreeModel;
            // The node must currently be in favsNode.Children as well as pass the Root check, so a
            // stale selection cannot remove anything.
            if (node != null && ReferenceEquals(node.Root, favsNode) && favsNode.Children.Contains(node))
            {
                RemoveFromFavorites(node);
            }
        }

        /// <summary>
        /// Entfernt das Element vom benutzerfavoriten.
        /// </summary>
        private void RemoveFromFavorites(FileNavigationTreeModel node)
        {
            var path = node.FullPath;
            // The path is removed from the options only if it is present, but the tree node is
            // removed in either case, so the two lists end up consistent.
            if (Options.Options.Instance.FavoriteFolders.Contains(path))
            {
                Options.Options.Instance.FavoriteFolders.Remove(path);
            }
            favsNode.Children.Remove(node);
            tree.RebuildAll(true);
            // The removed node may still be the selected object, so the buttons are re-evaluated
            // after the rebuild.
            UpdateActions();
        }

        private void ButtonRefreshClick(object sender, EventArgs e)
        {
           // The roots are rebuilt while favsNode and desktopNode keep their identity. Buttons are
           // not re-evaluated here; that happens on the next selection change.
           FillRoots();
        }
        #endregion

        #region From Designer generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. They are disposed only on an
            // explicit Dispose call (disposing true), not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileNavigationTree));
            this.resizePanel1 = new ElsaFen.Viewer.Viewer.UserControls.ResizePanel();
            this.listview = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumnFileName = new BrightIdeasSoftware.OLVColumn();
            this.resizePanelTree = new ElsaFen.Viewer.Viewer.UserControls.ResizePanel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonFavorite = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemoveFavorite = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReload = new System.Windows.Forms.ToolStripButton();
            this.tree = new BrightIdeasSoftware.TreeListView();
            this.olvColumnText = new BrightIdeasSoftware.OLVColumn();
            this.resizePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listview)).BeginInit();
            this.resizePanelTree.SuspendLayout();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree)).BeginInit();
            this.SuspendLayout();
            // 
            // resizePanel1
            // 
            this.resizePanel1.Controls.Add(this.listview);
            this.resizePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resizePanel1.EraseBackGround = false;
            this.resizePanel1.HeaderSize = 0;
            this.resizePanel1.Location = new System.Drawing.Point(4, 184);
            this.resizePanel1.Name = "resizePanel1";
            this.resizePanel1.Resizable = true;
            this.resizePanel1.ResizingFinished = null;
            this.resizePanel1.Retractable = false;
            this.resizePanel1.Retracted = false;
            this.resizePanel1.ShowHeader = false;
            this.resizePanel1.ShowSplitter = false;
            this.resizePanel1.Size = new System.Drawing.Size(405, 197);
            this.resizePanel1.TabIndex = 2;
            this.resizePanel1.TextResourceName = "";
            // 
            // listview
            // 
            this.listview.AllColumns.Add(this.olvColumnFileName);
            this.listview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listview.CheckedAspectName = "";
            this.listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnFileName});
            this.listview.Cursor = System.Windows.Forms.Cursors.Default;
            this.listview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listview.FullRowSelect = true;
            this.listview.GridLines = true;
            this.listview.HideSelection = false;
            this.listview.Location = new System.Drawing.Point(0, 0);
            this.listview.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.listview.Name = "listview";
            this.listview.OwnerDraw = true;
            this.listview.OwnerDrawnHeader = true;
            this.listview.RowHeight = 18;
            this.listview.SelectColumnsOnRightClick = false;
            this.listview.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.listview.ShowGroups = false;
            this.listview.ShowImagesOnSubItems = true;
            this.listview.Size = new System.Drawing.Size(405, 197);
            this.listview.TabIndex = 1;
            this.listview.UseCompatibleStateImageBehavior = false;
            this.listview.UseHotItem = true;
            this.listview.UseTranslucentSelection = true;
            this.listview.View = System.Windows.Forms.View.Details;
            this.listview.VirtualMode = true;
            this.listview.DoubleClick += new System.EventHandler(this.ListviewDoubleClick);
            // 
            // olvColumnFileName
            // 
            this.olvColumnFileName.AspectName = "Text";
            this.olvColumnFileName.AutoCompleteEditor = false;
            this.olvColumnFileName.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvColumnFileName.CellPadding = null;
            this.olvColumnFileName.FillsFreeSpace = true;
            this.olvColumnFileName.Groupable = false;
            this.olvColumnFileName.Hideable = false;
            this.olvColumnFileName.IsEditable = false;
            this.olvColumnFileName.Text = "";
            // 
            // resizePanelTree
            // 
            this.resizePanelTree.Controls.Add(this.toolStrip);
            this.resizePanelTree.Controls.Add(this.tree);
            this.resizePanelTree.Dock = System.Windows.Forms.DockStyle.Top;
            this.resizePanelTree.EraseBackGround = true;
            this.resizePanelTree.HeaderSize = 0;
            this.resizePanelTree.Location = new System.Drawing.Point(4, 4);
            this.resizePanelTree.Margin = new System.Windows.Forms.Padding(0);
            this.resizePanelTree.Name = "resizePanelTree";
            this.resizePanelTree.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.resizePanelTree.Resizable = true;
            this.resizePanelTree.ResizingFinished = null;
            this.resizePanelTree.Retractable = false;
            this.resizePanelTree.Retracted = false;
            this.resizePanelTree.ShowHeader = false;
            this.resizePanelTree.ShowSplitter = true;
            this.resizePanelTree.Size = new System.Drawing.Size(405, 180);
            this.resizePanelTree.TabIndex = 1;
            this.resizePanelTree.TextResourceName = "";
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonFavorite,
            this.toolStripButtonRemoveFavorite,
            this.toolStripButtonReload});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip.Size = new System.Drawing.Size(405, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // toolStripButtonFavorite
            // 
            this.toolStripButtonFavorite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonFavorite.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonFavorite.Image")));
            this.toolStripButtonFavorite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonFavorite.Name = "toolStripButtonFavorite";
            this.toolStripButtonFavorite.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonFavorite.Click += new System.EventHandler(this.ButtonFavClick);
            // 
            // toolStripButtonRemoveFavorite
            // 
            this.toolStripButtonRemoveFavorite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRemoveFavorite.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonRemoveFavorite.Image")));
            this.toolStripButtonRemoveFavorite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRemoveFavorite.Name = "toolStripButtonRemoveFavorite";
            this.toolStripButtonRemoveFavorite.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRemoveFavorite.Text = "toolStripButton2";
            this.toolStripButtonRemoveFavorite.Click += new System.EventHandler(this.ButtonRemoveClick);
            // 
            // toolStripButtonReload
            // 
            this.toolStripButtonReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReload.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReload.Image")));
            this.toolStripButtonReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReload.Name = "toolStripButtonReload";
            this.toolStripButtonReload.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReload.Text = "toolStripButton3";
            this.toolStripButtonReload.Click += new System.EventHandler(this.ButtonRefreshClick);
            // 
            // tree
            // 
            this.tree.AllColumns.Add(this.olvColumnText);
            this.tree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tree.CheckedAspectName = "";
            this.tree.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnText});
            this.tree.CopySelectionOnControlC = false;
            this.tree.CopySelectionOnControlCUsesDragSource = false;
            this.tree.Cursor = System.Windows.Forms.Cursors.Default;
            this.tree.EmptyListMsg = "";
            this.tree.FullRowSelect = true;
            this.tree.HideSelection = false;
            this.tree.Location = new System.Drawing.Point(0, 25);
            this.tree.Margin = new System.Windows.Forms.Padding(0);
            this.tree.MultiSelect = false;
            this.tree.Name = "tree";
            this.tree.OverlayText.Text = "";
            this.tree.OwnerDraw = true;
            this.tree.RowHeight = 18;
            this.tree.SelectColumnsMenuStaysOpen = false;
            this.tree.SelectColumnsOnRightClick = false;
            this.tree.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
            this.tree.ShowFilterMenuOnRightClick = false;
            this.tree.ShowGroups = false;
            this.tree.ShowImagesOnSubItems = true;
            this.tree.Size = new System.Drawing.Size(405, 151);
            this.tree.TabIndex = 0;
            this.tree.UseCompatibleStateImageBehavior = false;
            this.tree.UseHotItem = true;
            this.tree.UseTranslucentHotItem = true;
            this.tree.UseTranslucentSelection = true;
            this.tree.View = System.Windows.Forms.View.Details;
            this.tree.VirtualMode = true;
            this.tree.Expanding += new System.EventHandler<BrightIdeasSoftware.TreeBranchExpandingEventArgs>(this.TreeExpanding);
            this.tree.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.TreeListViewItemSelectionChanged);
            this.tree.SelectedIndexChanged += new System.EventHandler(this.TreeSelectedIndexChanged);
            this.tree.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TreeMouseDoubleClick);
            // 
            // olvColumnText
            // 
            this.olvColumnText.AspectName = "Text";
            this.olvColumnText.AutoCompleteEditor = false;
            this.olvColumnText.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvColumnText.CellPadding = null;
            this.olvColumnText.FillsFreeSpace = true;
            this.olvColumnText.Groupable = false;
            this.olvColumnText.Hideable = false;
            this.olvColumnText.IsEditable = false;
            this.olvColumnText.Searchable = false;
            this.olvColumnText.Text = "";
            this.olvColumnText.Width = 100;
            // 
            // FileNavigationTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.resizePanel1);
            this.Controls.Add(this.resizePanelTree);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "FileNavigationTree";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(413, 385);
            this.Load += new System.EventHandler(this.FileNavigationTreeLoad);
            this.resizePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listview)).EndInit();
            this.resizePanelTree.ResumeLayout(false);
            this.resizePanelTree.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
