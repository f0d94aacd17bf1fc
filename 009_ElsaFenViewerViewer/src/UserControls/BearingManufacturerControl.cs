/*
 * A WinForms control for picking, adding, renaming and deleting bearing manufacturers in a sorted
 * drop-down list of NhBearingManufacturer objects. Add and rename go through a modal name-input
 * dialog. The dialog's validation calls back into ValidateManufacturerName, which checks length,
 * characters and duplicates. The nullable Editing flag is shared state: null means idle, false
 * means adding, true means renaming. It decides whether validation runs and whether keyboard
 * shortcuts work. A second, inline path edits the combo box text directly and commits in HandleOk
 * on Return or on leaving the control, or reverts in HandleEsc on Escape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class BearingManufacturerControl : TitledControl
    {
        /// <summary>
        /// Set by HandleOk when the inline text is non-blank, not the prompt and not already
        /// listed. HandleOk then inserts that text as a new entry. EditButtonClick clears it.
        /// </summary>
        private bool allowInsert;
        /// <summary>
        /// Saved text colour of the combo box; when it holds a value, ResetColor restores it and
        /// clears this field again.
        /// </summary>
        private Color? foreColorTemp;
        /// <summary>
        /// Set to true at the end of a successful HandleOk; the Return key handling copies it into
        /// IsInputKey.
        /// </summary>
        private bool handled;
        private INameInputDialog nameInputDlg;
        private IContainer components;
        private Panel boxPanel;
        internal ComboBox manufacturerNames;
        private Panel buttonsPanel;
        private Button deleteButton;
        private Button editButton;
        private Button addButton;
        private ToolTip buttonToolTip;
        private Panel PanelAlignComboBoxVertical;
        private Panel PanelAlignLabel;
        private Panel panel1;
        /// <summary>
        /// Index chosen through the CurrentManufacturer setter; -1 when none. After a delete, the
        /// selection returns here instead of staying near the removed entry.
        /// </summary>
        private int initialItemIndex = -1;
        /// <summary>
        /// Index of the entry being edited or last selected. It is kept up to date by the selection
        /// handler and captured before each dialog, so validation and HandleOk can find the
        /// original entry.
        /// </summary>
        private int lastItemIndex = -1;

        public BearingManufacturerControl()
        {
            InitializeComponent();

            buttonToolTip.SetToolTip(addButton, Strings.HintAddManufacturer);
            buttonToolTip.SetToolTip(editButton, Strings.HintEditManufacturer);
            buttonToolTip.SetToolTip(deleteButton, Strings.HintDeleteManufacturer);
            addButton.Image = ImageResourceHelper.GetAdd20x20ResourceBitmap();
            addButton.ImageAlign = ContentAlignment.MiddleCenter;
            editButton.Image = ImageResourceHelper.GetEdit20x20ResourceBitmap();
            deleteButton.Image = ImageResourceHelper.GetDelete20x20ResourceBitmap();
            nameInputDlg = new NameInputDialog();
            nameInputDlg.ValidateInput += NameInputDlgOnValidateInput;
            nameInputDlg.StartPosition = FormStartPosition.CenterScreen;

            // The handler is attached to the control's own PreviewKeyDown, not to the combo box.
            PreviewKeyDown += ManufacturerNamesOnPreviewKeyDown;
            manufacturerNames.SelectedIndexChanged += ManufacturerNamesOnSelectedIndexChanged;
            manufacturerNames.Focus();
            // Run once so the edit and delete buttons and lastItemIndex match the still-empty
            // list, which leaves them disabled and -1.
            ManufacturerNamesOnSelectedIndexChanged(this, new EventArgs());
            ManufacturersChanged = false;
        }

        /// <summary>
        /// Raised before the delete confirmation; a subscriber sets Cancel to veto the delete,
        /// which shows a "not deleted" message instead.
        /// </summary>
        public event EventHandler<CancelEventArgs> BeforeDelete;

        /// <summary>
        /// Raised only by HandleOk after it inserts inline-typed text as a new entry.
        /// </summary>
        public event EventHandler OnManufacturerTextChanged;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CurrentManufacturer
        {
            get
            {
                // With no selection the getter returns an empty string rather than null.
                if (manufacturerNames.SelectedIndex <= -1)
                {
                    return string.Empty;
                }

                return manufacturerNames.SelectedItem.ToString();
            }

            set
            {
                // FindStringExact returns -1 for an unknown name, which clears the selection. That
                // -1 is also stored as initialItemIndex.
                manufacturerNames.SelectedIndex = manufacturerNames.FindStringExact(value);
                initialItemIndex = manufacturerNames.SelectedIndex;
            }
        }

        public IEnumerable<NhBearingManufacturer> Manufacturers
        {
            // Every entry is cast, so this relies on all items being NhBearingManufacturer
            // instances.
            get => manufacturerNames.Items.Cast<NhBearingManufacturer>();

            set
            {
                manufacturerNames.Items.Clear();
                // A fresh list counts as unchanged; only later add, rename or delete actions set
                // the flag.
                ManufacturersChanged = false;
                if (value != null)
                {
                    foreach (var currentManufact in value)
                    {
                        manufacturerNames.Items.Add(currentManufact);
                    }

                    if (manufacturerNames.Items.Count > 0)
                    {
                        // The list is sorted, so index 0 is the alphabetically first name, not
                        // necessarily the first element supplied.
                        manufacturerNames.SelectedIndex = 0;
                    }
                }
            }
        }

        /// <summary>
        ///     Gets or sets a error hint.
        /// </summary>
        public string ManufacturerError
        {
            // Reads the hint text from the base class; the setter attaches the hint to the combo
            // box through the base class's SetErrorHintText.
            get => ErrorHintText;

            set => SetErrorHintText(manufacturerNames, value);
        }

        public bool ManufacturersChanged { get; internal set; }

        internal bool? Editing { get; set; }

        /// <summary>
        /// Replaceable dialog. Only the dialog created in the constructor gets the ValidateInput
        /// subscription, so a dialog assigned here must be wired separately.
        /// </summary>
        internal INameInputDialog NameInputDlg
        {
            get => nameInputDlg;
            set => nameInputDlg = value;
        }

        internal void AddButtonClick(object sender, EventArgs e)
        {
            // Buttons stay disabled while the modal dialog is open. Editing = false makes
            // NameInputDlgOnValidateInput check the name in add mode, where any case-insensitive
            // match counts as a duplicate.
            DisableButtons();
            Editing = false;
            lastItemIndex = manufacturerNames.SelectedIndex;
            NameInputDlg.Text = Strings.CaptionAddManufacturer;
            NameInputDlg.Title = Strings.CaptionManufacturerName;
            NameInputDlg.Input = string.Empty;
            NameInputDlg.ErrorHint = string.Empty;
            NameInputDlg.StartPosition = FormStartPosition.CenterParent;
            if (NameInputDlg.ShowDialog().Equals(DialogResult.OK))
            {
                ManufacturersChanged = true;
                // The stored name is trimmed, and every new entry gets a fresh GUID, a UTC
                // creation time and the fixed creator string "SU".
                var newManufacturer = new NhBearingManufacturer
                                      {
                                          Name = nameInputDlg.Input.Trim(),
                                          CurrentUuid = Guid.NewGuid(),
                                          CreateDate = DateTime.UtcNow,
                                          CreateUserString = "SU",
                                      };
                manufacturerNames.Items.Add(newManufacturer);
                // Selected by reference because the sorted list may have placed the new item at
                // any index.
                manufacturerNames.SelectedItem = newManufacturer;
            }

            // Back to idle, which re-enables the keyboard shortcuts in ProcessCmdKey.
            Editing = null;
            EnableButtons();
            manufacturerNames.Focus();
        }

        internal void DeleteButtonClick(object sender, EventArgs e)
        {
            var currentIndex = manufacturerNames.SelectedIndex;
            // Nothing happens with no selection or a read-only entry. The selection handler also
            // disables the buttons in these cases, but keyboard shortcuts can still reach this
            // method.
            if (currentIndex < 0 || ((NhBearingManufacturer)manufacturerNames.SelectedItem).ReadOnly)
            {
                return;
            }

            EventHandler<CancelEventArgs> handler = BeforeDelete;
            if (handler != null)
            {
                var deleteArgs = new CancelEventArgs();
                handler(this, deleteArgs);
                if (deleteArgs.Cancel)
                {
                    MessageBoxContainer.Show(
                        () => string.Format(Strings.ErrorMessageManufacturerNotDeleted,
                                            manufacturerNames.Items[currentIndex]),
                        () => Strings.CaptionBearingManufacturer,
                        MessageBoxButtons.OK);
                    return;
                }
            }

            // A separate copy is captured for the lambda because currentIndex is reassigned below.
            var index = currentIndex;
            if (MessageBoxContainer.Show(
                () => string.Format(Strings.ConfirmDeleteManufacturer, manufacturerNames.Items[index]),
                () => Strings.CaptionDeleteManufacturer, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ManufacturersChanged = true;
                manufacturerNames.Items.RemoveAt(manufacturerNames.SelectedIndex);
                // Picks the next selection. Example with 5 items, index 4 removed and
                // initialItemIndex -1: the count becomes 4, min(4, 4) = 4, 4 < 4 fails, so index 3
                // is selected. With initialItemIndex 1, index 1 is selected. If the list becomes
                // empty, min(0, 0) = 0 leads to -1, meaning no selection.
                currentIndex = Math.Min(initialItemIndex >= 0 ? initialItemIndex : currentIndex,
                                        manufacturerNames.Items.Count);
                manufacturerNames.SelectedIndex = currentIndex < manufacturerNames.Items.Count
                                                      ? currentIndex
                                                      : currentIndex - 1;
            }
        }

        internal void EditButtonClick(object sender, EventArgs e)
        {
            if (manufacturerNames.SelectedIndex < 0 || ((NhBearingManufacturer)manufacturerNames.SelectedItem).ReadOnly)
            {
                return;
            }

            DisableButtons();
            // Resets the inline-edit flags so a leftover inline insert cannot carry over into this
            // rename.
            allowInsert = false;
            handled = false;
            Editing = true;
            lastItemIndex = manufacturerNames.SelectedIndex;
            NameInputDlg.Input = ((NhBearingManufacturer)manufacturerNames.SelectedItem).Name;
            NameInputDlg.Text = Strings.CaptionEditManufacturer;
            NameInputDlg.Title = Strings.CaptionManufacturerName;
            NameInputDlg.ErrorHint = string.Empty;
            if (NameInputDlg.ShowDialog().Equals(DialogResult.OK))
            {
                // A name that only gains or loses surrounding spaces compares equal after Trim and
                // needs no confirmation.
                if (NameInputDlg.Input.Trim() != ((NhBearingManufacturer)manufacturerNames.SelectedItem).Name)
                {
                    if (MessageBoxContainer.Show(
                        () =>
                        $"{Strings.WarningAllManufacturersRenamed}\r\n{Strings.HintSingleManufacturerRename}",
                        () => Strings.CaptionCaution,
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The object is renamed in place. Writing it back into the same slot makes
                        // the combo box redraw its new text.
                        ManufacturersChanged = true;
                        ((NhBearingManufacturer)manufacturerNames.SelectedItem).Name = NameInputDlg.Input.Trim();
                        manufacturerNames.Items[lastItemIndex] = (NhBearingManufacturer)manufacturerNames.SelectedItem;
                        manufacturerNames.Refresh();
                    }
                }
            }

            Editing = null;
            EnableButtons();
        }

        internal void ManufacturerNamesOnPreviewKeyDown(
            object sender,
            PreviewKeyDownEventArgs previewKeyDownEventArgs)
        {
            // Any keystroke first restores a temporarily changed text colour.
            if (foreColorTemp.HasValue)
            {
                ResetColor();
            }

            if (previewKeyDownEventArgs.KeyCode.Equals(Keys.Escape))
            {
                // Unsubscribed before reverting, so the handler stops reacting until it is
                // attached again.
                PreviewKeyDown -= ManufacturerNamesOnPreviewKeyDown;
                HandleEsc();
                return;
            }

            if (previewKeyDownEventArgs.KeyCode.Equals(Keys.Return))
            {
                // On a valid Return the handler detaches. If the name is invalid it stays
                // attached, and HandleOk shows an error hint.
                if (HandleOk())
                {
                    PreviewKeyDown -= ManufacturerNamesOnPreviewKeyDown;
                    previewKeyDownEventArgs.IsInputKey = handled;
                }
            }

            // With the caret at the start, placeholder text is cleared. This is either the
            // new-name prompt, or any text matching the "copy of" format with ".+" in place of its
            // argument.
            if (manufacturerNames.SelectionStart == 0)
            {
                if (manufacturerNames.Text.Equals(Strings.PromptNewName)
                    || new Regex(string.Format(Strings.BearingCopyOf, ".+")).IsMatch(manufacturerNames.Text))
                {
                    manufacturerNames.Text = string.Empty;
                }
            }
        }

        internal void NameInputDlgOnValidateInput(object sender, ValidateEventArgs e)
        {
            // Invalid until proven otherwise, so a sender that is not an INameInputControl is
            // always rejected.
            e.IsValid = false;
            var nameInputControl = sender as INameInputControl;
            if (nameInputControl == null)
            {
                return;
            }

            var name = nameInputControl.Input;
            var editingValue = Editing.HasValue && Editing.Value;
            var errorMessage = string.Empty;
            // When idle (Editing null), no check runs and any input is accepted.
            if (Editing.HasValue)
            {
                errorMessage = ValidateManufacturerName(name, editingValue);
            }

            nameInputControl.ErrorHint = errorMessage;
            e.IsValid = string.IsNullOrEmpty(errorMessage);
        }

        internal string ValidateManufacturerName(string name, bool editing)
        {
            var message = string.Empty;
            if (!IsValidName(name))
            {
                // Any failing name of 1–60 characters gets the character error. For example, "   "
                // (3 spaces) or "A=B" both get it, while a 61-character name gets the length
                // error.
                message = name.Length > 60 || name.Length < 1
                              ? Strings.ErrorLengthOfManufacturerName
                              : Strings.ErrorCharacterOfManufacturerName;
                return message;
            }

            // Duplicates are found case-insensitively across all entries. The one edited entry may
            // match, so renaming "acme" to "ACME" passes while editing, but the same name fails
            // when adding.
            var matchingManufacturers =
                Manufacturers.Where(i => i.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase)).ToList();
            var editItemName = lastItemIndex >= 0
                                   ? ((NhBearingManufacturer)manufacturerNames.Items[lastItemIndex]).Name
                                   : string.Empty;
            if (matchingManufacturers.Count != 0)
            {
                if (!editing || !string.Equals(name, editItemName, StringComparison.InvariantCultureIgnoreCase))
                {
                    message = Strings.DuplicateName;
                }
            }

            return message;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shortcuts work only when idle: numpad plus adds, numpad minus or Delete removes
            // (only with a selection), and Insert opens the rename dialog.
            if (!Editing.HasValue)
            {
                if (keyData == Keys.Add)
                {
                    addButton.PerformClick();
                    return true;
                }

                if (keyData == Keys.Subtract || keyData == Keys.Delete)
                {
                    if (manufacturerNames.SelectedIndex > -1)
                    {
                        deleteButton.PerformClick();
                        return true;
                    }
                }

                if (keyData == Keys.Insert)
                {
                    editButton.PerformClick();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ManufacturerNamesOnKeyPress(object sender, KeyPressEventArgs keyPressEventArgs)
        {
            // Each character of this string is blocked, including '[' and ']', not just the
            // characters between them.
            const string NoValidCharacters = "[\"<>|^=]";
            foreach (var c in NoValidCharacters)
            {
                if (keyPressEventArgs.KeyChar == c)
                {
                    SystemSounds.Hand.Play();
                    keyPressEventArgs.Handled = true;
                    return;
                }
            }

            // The length rules need the dialog's input, so they apply only when the sender is an
            // INameInputControl.
            var nameInputControl = sender as INameInputControl;
            if (nameInputControl == null)
            {
                return;
            }

            // A space cannot start the input, and at 60 characters only backspace gets through.
            if (nameInputControl.Input.Length == 0 && keyPressEventArgs.KeyChar == ' ')
            {
                SystemSounds.Hand.Play();
                keyPressEventArgs.Handled = true;
                return;
            }

            if (nameInputControl.Input.Length == 60 && keyPressEventArgs.KeyChar != '\b')
            {
                SystemSounds.Hand.Play();
                keyPressEventArgs.Handled = true;
            }
        }

        private void ResetColor()
        {
            if (foreColorTemp.HasValue)
            {
                manufacturerNames.ForeColor = foreColorTemp.Value;
                foreColorTemp = null;
            }
        }

        private void DisableButtons()
        {
            deleteButton.Enabled = addButton.Enabled = editButton.Enabled = false;
        }

        private void EnableButtons()
        {
            deleteButton.Enabled = addButton.Enabled = editButton.Enabled = true;
            ManufacturerNamesOnSelectedIndexChanged(this, EventArgs.Empty);
        }

        private void HandleEsc()
        {
            // Leaves inline editing: typing filters are detached, the list returns to
            // drop-down-only mode and the previous selection is restored.
            manufacturerNames.KeyPress -= ManufacturerNamesOnKeyPress;
            if (foreColorTemp.HasValue)
            {
                ResetColor();
            }

            manufacturerNames.DropDownStyle = ComboBoxStyle.DropDownList;
            manufacturerNames.SelectedIndex = lastItemIndex;
            Editing = null;
            EnableButtons();
        }

        private bool HandleOk()
        {
            // Computed before validation only to choose between the length and the character error
            // message.
            var nameLength = manufacturerNames.Text.Length > 60 || manufacturerNames.Text.Length < 1;
            // On failure the beep and error hint are shown and false is returned;
            // ManufacturerNamesLeave then keeps focus on the combo box.
            if (!IsValidName(manufacturerNames.Text))
            {
                SystemSounds.Hand.Play();
                ManufacturerError = nameLength
                                        ? Strings.ErrorLengthOfManufacturerName
                                        : Strings.ErrorCharacterOfManufacturerName;
                return false;
            }

            manufacturerNames.KeyPress -= ManufacturerNamesOnKeyPress;
            ManufacturerError = string.Empty;
            // Default selection after committing is the previously edited or selected entry; an
            // inserted entry replaces it with the index Add returns in the sorted list.
            var contains = lastItemIndex;
            if (foreColorTemp.HasValue)
            {
                ResetColor();
            }

            if (Editing is true)
            {
                // In rename mode the typed text replaces the entry at lastItemIndex.
                manufacturerNames.Items[lastItemIndex] = manufacturerNames.Text;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(manufacturerNames.Text)
                    && !manufacturerNames.Text.Equals(Strings.PromptNewName)
                    && manufacturerNames.FindStringExact(manufacturerNames.Text) < 0)
                {
                    allowInsert = true;
                }

                if (allowInsert)
                {
                    contains = manufacturerNames.Items.Add(manufacturerNames.Text);
                    OnManufacturerTextChanged?.Invoke(this, new EventArgs());
                }
            }

            manufacturerNames.DropDownStyle = ComboBoxStyle.DropDownList;
            manufacturerNames.SelectedIndex = contains;
            EnableButtons();

            handled = true;
            Editing = null;
            return true;
        }

        /// <summary>
        /// Accepts only names without leading or trailing whitespace, 1 to 60 characters long, and
        /// without any of the characters used by the key filter. For example, "  Acme" has length 6
        /// but trims to 4, so it is rejected.
        /// </summary>
        private bool IsValidName(string manufName)
        {
            if (string.IsNullOrWhiteSpace(manufName))
            {
                return false;
            }

            // Any surrounding whitespace makes the length differ from the trimmed length.
            if (manufName.Length > manufName.Trim().Length)
            {
                return false;
            }

            if (manufName.Length > 60 || manufName.Length < 1)
            {
                return false;
            }

            if (manufName.Length > manufName.TrimStart(new char[] {}).Length)
            {
                return false;
            }

            var noValidCharacters = "[\"<>|^=]".ToCharArray();
            if (manufName.IndexOfAny(noValidCharacters) > -1)
            {
                return false;
            }

            return true;
        }

        private void ManufacturerNamesOnSelectedIndexChanged(object sender, EventArgs eventArgs)
        {
            // Edit and delete are enabled only for a selected, non-read-only entry; EnableButtons
            // re-runs this to override its blanket enable.
            editButton.Enabled = deleteButton.Enabled = manufacturerNames.SelectedItem != null
                                                        && !((NhBearingManufacturer)manufacturerNames.SelectedItem)
                                                            .ReadOnly;
            lastItemIndex = manufacturerNames.SelectedIndex;
        }

        private void ManufacturerNamesLeave(object sender, EventArgs e)
        {
            // Simple style means inline editing is in progress; leaving commits it, and a failed
            // commit pulls focus back.
            if (manufacturerNames.DropDownStyle == ComboBoxStyle.Simple)
            {
                if (!HandleOk())
                {
                    manufacturerNames.Focus();
                }
            }
        }

        private void ManufacturerNamesDropDown(object sender, EventArgs e)
        {
            // Opening the list raises this control's KeyPress with a space character.
            OnKeyPress(new KeyPressEventArgs(' '));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaches the handlers from the dialog before disposing it, since the dialog is
                // owned by this control.
                nameInputDlg.ValidateInput -= NameInputDlgOnValidateInput;
                nameInputDlg.ValidateKeyOnPress -= ManufacturerNamesOnKeyPress;
                nameInputDlg.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The combo box starts in drop-down-only mode with Sorted on, which is
        /// why other code selects items by reference or by the index Add returns. The edit and
        /// delete buttons start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            boxPanel = new Panel();
            manufacturerNames = new ComboBox();
            buttonsPanel = new Panel();
            deleteButton = new Button();
            editButton = new Button();
            addButton = new Button();
            buttonToolTip = new ToolTip(components);
            PanelAlignComboBoxVertical = new Panel();
            PanelAlignLabel = new Panel();
            panel1 = new Panel();
            labelPanel.SuspendLayout();
            clientPanel.SuspendLayout();
            boxPanel.SuspendLayout();
            buttonsPanel.SuspendLayout();
            SuspendLayout();

            // labelPanel
            labelPanel.Dock = DockStyle.None;
            labelPanel.Location = new Point(460, 0);
            labelPanel.Size = new Size(0, 28);

            // clientPanel
            clientPanel.Controls.Add(boxPanel);
            clientPanel.Controls.Add(PanelAlignComboBoxVertical);
            clientPanel.Controls.Add(buttonsPanel);
            clientPanel.Size = new Size(430, 30);
            clientPanel.Leave += ManufacturerNamesLeave;

            // titleArea
            titleArea.Size = new Size(440, 20);

            // title
            title.Dock = DockStyle.None;
            title.Location = new Point(0, 6);

            // label
            label.Location = new Point(-65, 3);
            label.Size = new Size(65, 25);
            label.Text = "";

            // boxPanel
            boxPanel.Controls.Add(manufacturerNames);
            boxPanel.Dock = DockStyle.Fill;
            boxPanel.Location = new Point(0, 3);
            boxPanel.Name = "boxPanel";
            boxPanel.Padding = new Padding(0, 1, 0, 0);
            boxPanel.Size = new Size(309, 27);
            boxPanel.TabIndex = 0;

            // manufacturerNames
            manufacturerNames.Cursor = System.Windows.Forms.Cursors.IBeam;
            manufacturerNames.Dock = DockStyle.Fill;
            manufacturerNames.DropDownStyle = ComboBoxStyle.DropDownList;
            manufacturerNames.FormattingEnabled = true;
            manufacturerNames.Location = new Point(0, 1);
            manufacturerNames.Margin = new Padding(0);
            manufacturerNames.Name = "manufacturerNames";
            manufacturerNames.Size = new Size(309, 21);
            manufacturerNames.Sorted = true;
            manufacturerNames.TabIndex = 0;
            manufacturerNames.DropDown += ManufacturerNamesDropDown;

            // buttonsPanel
            buttonsPanel.Controls.Add(deleteButton);
            buttonsPanel.Controls.Add(editButton);
            buttonsPanel.Controls.Add(addButton);
            buttonsPanel.Dock = DockStyle.Right;
            buttonsPanel.Location = new Point(309, 0);
            buttonsPanel.Name = "buttonsPanel";
            buttonsPanel.Size = new Size(121, 30);
            buttonsPanel.TabIndex = 7;

            // deleteButton
            deleteButton.Anchor = AnchorStyles.None;
            deleteButton.Enabled = false;
            deleteButton.Location = new Point(84, 0);
            deleteButton.Margin = new Padding(0);
            deleteButton.Name = "deleteButton";
            deleteButton.Size = new Size(28, 28);
            deleteButton.TabIndex = 3;
            deleteButton.UseVisualStyleBackColor = true;
            deleteButton.Click += DeleteButtonClick;

            // editButton
            editButton.Anchor = AnchorStyles.None;
            editButton.Enabled = false;
            editButton.Location = new Point(48, 0);
            editButton.Margin = new Padding(0);
            editButton.Name = "editButton";
            editButton.Size = new Size(28, 28);
            editButton.TabIndex = 2;
            editButton.UseVisualStyleBackColor = true;
            editButton.Click += EditButtonClick;

            // addButton
            addButton.Anchor = AnchorStyles.None;
            addButton.AutoSize = true;
            addButton.Location = new Point(10, 0);
            addButton.Margin = new Padding(0);
            addButton.Name = "addButton";
            addButton.Size = new Size(28, 28);
            addButton.TabIndex = 1;
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += AddButtonClick;

            // PanelAlignComboBoxVertical
            PanelAlignComboBoxVertical.Dock = DockStyle.Top;
            PanelAlignComboBoxVertical.Location = new Point(0, 0);
            PanelAlignComboBoxVertical.Name = "PanelAlignComboBoxVertical";
            PanelAlignComboBoxVertical.Size = new Size(309, 3);
            PanelAlignComboBoxVertical.TabIndex = 1;

            // PanelAlignLabel
            PanelAlignLabel.Dock = DockStyle.Top;
            PanelAlignLabel.Location = new Point(0, 3);
            PanelAlignLabel.Name = "PanelAlignLabel";
            PanelAlignLabel.Size = new Size(430, 3);
            PanelAlignLabel.TabIndex = 1;

            // panel1
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(430, 4);
            panel1.TabIndex = 1;

            // BearingManufacturerControl
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Label = "";
            Name = "BearingManufacturerControl";
            Size = new Size(440, 50);
            labelPanel.ResumeLayout(false);
            clientPanel.ResumeLayout(false);
            boxPanel.ResumeLayout(false);
            buttonsPanel.ResumeLayout(false);
            buttonsPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
