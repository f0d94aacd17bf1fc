/*
 * Builds the channel-selection dialog. The list shows each row's Name in one column, and its check
 * boxes are bound to the row's Selected property. The two option check boxes both start checked,
 * and the highpass box starts at 2000 with a maximum of 5000. Item-check, check-change,
 * value-change and key-press events all lead to handlers that recompute whether OK is enabled.
 */
using ElsaFen.LibInternal.Globalization;
using NationalInstruments.Tdms;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui
{
	/// <summary>
	/// Defines a window that lets the user select the analyzed channel(s)
	/// </summary>
	public partial class ChannelSelectorForm
	{
		private OkCancel okCancel;
		private BrightIdeasSoftware.ObjectListView objectListViewChannels;
		private System.Windows.Forms.CheckBox checkBoxDemodulation;
		private System.Windows.Forms.CheckBox checkBoxSpectrum;
		private BrightIdeasSoftware.OLVColumn olvColumnChannel;
		private System.Windows.Forms.Label labelHighpass;
		private System.Windows.Forms.NumericUpDown numericUpDownHighpass;

		/// <summary>
		/// Benötigte Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on explicit disposal; the null check covers a
			// form with no designer container.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			okCancel = new OkCancel();
			objectListViewChannels = new BrightIdeasSoftware.ObjectListView();
			olvColumnChannel = new BrightIdeasSoftware.OLVColumn();
			checkBoxDemodulation = new System.Windows.Forms.CheckBox();
			checkBoxSpectrum = new System.Windows.Forms.CheckBox();
			labelHighpass = new System.Windows.Forms.Label();
			numericUpDownHighpass = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)objectListViewChannels).BeginInit();
			((System.ComponentModel.ISupportInitialize)numericUpDownHighpass).BeginInit();
			SuspendLayout();
			// 
			// okCancel
			// 
			okCancel.BackColor = System.Drawing.Color.Transparent;
			okCancel.ButtonCancelIsNo = false;
			okCancel.ButtonOkIsYes = false;
			okCancel.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
			okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
			okCancel.EnableButtonCancel = true;
			okCancel.EnableButtonHelp = true;
			okCancel.EnableButtonOk = true;
			okCancel.Location = new System.Drawing.Point(0, 311);
			okCancel.Name = "okCancel";
			okCancel.ShowButtonCancel = true;
			okCancel.ShowButtonHelp = true;
			okCancel.ShowButtonOk = true;
			okCancel.Size = new System.Drawing.Size(436, 25);
			okCancel.TabIndex = 0;
			okCancel.TextButtonCancel = "Abbrechen";
			okCancel.TextButtonHelp = "Hilfe";
			okCancel.TextButtonOk = "OK";
			// 
			// objectListViewChannels
			// 
			objectListViewChannels.AllColumns.Add(olvColumnChannel);
			objectListViewChannels.CheckBoxes = true;
			objectListViewChannels.CheckedAspectName = "Selected";
			objectListViewChannels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { olvColumnChannel });
			objectListViewChannels.Cursor = System.Windows.Forms.Cursors.Default;
			objectListViewChannels.FullRowSelect = true;
			objectListViewChannels.GridLines = true;
			objectListViewChannels.HideSelection = false;
			objectListViewChannels.Location = new System.Drawing.Point(10, 10);
			objectListViewChannels.Name = "objectListViewChannels";
			objectListViewChannels.ShowFilterMenuOnRightClick = false;
			objectListViewChannels.Size = new System.Drawing.Size(415, 230);
			objectListViewChannels.TabIndex = 1;
			objectListViewChannels.UseCompatibleStateImageBehavior = false;
			objectListViewChannels.UseCustomSelectionColors = true;
			objectListViewChannels.UseExplorerTheme = true;
			objectListViewChannels.UseHotItem = true;
			objectListViewChannels.UseTranslucentHotItem = true;
			objectListViewChannels.UseTranslucentSelection = true;
			objectListViewChannels.View = System.Windows.Forms.View.Details;
			objectListViewChannels.ItemChecked += OnObjectListViewChannelsItemChecked;
			// 
			// olvColumnChannel
			// 
			olvColumnChannel.AspectName = "Name";
			olvColumnChannel.CellPadding = null;
			olvColumnChannel.FillsFreeSpace = true;
			olvColumnChannel.Groupable = false;
			// 
			// checkBoxDemodulation
			// 
			checkBoxDemodulation.AutoSize = true;
			checkBoxDemodulation.Checked = true;
			checkBoxDemodulation.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBoxDemodulation.Location = new System.Drawing.Point(10, 255);
			checkBoxDemodulation.Name = "checkBoxDemodulation";
			checkBoxDemodulation.Size = new System.Drawing.Size(15, 14);
			checkBoxDemodulation.TabIndex = 2;
			checkBoxDemodulation.UseVisualStyleBackColor = true;
			checkBoxDemodulation.CheckedChanged += OnCheckBoxDemodulationCheckedChanged;
			// 
			// checkBoxSpectrum
			// 
			checkBoxSpectrum.AutoSize = true;
			checkBoxSpectrum.Checked = true;
			checkBoxSpectrum.CheckState = System.Windows.Forms.CheckState.Checked;
			checkBoxSpectrum.Location = new System.Drawing.Point(225, 255);
			checkBoxSpectrum.Name = "checkBoxSpectrum";
			checkBoxSpectrum.Size = new System.Drawing.Size(15, 14);
			checkBoxSpectrum.TabIndex = 3;
			checkBoxSpectrum.UseVisualStyleBackColor = true;
			// 
			// labelHighpass
			// 
			labelHighpass.Location = new System.Drawing.Point(25, 280);
			labelHighpass.Name = "labelHighpass";
			labelHighpass.Size = new System.Drawing.Size(60, 20);
			labelHighpass.TabIndex = 5;
			labelHighpass.Text = "label1";
			labelHighpass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDownHighpass
			// 
			numericUpDownHighpass.Location = new System.Drawing.Point(85, 280);
			numericUpDownHighpass.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
			numericUpDownHighpass.Name = "numericUpDownHighpass";
			numericUpDownHighpass.Size = new System.Drawing.Size(80, 20);
			numericUpDownHighpass.TabIndex = 4;
			numericUpDownHighpass.Value = new decimal(new int[] { 2000, 0, 0, 0 });
			numericUpDownHighpass.ValueChanged += OnNumericUpDownHighpassValueChanged;
			numericUpDownHighpass.KeyPress += OnNumericUpDownHighpassKeyPress;
			// 
			// ChannelSelectorForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			ClientSize = new System.Drawing.Size(436, 351);
			Controls.Add(labelHighpass);
			Controls.Add(numericUpDownHighpass);
			Controls.Add(checkBoxSpectrum);
			Controls.Add(checkBoxDemodulation);
			Controls.Add(objectListViewChannels);
			Controls.Add(okCancel);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "ChannelSelectorForm";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)objectListViewChannels).EndInit();
			((System.ComponentModel.ISupportInitialize)numericUpDownHighpass).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion Vom Komponenten-Designer generierter Code
	}
}
