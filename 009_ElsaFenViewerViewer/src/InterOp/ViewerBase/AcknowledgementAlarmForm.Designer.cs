namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
    partial class AcknowledgementAlarmForm
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            okCancelAcknowledgementAlarm = new UserControls.OkCancel();
            labelAcknowledgementComment = new System.Windows.Forms.Label();
            textBoxAcknowledgementComment = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // okCancelAcknowledgementAlarm
            // 
            okCancelAcknowledgementAlarm.BackColor = System.Drawing.Color.Transparent;
            okCancelAcknowledgementAlarm.ButtonCancelIsNo = false;
            okCancelAcknowledgementAlarm.ButtonOkIsYes = false;
            okCancelAcknowledgementAlarm.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
            okCancelAcknowledgementAlarm.Dock = System.Windows.Forms.DockStyle.Bottom;
            okCancelAcknowledgementAlarm.EnableButtonCancel = true;
            okCancelAcknowledgementAlarm.EnableButtonHelp = true;
            okCancelAcknowledgementAlarm.EnableButtonOk = true;
            okCancelAcknowledgementAlarm.Location = new System.Drawing.Point(0, 101);
            okCancelAcknowledgementAlarm.Name = "okCancelAcknowledgementAlarm";
            okCancelAcknowledgementAlarm.ShowButtonCancel = true;
            okCancelAcknowledgementAlarm.ShowButtonHelp = false;
            okCancelAcknowledgementAlarm.ShowButtonOk = true;
            okCancelAcknowledgementAlarm.Size = new System.Drawing.Size(459, 25);
            okCancelAcknowledgementAlarm.TabIndex = 0;
            okCancelAcknowledgementAlarm.TextButtonCancel = "Abbrechen";
            okCancelAcknowledgementAlarm.TextButtonHelp = "Hilfe";
            okCancelAcknowledgementAlarm.TextButtonOk = "OK";
            // 
            // labelAcknowledgementComment
            // 
            labelAcknowledgementComment.Name = "labelAcknowledgementComment";
            labelAcknowledgementComment.Size = new System.Drawing.Size(161, 13);
            labelAcknowledgementComment.TabIndex = 1;
            labelAcknowledgementComment.Text = "labelAcknowledgementComment";
            // 
            // textBoxAcknowledgementComment
            // 
            textBoxAcknowledgementComment.Location = new System.Drawing.Point(13, 30);
            textBoxAcknowledgementComment.Multiline = true;
            textBoxAcknowledgementComment.Name = "textBoxAcknowledgementComment";
            textBoxAcknowledgementComment.Size = new System.Drawing.Size(434, 65);
            textBoxAcknowledgementComment.TabIndex = 0;
            // 
            // AcknowledgementAlarmForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(459, 141);
            Controls.Add(textBoxAcknowledgementComment);
            Controls.Add(labelAcknowledgementComment);
            Controls.Add(okCancelAcknowledgementAlarm);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AcknowledgementAlarmForm";
            Text = "AcknowledgementAlarmForm";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
