/*
 * A base form for export dialogs that send output either to the clipboard or to a file chosen in
 * fileDirPicker. The constructor sets the mode to Clipboard, which hides the file panel through
 * ExportModeChanged, and hooks picker edits so the OK button is re-evaluated. On load the form
 * sizes itself to its visible top-docked children and then calls the overridable LoadOptions,
 * UpdateControls and UpdateActions in that order. Through the designer wiring, OkCancel first asks
 * OkCancel_OnValidateBeforeOk, which runs DoStuffBeforeValidate and, in file mode,
 * ValidateFilename; clicking OK calls SaveOptions, which subclasses override.
 */
using System;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls {
	public partial class ExportControlBase : NuFormGlobalization {
		private ExportMode exportMode;
		public OkCancel okCancel;
		private Panel panelSaveSettings;
		protected CheckBox checkBoxSaveSettings;
		protected FileDirPicker fileDirPicker;
		protected ViewerGroupBox controlContainerFile;
		protected Panel panelFileSettings;
		private readonly IHelpFileHelper helpFileHelper = new HelpFileHelper();

		public ExportControlBase() {
			InitializeComponent();
			FilesAndFolders = new FilesAndFolders();
			// Assigning through the property rather than the field runs ExportModeChanged, so
			// panelFileSettings starts hidden.
			ExportMode = ExportMode.Clipboard;

			// Subscribed after setup so every change to the picked name, whether typed or chosen
			// in a dialog, refreshes the OK button.
			fileDirPicker.PickedNameChanged += OnPickedNameChanged;
		}

		public string DefaultExtension {
			get {
				return fileDirPicker.DefaultExtension;
			}
			set {
				fileDirPicker.DefaultExtension = value;
			}
		}

		public ExportMode ExportMode {
			get {
				return exportMode;
			}
			set {
				exportMode = value;

				// Runs on every assignment, even when the value is unchanged.
				ExportModeChanged(value);
			}
		}

		public string FileDialogTitle {
			get {
				return fileDirPicker.DialogTitle;
			}
			set {
				fileDirPicker.DialogTitle = value;
			}
		}

		public string Filename {
			get {
				return fileDirPicker.PickedName;
			}
			set {
				fileDirPicker.PickedName = value;
			}
		}

		public string Filter {
			get {
				return fileDirPicker.Filter;
			}
			set {
				fileDirPicker.Filter = value;
			}
		}

		internal OkCancel OkCancel => okCancel;

		protected bool SaveSettings {
			get {
				return checkBoxSaveSettings.Checked;
			}
			set {
				checkBoxSaveSettings.Checked = value;
			}
		}

		[CLSCompliant(false)]
		protected IFilesAndFolders FilesAndFolders { get; set; }

		protected virtual bool CanEnableOkButton() {
			// In any mode other than File the button is enabled; in File mode only a non-empty
			// name enables it, so File with "" gives false.
			return (ExportMode != ExportMode.File) || ((ExportMode == ExportMode.File) && !string.IsNullOrEmpty(fileDirPicker.PickedName));
		}

		protected virtual void DoStuffBeforeValidate() {
		}

		protected virtual void ExportModeChanged(ExportMode exportmode) {
			// Reads the property, which already holds the new value. SetHeight runs only in
			// OnLoad, so a later mode change does not resize the form.
			panelFileSettings.Visible = ExportMode == ExportMode.File;
		}

		protected virtual void LoadOptions() {
		}

		protected virtual void OkCancel_OnClickButtonOk(object sender, EventArgs e) {
			SaveOptions();
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			// Height is computed before LoadOptions and UpdateControls, from the visibility the
			// controls have at that moment.
			SetHeight();
			LoadOptions();
			UpdateControls();
			UpdateActions();
		}

		protected virtual void SaveOptions() {
		}

		protected override void SetResources() {
			base.SetResources();

			checkBoxSaveSettings.Text = Strings.ExportControlBaseSaveSettings;
			controlContainerFile.Text = Strings.ExportControlBaseFileSettings;
		}

		protected virtual void UpdateActions() {
			okCancel.EnableButtonOk = CanEnableOkButton();
		}

		protected virtual void UpdateControls() {
		}

		/// <summary>
		/// Each rejection shows an error box and returns false; an existing file instead asks to
		/// overwrite and returns true only when OK is pressed; any other result passes.
		/// </summary>
		protected bool ValidateFilename(string filename) {
			switch(FilesAndFolders.IsFilenameValid(filename)) {
				case FilenameValidationResult.InvalidCharacters:
					MessageBoxContainer.Show(() => Strings.Error, () => string.Format(Strings.ViewerInvalidCharactersInFilename, filename));
					return false;
				case FilenameValidationResult.PathDoesNotExist:
					MessageBoxContainer.Show(() => Strings.Error, () => string.Format(Strings.ViewerFolderDoesNotExist, filename));
					return false;
				case FilenameValidationResult.FileAlreadyExists:
					return MessageBoxContainer.Show(() => Strings.Error, () => string.Format(Strings.ViewerOverwriteFile, filename), MessageBoxButtons.OKCancel) == DialogResult.OK;
				case FilenameValidationResult.FileNotSpecified:
					MessageBoxContainer.Show(() => Strings.Error, () => string.Format(Strings.ViewerFilenameNotSpecified, filename));
					return false;
				case FilenameValidationResult.PathNotSpecified:
				case FilenameValidationResult.PathIsEmpty:
					MessageBoxContainer.Show(() => Strings.Error , () => string.Format(Strings.ViewerDirectoryNotSpecified, filename));
					return false;
				default:
					return true;
			}
		}

		private void OkCancel_OnValidateBeforeOk(object sender, ValidateEventArgs e) {
			DoStuffBeforeValidate();
			// The short-circuit skips filename checks and their message boxes entirely in
			// Clipboard mode.
			e.IsValid = (ExportMode == ExportMode.Clipboard) || ValidateFilename(fileDirPicker.PickedName);
		}

		private void OnPickedNameChanged(object sender, EventArgs e) {
			UpdateActions();
		}

		private void OkCancel_OnClickButtonHelp(object sender, EventArgs e) {
			helpFileHelper.ShowHelp();
		}

		private void SetHeight() {
			// Sums the form's top and bottom padding and the heights of the visible top-docked
			// children; with zero padding and only the 25-pixel save-settings panel and the
			// 25-pixel okCancel counted, the height becomes 50.
			var heightOfControls = Padding.Top + Padding.Bottom;

			foreach(Control control in Controls)
				if(control.Visible && (control.Dock == DockStyle.Top))
					heightOfControls += control.Height;

			Height = heightOfControls;

		}
	}
}
