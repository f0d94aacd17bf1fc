using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls {
	public partial class ExportControlBase {
		/// <summary>
		///	Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}

		/// <summary>
		///	Required method for Designer support - do not modify
		///	the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			okCancel = new OkCancel();
			panelSaveSettings = new Panel();
			checkBoxSaveSettings = new CheckBox();
			controlContainerFile = new ViewerGroupBox();
			fileDirPicker = new FileDirPicker();
			panelFileSettings = new Panel();
			panelSaveSettings.SuspendLayout();
			controlContainerFile.SuspendLayout();
			panelFileSettings.SuspendLayout();
			SuspendLayout();
			// 
			// buttonClose
			// 
			buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
			buttonClose.FlatAppearance.BorderSize = 0;
			buttonClose.Location = new System.Drawing.Point(430, 10);
			toolTip.SetToolTip(buttonClose, "Schließen");
			// 
			// okCancel
			// 
			okCancel.BackColor = System.Drawing.Color.Transparent;
			okCancel.ButtonCancelIsNo = false;
			okCancel.ButtonOkIsYes = false;
			okCancel.DialogResultButtonOk = DialogResult.OK;
			okCancel.Dock = DockStyle.Top;
			okCancel.EnableButtonCancel = true;
			okCancel.EnableButtonHelp = true;
			okCancel.EnableButtonOk = true;
			okCancel.Location = new System.Drawing.Point(10, 145);
			okCancel.Margin = new Padding(0);
			okCancel.MinimumSize = new System.Drawing.Size(400, 25);
			okCancel.Name = "okCancel";
			okCancel.ShowButtonCancel = true;
			okCancel.ShowButtonHelp = true;
			okCancel.ShowButtonOk = true;
			okCancel.Size = new System.Drawing.Size(440, 25);
			okCancel.TabIndex = 14;
			okCancel.TextButtonCancel = "Abbrechen";
			okCancel.TextButtonHelp = "Hilfe";
			okCancel.TextButtonOk = "OK";
			okCancel.OnClickButtonOk += OkCancel_OnClickButtonOk;
			okCancel.OnValidateBeforeOk += OkCancel_OnValidateBeforeOk;
			// 
			// panelSaveSettings
			// 
			panelSaveSettings.Controls.Add(checkBoxSaveSettings);
			panelSaveSettings.Dock = DockStyle.Top;
			panelSaveSettings.Location = new System.Drawing.Point(10, 120);
			panelSaveSettings.Margin = new Padding(0);
			panelSaveSettings.MinimumSize = new System.Drawing.Size(440, 25);
			panelSaveSettings.Name = "panelSaveSettings";
			panelSaveSettings.Size = new System.Drawing.Size(440, 25);
			panelSaveSettings.TabIndex = 13;
			// 
			// checkBoxSaveSettings
			// 
			checkBoxSaveSettings.Location = new System.Drawing.Point(0, 0);
			checkBoxSaveSettings.Name = "checkBoxSaveSettings";
			checkBoxSaveSettings.Size = new System.Drawing.Size(210, 17);
			checkBoxSaveSettings.TabIndex = 8;
			checkBoxSaveSettings.Text = "Save settings";
			// 
			// controlContainerFile
			// 
			controlContainerFile.Controls.Add(fileDirPicker);
			controlContainerFile.HeaderImage = null;
			controlContainerFile.Location = new System.Drawing.Point(5, 5);
			controlContainerFile.Margin = new Padding(0);
			controlContainerFile.Mode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
			controlContainerFile.Name = "controlContainerFile";
			controlContainerFile.Padding = new Padding(0, 5, 0, 0);
			controlContainerFile.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.Vertical;
			controlContainerFile.Retracted = false;
			controlContainerFile.Size = new System.Drawing.Size(430, 65);
			controlContainerFile.TabIndex = 12;
			controlContainerFile.TabStop = false;
			// 
			// fileDirPicker
			// 
			fileDirPicker.DefaultExtension = "";
			fileDirPicker.DialogTitle = "";
			fileDirPicker.Dock = DockStyle.Top;
			fileDirPicker.Filter = "";
			fileDirPicker.InitialDir = ".";
			fileDirPicker.Location = new System.Drawing.Point(0, 18);
			fileDirPicker.Margin = new Padding(0);
			fileDirPicker.Name = "fileDirPicker";
			fileDirPicker.PickedName = "";
			fileDirPicker.PickMode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.PickMode.SaveFile;
			fileDirPicker.Size = new System.Drawing.Size(430, 40);
			fileDirPicker.TabIndex = 7;
			// 
			// panelFileSettings
			// 
			panelFileSettings.Controls.Add(controlContainerFile);
			panelFileSettings.Dock = DockStyle.Top;
			panelFileSettings.Location = new System.Drawing.Point(10, 40);
			panelFileSettings.Margin = new Padding(0);
			panelFileSettings.MinimumSize = new System.Drawing.Size(440, 80);
			panelFileSettings.Name = "panelFileSettings";
			panelFileSettings.Size = new System.Drawing.Size(440, 80);
			panelFileSettings.TabIndex = 12;
			panelFileSettings.Visible = false;
			// 
			// ExportControlBase
			// 
			AutoScaleMode = AutoScaleMode.Inherit;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(460, 180);
			Controls.Add(okCancel);
			Controls.Add(panelSaveSettings);
			Controls.Add(panelFileSettings);
			ForeColor = System.Drawing.Color.FromArgb(0x17, 0x17, 0x17);
			MinimumSize = new System.Drawing.Size(440, 0);
			Name = "ExportControlBase";
			Controls.SetChildIndex(buttonClose, 0);
			Controls.SetChildIndex(panelFileSettings, 0);
			Controls.SetChildIndex(panelSaveSettings, 0);
			Controls.SetChildIndex(okCancel, 0);
			panelSaveSettings.ResumeLayout(false);
			controlContainerFile.ResumeLayout(false);
			panelFileSettings.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
