/*
 * Lets the user pick, add, edit or delete cloud connection entries, changing the caller's list in
 * place and reporting the chosen entry's Id back through LastSelectedConnectionId. The constructor
 * fills the list and preselects the entry matching the given Id. After that, selection changes,
 * adds and double-clicks update the remembered Id, and each action reruns UpdateActions. Whether
 * the host column shows and the edit dialogs may change the host depends on the license flag or on
 * a two-step key sequence caught in ProcessCmdKey.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public partial class CloudConnectorForm : NuFormGlobalization, ICloudConnectorForm
    {
        private const Keys EnableFirstKeys = Keys.Control | Keys.Shift | Keys.E;
        private const Keys EnableSecondKeys = Keys.Control | Keys.Shift | Keys.U;
        /// <summary>
        /// Set by Ctrl+Shift+E and cleared by any other key-down, so Ctrl+Shift+U only counts when
        /// it comes straight after it.
        /// </summary>
        bool firstComboHit = false;
        /// <summary>
        /// Once true it stays true for the life of the form; it shows the host column and lets the
        /// edit dialogs change the host.
        /// </summary>
        bool enableUrlChanging = false;
        private IObjectFactory objectFactory;

        /// <summary>
        /// Order matters: the controls must exist before anything else runs, and both fields plus
        /// the user-column converter must be set before FillListView reads them and renders the
        /// rows.
        /// </summary>
        public CloudConnectorForm(List<ConnectionSettings> connections, Guid lastSelectedConnectionId)
        {
            InitializeComponent();
            MakeBorderless();

            Connections = connections;
            LastSelectedConnectionId = lastSelectedConnectionId;

            olvColumnUser.AspectToStringConverter = AspectToStringConverter;

            // Shows the host column at once when the license allows it; otherwise it stays hidden
            // until the key sequence is entered.
            ToggleAddressColumn();
            FillListView();
        }

        public IObjectFactory ObjectFactory
        {
            // Created on first use unless a different factory was assigned before then.
            get => objectFactory ?? (objectFactory = new ObjectFactory());
            set => objectFactory = value;
        }

        public ConnectionSettings SelectedConnection => objectListView.SelectedObject as ConnectionSettings;

        public List<ConnectionSettings> Connections { get; }

        public Guid LastSelectedConnectionId { get; private set; }

        public DialogResult ShowModalDialog()
        {
            return ShowDialog();
        }

        protected override void SetResources()
        {
            base.SetResources();

            // Icon size handed to each SetSvg call below, derived from 18 through ScaleX.
            var buttonSvgSize = ScaleX(18);

            Text = Strings.ViewerConnectToOptime;
            okCancel.buttonOk.Text = Strings.Connect;
            toolTip.SetToolTip(buttonAdd, Strings.Add);
            toolTip.SetToolTip(buttonEdit, Strings.MenuEdit);
            toolTip.SetToolTip(buttonRemove, Strings.MenuDelete);
            buttonAdd.SetSvg(ImageResourceHelper.GetAddBlack24dpSvg(), UiColor.Icon, UiColor.TextDecent, buttonSvgSize);
            buttonEdit.SetSvg(ImageResourceHelper.GetEditBlack24dpSvg(), UiColor.Icon, UiColor.TextDecent, buttonSvgSize);
            buttonRemove.SetSvg(ImageResourceHelper.GetDeleteBlack24dpSvg(), UiColor.Icon, UiColor.TextDecent, buttonSvgSize);
            olvColumnAlias.Text = Strings.Alias;
            olvColumnUser.Text = Strings.User;
            olvColumnAddress.Text = Strings.Host;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down messages take part, and they are checked before the focused control
            // sees them. For example, Ctrl+Shift+E then Ctrl+Shift+U shows the host column, and
            // both keys are swallowed by returning true. Ctrl+Shift+E, A, Ctrl+Shift+U does not
            // show it, because A resets the flag and U goes on to the base handler.
            if (msg.Msg == Globals.WM_KEYDOWN || msg.Msg == Globals.WM_SYSKEYDOWN)
            {
                if (keyData == (Keys.Control | Keys.Shift | Keys.E))
                {
                    firstComboHit = true;
                    return true;
                }
                else if (firstComboHit && keyData == (Keys.Control | Keys.Shift | Keys.U))
                {
                    enableUrlChanging = true;
                    ToggleAddressColumn();
                    return true;
                }
                firstComboHit = false;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ToggleAddressColumn()
        {
            // Only ever makes the column visible; RebuildColumns is what makes ObjectListView
            // apply the changed IsVisible.
            if (enableUrlChanging || ViewerLicense.CanChangeOptimeURI)
            {
                this.olvColumnAddress.IsVisible = true;
                this.objectListView.RebuildColumns();
            }
        }

        private void ButtonAddClick(object sender, EventArgs e)
        {
            // The new entry gets a fresh Id and a fixed default host, and the dialog edits it in
            // place. It joins Connections, and is selected and remembered, only if the dialog
            // returns OK. Otherwise it is dropped.
            var connectioSettings = new ConnectionSettings
                {
                    ConnectionName = string.Empty,
                    DatabaseName = string.Empty,
                    Host = "https://cloud-service.example",
                    Id = Guid.NewGuid()
                };
            using (var connectionEditForm = ObjectFactory.CreateCloudConnectionEditForm(connectioSettings, enableUrlChanging || ViewerLicense.CanChangeOptimeURI))
            {
                connectionEditForm.TitleResourceName = "CreateDatabaseConnection";
                if (connectionEditForm.ShowDialog() == DialogResult.OK)
                {
                    Connections.Add(connectioSettings);
                    objectListView.SetObjects(Connections);
                    objectListView.SelectedObject = connectioSettings;
                    LastSelectedConnectionId = connectioSettings.Id;
                }

                UpdateActions();
            }
        }

        /// <summary>
        /// Edit, remove and OK all act on a row, so each is enabled exactly when one is selected.
        /// </summary>
        private void UpdateActions()
        {
            buttonEdit.Enabled = objectListView.SelectedObject != null;
            buttonRemove.Enabled = objectListView.SelectedObject != null;
            okCancel.EnableButtonOk = objectListView.SelectedObject != null;
        }

        private void ButtonDeleteClick(object sender, EventArgs e)
        {
            // Confirmation comes first. If nothing is selected, confirming removes nothing but
            // still refreshes the buttons; otherwise the entry leaves both the view and the
            // caller's list.
            if (MessageBoxContainer.Show(() => Strings.ConfirmDelete, () => Strings.DatabaseConnection, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (objectListView.SelectedObject is ConnectionSettings connectionSettings)
                {
                    objectListView.RemoveObject(connectionSettings);
                    Connections.Remove(connectionSettings);
                    objectListView.BuildList(true);
                }

                UpdateActions();
            }
        }

        private void OnButtonEditClick(object sender, EventArgs e)
        {
            if (objectListView.SelectedObject is ConnectionSettings connectionSettings)
            {
                // The dialog receives the selected instance itself, so its edits land in
                // Connections directly. On OK the list is rebuilt with its state preserved so the
                // new values show.
                using (var connectionEditForm = ObjectFactory.CreateCloudConnectionEditForm(connectionSettings, enableUrlChanging || ViewerLicense.CanChangeOptimeURI))
                {
                    connectionEditForm.TitleResourceName = "EditDatabaseConnection";
                    if (connectionEditForm.ShowDialog() == DialogResult.OK)
                    {
                        objectListView.BuildList(true);
                    }
                }
            }

            UpdateActions();
        }

        private void ObjectListViewSelectedIndexChanged(object sender, EventArgs e)
        {
            var selectedObject = objectListView.SelectedObject as ConnectionSettings;
            LastSelectedConnectionId = selectedObject != null ? selectedObject.Id : Guid.Empty;
            UpdateActions();
        }

        private void ConnectorLoad(object sender, EventArgs e)
        {
            objectListView.Focus();
            objectListView.Select();
            UpdateActions();
        }

        /// <summary>
        /// A left double-click accepts the selected row like OK: it records the Id, sets
        /// DialogResult and closes the form. With no selection nothing happens.
        /// </summary>
        private void ObjectListViewMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (objectListView.SelectedObject is ConnectionSettings selectedObject)
            {
                LastSelectedConnectionId = selectedObject.Id;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Renders the user column, whose aspect is the byte array EncryptedUserName, by passing it
        /// to Protector.UnprotectToString. Any value that is not a byte array, null included, shows
        /// as empty.
        /// </summary>
        private string AspectToStringConverter(object value)
        {
            if (value is byte[] bytes)
            {
                return Protector.UnprotectToString(bytes);
            }
            return string.Empty;
        }

        private void FillListView()
        {
            objectListView.BeginUpdate();
            objectListView.ClearObjects();
            objectListView.SetObjects(Connections);

            // select the last selected connection
            for (int i = 0; i < objectListView.Items.Count; i++)
            {
                if (objectListView.Items[i] is OLVListItem olvListItem)
                {
                    if (olvListItem.RowObject is ConnectionSettings cs)
                    {
                        // Deselects every row except the one whose Id matches. If no entry has
                        // that Id, no row ends up selected.
                        olvListItem.Selected = cs.Id == LastSelectedConnectionId;
                    }
                }
            }

            objectListView.EndUpdate();
        }
    }
}
