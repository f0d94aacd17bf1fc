/*
 * Dialog for choosing a case from a combobox and editing its name, state and QA flag. The
 * list-taking constructor fills the case combobox with a new case (fresh Guid) at the top and then
 * every given case, selects the passed case or that new one, stores it in Case and copies its
 * values into the controls. Picking another entry replaces Case and reloads the controls, so
 * unconfirmed edits are dropped. Only the OK handler writes the control values back, into the same
 * Case instance that came from the list, so the caller's object is changed in place.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.Forms
{
    /// <summary>
    /// Represents a form for editing and managing cases.
    /// </summary>
    public class CaseEditorForm : DialogForm
    {
        private Label labelName;
        private OkCancel okCancel1;
        private ViewerCombobox viewerComboboxState;
        private CheckBox checkBoxQARelevant;
        private Label labelCaseState;
        private InfoControl infoControl;
        private TextBox textBoxCaseName;
        private Label labelCase;
        private ViewerCombobox viewerComboboxCases;

        /// <summary>
        /// Initializes a new instance of the <see cref="CaseEditorForm"/> class.
        /// </summary>
        public CaseEditorForm()
        {
            InitializeComponent();
            this.MakeBorderless();
            // Set after InitializeComponent, which assigns an empty TextResource.
            this.infoControl.TextResource = "ViewerCaseDescription";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CaseEditorForm"/> class with specified cases and current case.
        /// </summary>
        /// <param name="allCases">List of all cases.</param>
        /// <param name="currentCase">Current case to edit.</param>
        public CaseEditorForm(List<Case> allCases, Case currentCase)
            : this()
        {
            this.FillCaseCombobox(allCases, currentCase);
            // The state combobox must be filled before UpdateGui, because UpdateGui selects the
            // entry matching Case.State.
            this.viewerComboboxState.FillCombobox(default(CaseState));
            // Needs Case, which FillCaseCombobox has just set; the parameterless constructor
            // leaves Case null.
            this.UpdateGui();
        }

        /// <summary>
        /// Gets the case being edited.
        /// </summary>
        public Case Case { get; private set; }

        /// <summary>
        /// Sets the resources for the form.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();
            this.Text = Strings.ViewerAddCase;
            this.labelCase.Text = AddColon(Strings.ViewerCase);
            this.labelName.Text = AddColon(Strings.Name);
            this.labelCaseState.Text = AddColon(Strings.Status);
            this.checkBoxQARelevant.Text = Strings.ViewerQARelevant;
        }

        /// <summary>
        /// Updates the GUI elements based on the current case.
        /// </summary>
        private void UpdateGui()
        {
            // Case must be non-null here.
            this.textBoxCaseName.Text = this.Case.Name;
            this.viewerComboboxState.SelectByEnum(this.Case.State);
            this.checkBoxQARelevant.Checked = this.Case.QARelevant;
        }

        /// <summary>
        /// Updates the current case with values from the GUI.
        /// </summary>
        private void UpdateCase()
        {
            this.Case.Name = this.textBoxCaseName.Text;
            // Requires a selected item of type EnumComboboxItem; with no selection the cast target
            // is null and the Item access throws.
            this.Case.State = (CaseState)((EnumComboboxItem)this.viewerComboboxState.SelectedItem).Item;
            this.Case.QARelevant = this.checkBoxQARelevant.Checked;
        }

        private void OkCancel_OnClickButtonOk(object sender, EventArgs e)
        {
            // Values reach Case only on OK; cancelling leaves the Case object untouched.
            this.UpdateCase();
        }

        /// <summary>
        /// Fills the case combobox with all cases and selects the current case.
        /// </summary>
        /// <param name="allCases">List of all cases.</param>
        /// <param name="currentCase">Current case to select.</param>
        private void FillCaseCombobox(List<Case> allCases, Case currentCase)
        {
            List<ComboBoxItemBase> items = new List<ComboBoxItemBase>();
            // A new Guid is generated on every construction, so each opened dialog offers its own
            // new case as the first entry.
            Case newCase = new Case() { Id = Guid.NewGuid(), Name = Strings.ViewerNewCase };
            items.Add(new ViewerComboBoxItem(Strings.ViewerNewCase, string.Empty) { Tag = newCase });
            foreach(Case selectedCase in allCases)
            {
                items.Add(new ViewerComboBoxItem(selectedCase.Name, string.Empty) { Tag = selectedCase });
            }
            this.viewerComboboxCases.SetObjects(items);
            // A null currentCase selects the new-case entry, and Case then refers to that new
            // object.
            this.viewerComboboxCases.SelectByTag(currentCase ?? newCase);
            this.Case = currentCase ?? newCase;
        }

        private void OnViewerComboboxCasesSelectionChanged(object sender, ComboBoxItemBase e)
        {
            // Entries without a Case in Tag are ignored and leave Case and the controls unchanged.
            if(e.Tag is Case selectedCase)
            {
                this.Case = selectedCase;
                this.UpdateGui();
            }
        }

        /// <summary>
        /// Creates and positions the controls and connects the OK button and the case combobox to
        /// their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.okCancel1 = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
            this.viewerComboboxState = new ElsaFen.Viewer.Viewer.UserControls.ViewerCombobox();
            this.checkBoxQARelevant = new System.Windows.Forms.CheckBox();
            this.labelCaseState = new System.Windows.Forms.Label();
            this.infoControl = new ElsaFen.Viewer.Viewer.UserControls.InfoControl();
            this.textBoxCaseName = new System.Windows.Forms.TextBox();
            this.labelCase = new System.Windows.Forms.Label();
            this.viewerComboboxCases = new ElsaFen.Viewer.Viewer.UserControls.ViewerCombobox();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.Location = new System.Drawing.Point(416, 10);
            this.toolTip.SetToolTip(this.buttonClose, "Schließen");
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(10, 140);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(230, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "##Case name:";
            // 
            // okCancel1
            // 
            this.okCancel1.BackColor = System.Drawing.Color.Transparent;
            this.okCancel1.ButtonCancelIsNo = false;
            this.okCancel1.ButtonOkIsYes = false;
            this.okCancel1.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
            this.okCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel1.EnableButtonCancel = true;
            this.okCancel1.EnableButtonHelp = true;
            this.okCancel1.EnableButtonOk = true;
            this.okCancel1.Location = new System.Drawing.Point(10, 267);
            this.okCancel1.Margin = new System.Windows.Forms.Padding(0);
            this.okCancel1.MinimumSize = new System.Drawing.Size(400, 25);
            this.okCancel1.Name = "okCancel1";
            this.okCancel1.ShowButtonCancel = true;
            this.okCancel1.ShowButtonHelp = true;
            this.okCancel1.ShowButtonOk = true;
            this.okCancel1.Size = new System.Drawing.Size(426, 25);
            this.okCancel1.TabIndex = 2;
            this.okCancel1.TabStop = false;
            this.okCancel1.TextButtonCancel = "Abbrechen";
            this.okCancel1.TextButtonHelp = "Hilfe";
            this.okCancel1.TextButtonOk = "OK";
            this.okCancel1.OnClickButtonOk += new System.EventHandler(this.OkCancel_OnClickButtonOk);
            // 
            // viewerComboboxState
            // 
            this.viewerComboboxState.BackColor = System.Drawing.Color.Transparent;
            this.viewerComboboxState.CheckBoxes = false;
            this.viewerComboboxState.Location = new System.Drawing.Point(10, 200);
            this.viewerComboboxState.Margin = new System.Windows.Forms.Padding(1);
            this.viewerComboboxState.MaximumSize = new System.Drawing.Size(2048, 22);
            this.viewerComboboxState.MinimumSize = new System.Drawing.Size(10, 22);
            this.viewerComboboxState.Name = "viewerComboboxState";
            this.viewerComboboxState.Padding = new System.Windows.Forms.Padding(1);
            this.viewerComboboxState.Size = new System.Drawing.Size(230, 22);
            this.viewerComboboxState.TabIndex = 3;
            this.viewerComboboxState.TabStop = false;
            // 
            // checkBoxQARelevant
            // 
            this.checkBoxQARelevant.Location = new System.Drawing.Point(10, 235);
            this.checkBoxQARelevant.Name = "checkBoxQARelevant";
            this.checkBoxQARelevant.Size = new System.Drawing.Size(230, 20);
            this.checkBoxQARelevant.TabIndex = 4;
            this.checkBoxQARelevant.Text = "##Relevant for QA";
            this.checkBoxQARelevant.UseVisualStyleBackColor = true;
            // 
            // labelCaseState
            // 
            this.labelCaseState.Location = new System.Drawing.Point(10, 185);
            this.labelCaseState.Name = "labelCaseState";
            this.labelCaseState.Size = new System.Drawing.Size(230, 13);
            this.labelCaseState.TabIndex = 5;
            this.labelCaseState.Text = "##State:";
            // 
            // infoControl
            // 
            this.infoControl.Location = new System.Drawing.Point(10, 40);
            this.infoControl.Margin = new System.Windows.Forms.Padding(0);
            this.infoControl.Name = "infoControl";
            this.infoControl.Size = new System.Drawing.Size(425, 45);
            this.infoControl.TabIndex = 7;
            this.infoControl.TabStop = false;
            this.infoControl.TextResource = "";
            // 
            // textBoxCaseName
            // 
            this.textBoxCaseName.Location = new System.Drawing.Point(10, 155);
            this.textBoxCaseName.Name = "textBoxCaseName";
            this.textBoxCaseName.Size = new System.Drawing.Size(230, 20);
            this.textBoxCaseName.TabIndex = 8;
            // 
            // labelCase
            // 
            this.labelCase.Location = new System.Drawing.Point(10, 95);
            this.labelCase.Name = "labelCase";
            this.labelCase.Size = new System.Drawing.Size(230, 13);
            this.labelCase.TabIndex = 9;
            this.labelCase.Text = "##Case:";
            // 
            // viewerComboboxCases
            // 
            this.viewerComboboxCases.BackColor = System.Drawing.Color.Transparent;
            this.viewerComboboxCases.CheckBoxes = false;
            this.viewerComboboxCases.Location = new System.Drawing.Point(10, 110);
            this.viewerComboboxCases.Margin = new System.Windows.Forms.Padding(1);
            this.viewerComboboxCases.MaximumSize = new System.Drawing.Size(2048, 22);
            this.viewerComboboxCases.MinimumSize = new System.Drawing.Size(10, 22);
            this.viewerComboboxCases.Name = "viewerComboboxCases";
            this.viewerComboboxCases.Padding = new System.Windows.Forms.Padding(1);
            this.viewerComboboxCases.Size = new System.Drawing.Size(230, 22);
            this.viewerComboboxCases.TabIndex = 10;
            this.viewerComboboxCases.TabStop = false;
            this.viewerComboboxCases.SelectionChanged += new System.EventHandler<ElsaFen.Viewer.Viewer.UserControls.ComboBoxItemBase>(this.OnViewerComboboxCasesSelectionChanged);
            // 
            // CaseEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(446, 302);
            this.Controls.Add(this.viewerComboboxCases);
            this.Controls.Add(this.labelCase);
            this.Controls.Add(this.textBoxCaseName);
            this.Controls.Add(this.infoControl);
            this.Controls.Add(this.labelCaseState);
            this.Controls.Add(this.checkBoxQARelevant);
            this.Controls.Add(this.viewerComboboxState);
            this.Controls.Add(this.okCancel1);
            this.Controls.Add(this.labelName);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Name = "CaseEditorForm";
            this.Text = "NameInputForm";
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.okCancel1, 0);
            this.Controls.SetChildIndex(this.viewerComboboxState, 0);
            this.Controls.SetChildIndex(this.checkBoxQARelevant, 0);
            this.Controls.SetChildIndex(this.labelCaseState, 0);
            this.Controls.SetChildIndex(this.infoControl, 0);
            this.Controls.SetChildIndex(this.textBoxCaseName, 0);
            this.Controls.SetChildIndex(this.labelCase, 0);
            this.Controls.SetChildIndex(this.viewerComboboxCases, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
