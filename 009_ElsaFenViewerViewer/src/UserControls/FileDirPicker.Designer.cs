using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls {
	partial class FileDirPicker {
		protected override void Dispose(bool disposing) {
			if(components != null) {
				components.Dispose();
			}
			components = null;
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			toolTip1 = new ToolTip(components);
			labelFilename = new Label();
			panel = new Panel();
			textEditor = new TextBox();
			panelPadding = new Panel();
			buttonFilename = new Button();
			SuspendLayout();
			panel.SuspendLayout();
			// 
            // textEditor
            // 
			textEditor.Dock = DockStyle.Fill;
			textEditor.Location = new System.Drawing.Point(0, 0);
			textEditor.Margin = new Padding(0);
			textEditor.Name = "textEditor";
			textEditor.Size = new System.Drawing.Size(360, 20);
			textEditor.TabIndex = 0;
			textEditor.TextChanged += new System.EventHandler(UltraTextEditorValueChanged);
			// 
			// panelPadding
			// 
			panelPadding.Dock = DockStyle.Right;
			panelPadding.Location = new System.Drawing.Point(360, 0);
			panelPadding.Name = "panelPadding";
			panelPadding.Size = new System.Drawing.Size(10, 25);
			panelPadding.TabIndex = 2;
			// 
			// buttonFilename
			// 
			buttonFilename.Dock = DockStyle.Right;
			buttonFilename.Location = new System.Drawing.Point(370, 0);
			buttonFilename.Name = "buttonFilename";
			buttonFilename.Size = new System.Drawing.Size(30, 25);
			buttonFilename.TabIndex = 1;
			buttonFilename.Text = "...";
			toolTip1.SetToolTip(buttonFilename, "tip");
			buttonFilename.Click += new System.EventHandler(UltraButtonFilenameClick);
			// 
			// labelFilename
			// 
			labelFilename.Dock = DockStyle.Top;
			labelFilename.Location = new System.Drawing.Point(0, 0);
			labelFilename.Margin = new Padding(0);
			labelFilename.Name = "labelFilename";
			labelFilename.Size = new System.Drawing.Size(400, 15);
			labelFilename.TabIndex = 0;
			// 
			// panel
			// 
			panel.Controls.Add(textEditor);
			panel.Controls.Add(panelPadding);
			panel.Controls.Add(buttonFilename);
			panel.Dock = DockStyle.Top;
			panel.Location = new System.Drawing.Point(0, 15);
			panel.Margin = new Padding(0);
			panel.Name = "panel";
			panel.Size = new System.Drawing.Size(400, 25);
			panel.TabIndex = 0;
			//
			// FileDirPicker
			//
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			Controls.Add(panel);
			Controls.Add(labelFilename);
			Name = "FileDirPicker";
			Size = new System.Drawing.Size(400, 40);
			panel.ResumeLayout(false);
			panel.PerformLayout();
			ResumeLayout(false);
		}

		#endregion
	}
}
