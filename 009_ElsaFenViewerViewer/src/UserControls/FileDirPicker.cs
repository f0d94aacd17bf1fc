/*
 * A user control with a caption label, a text box and a "..." button for choosing a file to open,
 * several files, a file to save, or a folder. PickMode decides both the caption and tooltip text
 * through SetResources and which dialog the button opens. Dialog results are written into the text
 * box, and its TextChanged event raises PickedNameChanged, so typed and picked values notify
 * listeners the same way. DefaultExtension, Filter, InitialDir and DialogTitle configure the
 * dialogs; an empty title leaves each dialog's default caption.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls {
	public partial class FileDirPicker : UserControlGlobalization {
		private PickMode pickMode;
		private Panel panel;
		private Button buttonFilename;
		private Label labelFilename;
		private TextBox textEditor;
		private ToolTip toolTip1;
		private System.ComponentModel.IContainer components;
		private Panel panelPadding;

		public FileDirPicker() {
			InitializeComponent();

			// Set through the property so SetResources fills the label and tooltip at once, using
			// the default branch.
			PickMode = PickMode.OpenFile;
			textEditor.Text = string.Empty;
			DialogTitle = string.Empty;
			DefaultExtension = string.Empty;
			Filter = string.Empty;
			InitialDir = ".";
		}

		/// <summary>
		/// Raised for every text change, including each keystroke and each dialog result.
		/// </summary>
		public event EventHandler PickedNameChanged;

		public string DefaultExtension { get; set; }
		public string InitialDir { get; set; }
		public string DialogTitle { get; set; }
		public string Filter { get; set; }

		public PickMode PickMode {
			get {
				return pickMode;
			}
			set {
				pickMode = value;
				// Re-labels the control immediately whenever the mode changes.
				SetResources();
			}
		}

		public string PickedName {
			get {
                return textEditor.Text;
			}
			set {
				textEditor.Text = value;
			}
		}

		/// <summary>
		/// Splits on ';', matching the separator GetOpenFilename joins with; empty text yields one
		/// empty element.
		/// </summary>
		public string[] PickedNames {
			get {
				return textEditor.Text.Split(';');
			}
		}

		protected override void SetResources() {
			base.SetResources();

			switch(PickMode) {
				case PickMode.SaveFile:
					labelFilename.Text = Strings.FileDirPickerSaveFileAs;
					toolTip1.SetToolTip(buttonFilename, Strings.SelectFileHint);
					break;
				case PickMode.SelectDirectory:
					labelFilename.Text = Strings.FileDirPickerDirectory;
					toolTip1.SetToolTip(buttonFilename, Strings.SelectDirectories);
					break;
				case PickMode.OpenFileMulti:
					labelFilename.Text = Strings.FileDirPickerOpenFileMulti;
					toolTip1.SetToolTip(buttonFilename, Strings.HintSelectFiles);
					break;
				default:
					labelFilename.Text = Strings.FileDirPickerFilename;
					toolTip1.SetToolTip(buttonFilename, Strings.SelectFileHint);
					break;
			}
		}

		private void GetDirectoryName() {
			using(var fbd = new FolderBrowserDialog()) {
				if(!DialogTitle.Equals(string.Empty))
					fbd.Description = DialogTitle;

				// The browser starts at My Computer with the current text preselected as the
				// folder.
				fbd.RootFolder = Environment.SpecialFolder.MyComputer;
				fbd.ShowNewFolderButton = true;
				fbd.SelectedPath = textEditor.Text;

				if(fbd.ShowDialog() == DialogResult.OK) {
					textEditor.Text = fbd.SelectedPath;
				}
			}
		}

		private void GetOpenFilename() {
			using(var ofd = new OpenFileDialog()) {
				ofd.AddExtension = true;
				ofd.AutoUpgradeEnabled = true;
				ofd.CheckFileExists = true;
				ofd.CheckPathExists = true;
				ofd.DefaultExt = DefaultExtension;
				ofd.Filter = Filter;
				ofd.RestoreDirectory = true;
				ofd.InitialDirectory = InitialDir;
				// Multiple selection is offered only in OpenFileMulti mode.
				ofd.Multiselect = PickMode == PickMode.OpenFileMulti;
				ofd.FileName = textEditor.Text;
				if(!DialogTitle.Equals(string.Empty))
					ofd.Title = DialogTitle;

				if(ofd.ShowDialog() == DialogResult.OK) {
					// Several picked files are stored in one string, for example "a.txt;b.txt",
					// which PickedNames splits back.
					if(PickMode == PickMode.OpenFileMulti)
						textEditor.Text = string.Join(";", ofd.FileNames);
					else
						textEditor.Text = ofd.FileName;
				}
			}
		}

		private void GetSaveFilename() {
			using(var sfd = new SaveFileDialog()) {
				sfd.AddExtension = true;
				sfd.AutoUpgradeEnabled = true;
				// New names must be allowed here; ExportControlBase.ValidateFilename asks about
				// overwriting an existing file.
				sfd.CheckFileExists = false;
				sfd.CheckPathExists = true;
				sfd.DefaultExt = DefaultExtension;
				sfd.Filter = Filter;
				sfd.RestoreDirectory = true;
				sfd.InitialDirectory = InitialDir;
				sfd.ValidateNames = true;
				sfd.FileName = textEditor.Text;
				if(!DialogTitle.Equals(string.Empty))
					sfd.Title = DialogTitle;

				if(sfd.ShowDialog() == DialogResult.OK) {
					if(PickMode == PickMode.OpenFileMulti) {
						var filenames = sfd.FileNames.Aggregate(string.Empty, (current, name) => current + (name + ";"));

						textEditor.Text = filenames;
					} else
						textEditor.Text = sfd.FileName;
				}
			}
		}

		/// <summary>
		/// OpenFileMulti and the default case share GetOpenFilename, which reads PickMode itself to
		/// decide on multiple selection.
		/// </summary>
		private void UltraButtonFilenameClick(object sender, EventArgs e) {
			switch(PickMode) {
				case PickMode.SaveFile:
					GetSaveFilename();
					break;
				case PickMode.SelectDirectory:
					GetDirectoryName();
					break;
				case PickMode.OpenFileMulti:
					GetOpenFilename();
					break;
				default:
					GetOpenFilename();
					break;
			}
		}

		private void UltraTextEditorValueChanged(object sender, EventArgs e) {
			// The null-conditional call lets the text change with no subscriber attached.
			PickedNameChanged?.Invoke(this, e);
		}
	}
}
