/*
 * Edits a copy of a bearing record in a dialog form. Assigning Bearing copies the given entity
 * into a working object and fills the name, manufacturer and five frequency fields. Reading
 * Bearing writes the field text back into that copy. Verification is left to listeners: both the
 * Verify button and OK raise VerifyButtonClick, and a listener that sets Cancel blocks the
 * outcome. The Verified flag decides whether the Verify button or the "verified" label shows;
 * SetResources refreshes that choice, and a key press in any edit control clears the flag. Leaving
 * the FTFI or FTFO field rewrites the other one as one minus its value.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class EditBearingView : NuFormGlobalization, IEditBearingView
    {
        #region events

        /// <summary>
        /// Subscriptions are passed straight to the manufacturer control's BeforeDelete, so this
        /// view keeps no handler list of its own for this event.
        /// </summary>
        public event EventHandler<CancelEventArgs> BeforeDeleteManufacturer
        {
            add { BearingManufacturerControlMain.BeforeDelete += value; }
            remove { BearingManufacturerControlMain.BeforeDelete -= value; }
        }

        #endregion events

        #region fields

        /// <summary>
        /// Vertical pixel shift used in EditBearingViewLoad to place the verified label one pixel
        /// above the Verify button it covers.
        /// </summary>
        private const int LabelButtonOffsetVertical = 1;
        /// <summary>
        /// Working copy that the fields are read from and written to; the Bearing getter returns
        /// this object.
        /// </summary>
        private NhBearing bearing;
        /// <summary>
        /// Entity passed to the Bearing setter; the fields write only to the copy, and the
        /// OrigianalBearing* properties read from this one.
        /// </summary>
        private NhBearing bearingSource;

        #endregion fields

        #region constructor

        public EditBearingView()
        {
            InitializeComponent();
            okCancel.OnClickButtonOk += OnClickButtonOk;
            okCancel.OnClickButtonCancel += OnClickButtonCancel;
            // Chained assignment so that none of the five frequency inputs accepts a negative
            // value.
            ftfiControl.AllowNegativeValues =
                ftfoControl.AllowNegativeValues =
                    bpfiControl.AllowNegativeValues =
                        bpfoControl.AllowNegativeValues =
                            bsfControl.AllowNegativeValues = false;
            bpfoControl.Label =
                bsfControl.Label =
                    bpfiControl.Label =
                        ftfoControl.Label =
                            ftfiControl.Label = Strings.CaptionKinematicFrequencyUnit;
            // Wired after InitializeComponent so that each of the two FTF fields recalculates the
            // other when focus leaves it.
            ftfiControl.Leave += OnFtfiLeave;
            ftfoControl.Leave += OnFtfoLeave;
            MakeBorderless();
        }

        #endregion constructor

        #region event OnClickButtonCancel

        public event EventHandler CancelButtonClick;

        #endregion event OnClickButtonCancel

        #region event ClickOnButtonOk

        /// <summary>
        /// Called after a successful verification and before assigning a new value to <see cref="IEditBearingView.DialogResult"/>. Method OnClickButtonOk of okcancel may also assign a new value.
        /// </summary>
        public event EventHandler OkButtonClick;

        #endregion event ClickOnButtonOk

        #region event on verified clicked

        /// <summary>
        /// Called when the values are verified and before an attempt is made to leave this view with OK. You may prevent leaving this page by setting Cancel = true.
        /// </summary>
        public event EventHandler<CancelEventArgs> VerifyButtonClick;

        #endregion event on verified clicked

        #region properties

        /// <summary>
        /// Every get first pulls the current field text into the working copy, so callers always
        /// receive edited values rather than the values set originally.
        /// </summary>
        public NhBearing  Bearing
        {
            get
            {
                GetBearingValues();
                return bearing;
            }
            set
            {
                bearingSource = value;
                bearing = new NhBearing();
                bearing.CopyPropertiesFrom(value);
                // Runs after the copy so the fields show the copy's values.
                SetBearingValues();
            }
        }

        public string CurrentManufacturer
        {
            get { return BearingManufacturerControlMain.CurrentManufacturer; }
        }

        public List<NhBearingManufacturer> Manufacturers
        {
            // ToList builds a new list on each read, so changing the returned list does not change
            // the control's collection.
            get { return BearingManufacturerControlMain.Manufacturers.ToList(); }

            set { BearingManufacturerControlMain.Manufacturers = value; }
        }

        public string BpfiError
        {
            // Error texts can be set by any caller but read only inside this assembly.
            internal get { return bpfiControl.ErrorText; }
            set { bpfiControl.ErrorText = value; }
        }

        public string BpfoError
        {
            internal get { return bpfoControl.ErrorText; }
            set { bpfoControl.ErrorText = value; }
        }

        public string BsfError
        {
            internal get { return bsfControl.ErrorText; }
            set { bsfControl.ErrorText = value; }
        }

        public string FtfiError
        {
            internal get { return ftfiControl.ErrorText; }
            set { ftfiControl.ErrorText = value; }
        }

        /// <summary>
        /// Taken from the manufacturer control's ManufacturersChanged when OK passes verification
        /// or when Cancel is clicked.
        /// </summary>
        public bool ManufacturerChanged { get; set; }

        public string FtfoError
        {
            internal get { return ftfoControl.ErrorText; }
            set { ftfoControl.ErrorText = value; }
        }

        public string ManufacturerError
        {
            get { return BearingManufacturerControlMain.ManufacturerError; }
            set { BearingManufacturerControlMain.ManufacturerError = value; }
        }

        public string NameError
        {
            get { return nameControlBearingName.ErrorText; }
            set { nameControlBearingName.ErrorText = value; }
        }

        /// <summary>
        /// Bearing must have been assigned first; while bearingSource is null, reading this throws.
        /// </summary>
        public string OrigianalBearingName => bearingSource.Name;
        /// <summary>
        /// Gives an empty string when the original bearing has no manufacturer.
        /// </summary>
        public string OrigianalBearingManufacturerName => bearingSource.BearingManufacturer is null ? string.Empty : bearingSource.BearingManufacturer.Name;
        /// <summary>
        /// Read by SetResources to choose between showing the Verify button and showing the
        /// verified label.
        /// </summary>
        internal bool Verified { get; set; }

        #endregion properties

        #region methods

        /// <summary>
        /// Clears the error marks on all seven inputs: the five frequencies, the manufacturer and
        /// the name.
        /// </summary>
        public void ResetAllErrors()
        {
            BpfiError = string.Empty;
            BpfoError = string.Empty;
            BsfError = string.Empty;
            FtfiError = string.Empty;
            FtfoError = string.Empty;
            ManufacturerError = string.Empty;
            NameError = string.Empty;
        }

        /// <summary>
        /// Also serves as the repaint step for verification state, because its last two lines
        /// re-evaluate Verified.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();
            BearingManufacturerControlMain.Title = TranslationManager.TranslateString("CaptionBearingManufacturer",
                TranslationSuffix.Colon);
            ftfiControl.Label = ftfoControl.Label = bsfControl.Label = bpfiControl.Label = bpfoControl.Label =
                Strings.CaptionKinematicFrequencyUnit;
            bpfiControl.Title = TranslationManager.TranslateString("ViewerBpfi", TranslationSuffix.Colon);
            bpfoControl.Title = TranslationManager.TranslateString("ViewerBpfo", TranslationSuffix.Colon);
            ftfiControl.Title = TranslationManager.TranslateString("ViewerFtfsi", TranslationSuffix.Colon);
            ftfoControl.Title = TranslationManager.TranslateString("ViewerFtfso", TranslationSuffix.Colon);
            bsfControl.Title = TranslationManager.TranslateString("ViewerBsf", TranslationSuffix.Colon);
            labelDisabledVerify.Text = Strings.Verified;
            calculateBtn.Text = Strings.ButtonCalculate;
            headerContainer.Text = Strings.Label;
            innerPanel.Text = Strings.CaptionNormalizedFrequencies;
            nameControlBearingName.Title = TranslationManager.TranslateString("Name", TranslationSuffix.Colon);
            verifyButton.Text = Strings.Verify;
            verifyButton.Visible = !Verified;
            // The label sits over the button, so exactly one of the two is visible.
            labelDisabledVerify.Visible = !verifyButton.Visible;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            // Captured before the listeners run, so they already see whether the manufacturer list
            // was edited.
            ManufacturerChanged = BearingManufacturerControlMain.ManufacturersChanged;
            CancelButtonClick?.Invoke(sender, e);
        }

        private void SetBearingValues()
        {
            // "F" formats with the current culture's default number of decimals, and
            // GetBearingValues parses with the same culture, so the text round-trips.
            bpfiControl.Value = bearing.InnerRaceFrequency.ToString("F");
            bpfoControl.Value = bearing.OuterRaceFrequency.ToString("F");
            ftfiControl.Value = bearing.Ftfi.ToString("F");
            ftfoControl.Value = bearing.Ftfo.ToString("F");
            bsfControl.Value = bearing.BallSpinFrequency.ToString("F");
            nameControlBearingName.Value = bearing.Name;
            // Puts focus in the name field each time a bearing is loaded.
            nameControlBearingName.Focus();
            BearingManufacturerControlMain.CurrentManufacturer = bearing.BearingManufacturer != null
                ? bearing.BearingManufacturer.Name
                : string.Empty;
        }

        /// <summary>
        /// if the ftfi changes the ftfo changes
        /// </summary>
        private void OnFtfiLeave(object sender, EventArgs args)
        {
            // Example: leaving FTFI at 0.4 sets FTFO to 1 − 0.4 = 0.6, shown as "0.60" in a
            // two-decimal culture; a value above 1, or text that does not parse, sets it to "0".
            ftfoControl.Value = ftfiControl.TryGetNumericValue(out var dFtfi)
                ? dFtfi > 1
                    ? "0"
                    : (1d - dFtfi).ToString("F")
                : "0";
        }

        /// <summary>
        /// if the ftfo changes the ftfi changes
        /// </summary>
        private void OnFtfoLeave(object sender, EventArgs args)
        {
            // Mirror of OnFtfiLeave: for example, an FTFO of 0.25 sets FTFI to 0.75, while a value
            // above 1 or invalid input gives "0".
            ftfiControl.Value = ftfoControl.TryGetNumericValue(out var dFtfo)
                ? dFtfo > 1
                    ? "0"
                    : (1d - dFtfo).ToString("F")
                : "0";
        }

        private void OnVerifyButton(object sender, EventArgs e)
        {
            var handler = VerifyButtonClick;
            // With no listener, the click does nothing and Verified keeps its current value.
            if (handler == null)
            {
                return;
            }
            var verifyArgs = new CancelEventArgs();
            handler(this, verifyArgs);
            // A listener that sets Cancel marks the values as unverified; otherwise they count as
            // verified.
            Verified = !verifyArgs.Cancel;
            // force repaint
            SetResources();
        }

        /// <summary>
        /// Get updated values from gui
        /// </summary>
        private void GetBearingValues()
        {
            // Occurs only when Bearing was read before it was ever set; the getter then returns a
            // fresh active entity with new identifiers.
            if (bearing == null)
            {
                bearing = new NhBearing
                {
                    BaseUuid = Guid.NewGuid(),
                    CurrentUuid = Guid.NewGuid(),
                    ReadOnly = false,
                    Active = true,
                    CreateDate = DateTime.UtcNow,
                    CreateUserString = "SU"
                };
            }
            bearing.Name = nameControlBearingName.Value.Trim();
            // Text that does not parse leaves the previous numeric value in the entity unchanged.
            if (double.TryParse(bpfiControl.Value, out var bpfi))
            {
                bearing.InnerRaceFrequency = bpfi;
            }
            if (double.TryParse(bpfoControl.Value, out var bpfo))
            {
                bearing.OuterRaceFrequency = bpfo;
            }
            // Only the FTFO text is written back, into FundamentalTrainFrequency; the FTFI field
            // is not read here.
            if (double.TryParse(ftfoControl.Value, out var ftfo))
            {
                bearing.FundamentalTrainFrequency = ftfo;
            }
            if (double.TryParse(bsfControl.Value, out var bfs))
            {
                bearing.BallSpinFrequency = bfs;
            }
        }

        /// <summary>
        /// Verification runs again on every OK, whether or not the Verify button was used, and a
        /// cancelling listener keeps the dialog open with no result set.
        /// </summary>
        private void OnClickButtonOk(object sender, EventArgs e)
        {
            // This local function shadows the Verified property and does not update it; with no
            // subscribers, Cancel stays false and the check passes.
            bool Verified()
            {
                var verifyArgs = new CancelEventArgs();
                VerifyButtonClick?.Invoke(this, verifyArgs);
                return !verifyArgs.Cancel;
            }
            if (!Verified())
            {
                return;
            }
            // The manufacturer-change flag is captured on both OK and Cancel before the listeners
            // run, so they and the caller learn about list edits whichever way the dialog closes.
            ManufacturerChanged = BearingManufacturerControlMain.ManufacturersChanged;
            OkButtonClick?.Invoke(sender, e);
            // Sets the result on the hosting form too, when there is one, so that a modal host
            // closes with OK.
            if (ParentForm != null)
            {
                ParentForm.DialogResult = DialogResult.OK;
            }
            DialogResult = DialogResult.OK;
            // Reports OK through the button control as well, for code that reads its result.
            okCancel.DialogResultButtonOk = DialogResult.OK;
        }

        /// <summary>
        /// Any key press in an edit control invalidates a previous verification.
        /// </summary>
        private void OnResetVerify(object sender, KeyPressEventArgs e)
        {
            // Only a change from verified to unverified needs a repaint, which avoids calling
            // SetResources on every keystroke.
            var verified = Verified;
            Verified = false;
            // repaint
            if (verified)
            {
                SetResources();
            }
        }

        /// <summary>
        /// Lays the verified label exactly over the Verify button and centres its text, so the two
        /// can swap places when visibility toggles in SetResources.
        /// </summary>
        private void EditBearingViewLoad(object sender, EventArgs e)
        {
            labelDisabledVerify.Left = verifyButton.Left;
            labelDisabledVerify.Top = verifyButton.Top - LabelButtonOffsetVertical;
            labelDisabledVerify.Width = verifyButton.Width;
            labelDisabledVerify.Height = verifyButton.Height;
            // accept conscious design error - use ContentAlginment.middleCenter for verify display, but leftAlignment for button label
            labelDisabledVerify.TextAlign = ContentAlignment.MiddleCenter;
        }
        #endregion methods


        #region Designer

        private System.Windows.Forms.Panel dataPanel;
        private ElsaFen.Viewer.Viewer.UserControls.OkCancel okCancel;
        private ElsaFen.Viewer.Viewer.UserControls.ControlContainer innerPanel;
        private System.Windows.Forms.Panel titlePanel;
        private System.Windows.Forms.Label frequenciesTitle;
        private System.Windows.Forms.Panel frequenciesPanel;
        private System.Windows.Forms.Panel panelEditArea;
        private System.Windows.Forms.Panel panelVerify;
        private System.Windows.Forms.Button calculateBtn;
        private System.Windows.Forms.Panel panelFreqencyValues;
        internal ElsaFen.Viewer.Viewer.UserControls.ValueControl ftfoControl;
        internal ElsaFen.Viewer.Viewer.UserControls.ValueControl ftfiControl;
        internal ElsaFen.Viewer.Viewer.UserControls.ValueControl bsfControl;
        internal ElsaFen.Viewer.Viewer.UserControls.ValueControl bpfoControl;
        internal ElsaFen.Viewer.Viewer.UserControls.ValueControl bpfiControl;
        private ElsaFen.Viewer.Viewer.UserControls.ControlContainer headerContainer;
        internal ElsaFen.Viewer.Viewer.UserControls.BearingManufacturerControl BearingManufacturerControlMain;
        internal ElsaFen.Viewer.Viewer.UserControls.NameControl nameControlBearingName;
        internal System.Windows.Forms.Button verifyButton;
        internal System.Windows.Forms.Label labelDisabledVerify;

        /// <summary>
        /// Releases the designer's component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires each edit control's KeyPress to OnResetVerify and the Verify
        /// button's Click to OnVerifyButton; the calculate button is created hidden and disabled.
        /// The "##" captions are replaced at run time by SetResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.titlePanel = new System.Windows.Forms.Panel();
            this.frequenciesTitle = new System.Windows.Forms.Label();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.innerPanel = new ElsaFen.Viewer.Viewer.UserControls.ControlContainer();
            this.frequenciesPanel = new System.Windows.Forms.Panel();
            this.labelDisabledVerify = new System.Windows.Forms.Label();
            this.panelEditArea = new System.Windows.Forms.Panel();
            this.panelFreqencyValues = new System.Windows.Forms.Panel();
            this.ftfoControl = new ElsaFen.Viewer.Viewer.UserControls.ValueControl();
            this.ftfiControl = new ElsaFen.Viewer.Viewer.UserControls.ValueControl();
            this.bsfControl = new ElsaFen.Viewer.Viewer.UserControls.ValueControl();
            this.bpfoControl = new ElsaFen.Viewer.Viewer.UserControls.ValueControl();
            this.bpfiControl = new ElsaFen.Viewer.Viewer.UserControls.ValueControl();
            this.panelVerify = new System.Windows.Forms.Panel();
            this.calculateBtn = new System.Windows.Forms.Button();
            this.verifyButton = new System.Windows.Forms.Button();
            this.headerContainer = new ElsaFen.Viewer.Viewer.UserControls.ControlContainer();
            this.BearingManufacturerControlMain = new ElsaFen.Viewer.Viewer.UserControls.BearingManufacturerControl();
            this.nameControlBearingName = new ElsaFen.Viewer.Viewer.UserControls.NameControl();
            this.okCancel = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
            this.titlePanel.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.innerPanel.InnerPanel.SuspendLayout();
            this.innerPanel.SuspendLayout();
            this.frequenciesPanel.SuspendLayout();
            this.panelEditArea.SuspendLayout();
            this.panelFreqencyValues.SuspendLayout();
            this.panelVerify.SuspendLayout();
            this.headerContainer.InnerPanel.SuspendLayout();
            this.headerContainer.SuspendLayout();
            this.SuspendLayout();
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.Location = new System.Drawing.Point(451, 10);
            this.toolTip.SetToolTip(this.buttonClose, "Schließen");
            // 
            // titlePanel
            // 
            this.titlePanel.Controls.Add(this.frequenciesTitle);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(417, 33);
            this.titlePanel.TabIndex = 0;
            // 
            // frequenciesTitle
            // 
            this.frequenciesTitle.AutoSize = true;
            this.frequenciesTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.frequenciesTitle.Location = new System.Drawing.Point(0, 0);
            this.frequenciesTitle.Name = "frequenciesTitle";
            this.frequenciesTitle.Size = new System.Drawing.Size(188, 13);
            this.frequenciesTitle.TabIndex = 0;
            this.frequenciesTitle.Text = "##normierte kinematische Frequenzen";
            // 
            // dataPanel
            // 
            this.dataPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dataPanel.Controls.Add(this.innerPanel);
            this.dataPanel.Controls.Add(this.headerContainer);
            this.dataPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataPanel.Location = new System.Drawing.Point(10, 40);
            this.dataPanel.Name = "dataPanel";
            this.dataPanel.Size = new System.Drawing.Size(461, 371);
            this.dataPanel.TabIndex = 0;
            this.dataPanel.TabStop = true;
            // 
            // innerPanel
            // 
            this.innerPanel.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.innerPanel.HeaderHeight = 20;
            this.innerPanel.HeaderImage = null;
            // 
            // innerPanel.InnerPanel
            // 
            this.innerPanel.InnerPanel.Controls.Add(this.frequenciesPanel);
            this.innerPanel.InnerPanel.Location = new System.Drawing.Point(1, 20);
            this.innerPanel.InnerPanel.Name = "Panel";
            this.innerPanel.InnerPanel.Size = new System.Drawing.Size(438, 181);
            this.innerPanel.InnerPanel.TabIndex = 0;
            this.innerPanel.Location = new System.Drawing.Point(10, 162);
            this.innerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.innerPanel.Name = "innerPanel";
            this.innerPanel.PanelPadding = 0;
            this.innerPanel.ParentPadding = 0;
            this.innerPanel.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.innerPanel.RetractChange = null;
            this.innerPanel.Retracted = false;
            this.innerPanel.RetractParent = null;
            this.innerPanel.Size = new System.Drawing.Size(440, 202);
            this.innerPanel.TabIndex = 3;
            this.innerPanel.Text = "##normierte kinematische Frequenzen";
            // 
            // frequenciesPanel
            // 
            this.frequenciesPanel.Controls.Add(this.labelDisabledVerify);
            this.frequenciesPanel.Controls.Add(this.panelEditArea);
            this.frequenciesPanel.Controls.Add(this.verifyButton);
            this.frequenciesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frequenciesPanel.Location = new System.Drawing.Point(0, 0);
            this.frequenciesPanel.Name = "frequenciesPanel";
            this.frequenciesPanel.Size = new System.Drawing.Size(438, 181);
            this.frequenciesPanel.TabIndex = 4;
            this.frequenciesPanel.TabStop = true;
            // 
            // labelDisabledVerify
            // 
            this.labelDisabledVerify.Location = new System.Drawing.Point(330, 155);
            this.labelDisabledVerify.Name = "labelDisabledVerify";
            this.labelDisabledVerify.Size = new System.Drawing.Size(100, 13);
            this.labelDisabledVerify.TabIndex = 14;
            this.labelDisabledVerify.Text = "Überprüft";
            this.labelDisabledVerify.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEditArea
            // 
            this.panelEditArea.Controls.Add(this.panelFreqencyValues);
            this.panelEditArea.Controls.Add(this.panelVerify);
            this.panelEditArea.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEditArea.Location = new System.Drawing.Point(0, 0);
            this.panelEditArea.Name = "panelEditArea";
            this.panelEditArea.Size = new System.Drawing.Size(438, 142);
            this.panelEditArea.TabIndex = 5;
            this.panelEditArea.TabStop = true;
            // 
            // panelFreqencyValues
            // 
            this.panelFreqencyValues.Controls.Add(this.ftfoControl);
            this.panelFreqencyValues.Controls.Add(this.ftfiControl);
            this.panelFreqencyValues.Controls.Add(this.bsfControl);
            this.panelFreqencyValues.Controls.Add(this.bpfoControl);
            this.panelFreqencyValues.Controls.Add(this.bpfiControl);
            this.panelFreqencyValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFreqencyValues.Location = new System.Drawing.Point(0, 0);
            this.panelFreqencyValues.Name = "panelFreqencyValues";
            this.panelFreqencyValues.Size = new System.Drawing.Size(438, 137);
            this.panelFreqencyValues.TabIndex = 10;
            this.panelFreqencyValues.TabStop = true;
            // 
            // ftfoControl
            // 
            this.ftfoControl.AllowNegativeValues = false;
            this.ftfoControl.ClientControlWidth = 135;
            this.ftfoControl.DecimalPlaces = 3;
            this.ftfoControl.ErrorText = "";
            this.ftfoControl.Label = "1/s";
            this.ftfoControl.Location = new System.Drawing.Point(262, 95);
            this.ftfoControl.Margin = new System.Windows.Forms.Padding(0);
            this.ftfoControl.Name = "ftfoControl";
            this.ftfoControl.ReadOnly = false;
            this.ftfoControl.ReserveSpaceForErrorIcon = true;
            this.ftfoControl.Size = new System.Drawing.Size(222, 41);
            this.ftfoControl.TabIndex = 11;
            this.ftfoControl.Title = "##FTFO:";
            this.ftfoControl.Value = "0";
            this.ftfoControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnResetVerify);
            // 
            // ftfiControl
            // 
            this.ftfiControl.AllowNegativeValues = false;
            this.ftfiControl.ClientControlWidth = 135;
            this.ftfiControl.DecimalPlaces = 3;
            this.ftfiControl.ErrorText = "";
            this.ftfiControl.Label = "1/s";
            this.ftfiControl.Location = new System.Drawing.Point(0, 95);
            this.ftfiControl.Margin = new System.Windows.Forms.Padding(0);
            this.ftfiControl.Name = "ftfiControl";
            this.ftfiControl.ReadOnly = false;
            this.ftfiControl.ReserveSpaceForErrorIcon = true;
            this.ftfiControl.Size = new System.Drawing.Size(222, 41);
            this.ftfiControl.TabIndex = 10;
            this.ftfiControl.Title = "##FTFI:";
            this.ftfiControl.Value = "0";
            this.ftfiControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnResetVerify);
            // 
            // bsfControl
            // 
            this.bsfControl.AllowNegativeValues = false;
            this.bsfControl.ClientControlWidth = 135;
            this.bsfControl.DecimalPlaces = 3;
            this.bsfControl.ErrorText = "";
            this.bsfControl.Label = "1/s";
            this.bsfControl.Location = new System.Drawing.Point(0, 49);
            this.bsfControl.Margin = new System.Windows.Forms.Padding(0);
            this.bsfControl.Name = "bsfControl";
            this.bsfControl.ReadOnly = false;
            this.bsfControl.ReserveSpaceForErrorIcon = true;
            this.bsfControl.Size = new System.Drawing.Size(222, 41);
            this.bsfControl.TabIndex = 9;
            this.bsfControl.Title = "##BSF:";
            this.bsfControl.Value = "0";
            this.bsfControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnResetVerify);
            // 
            // bpfoControl
            // 
            this.bpfoControl.AllowNegativeValues = false;
            this.bpfoControl.ClientControlWidth = 135;
            this.bpfoControl.DecimalPlaces = 3;
            this.bpfoControl.ErrorText = "";
            this.bpfoControl.Label = "1/s";
            this.bpfoControl.Location = new System.Drawing.Point(262, 4);
            this.bpfoControl.Margin = new System.Windows.Forms.Padding(0);
            this.bpfoControl.Name = "bpfoControl";
            this.bpfoControl.ReadOnly = false;
            this.bpfoControl.ReserveSpaceForErrorIcon = true;
            this.bpfoControl.Size = new System.Drawing.Size(222, 41);
            this.bpfoControl.TabIndex = 8;
            this.bpfoControl.Title = "##BPFO:";
            this.bpfoControl.Value = "0";
            this.bpfoControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnResetVerify);
            // 
            // bpfiControl
            // 
            this.bpfiControl.AllowNegativeValues = false;
            this.bpfiControl.ClientControlWidth = 135;
            this.bpfiControl.DecimalPlaces = 3;
            this.bpfiControl.ErrorText = "";
            this.bpfiControl.Label = "1/s";
            this.bpfiControl.Location = new System.Drawing.Point(0, 4);
            this.bpfiControl.Margin = new System.Windows.Forms.Padding(0);
            this.bpfiControl.Name = "bpfiControl";
            this.bpfiControl.ReadOnly = false;
            this.bpfiControl.ReserveSpaceForErrorIcon = true;
            this.bpfiControl.Size = new System.Drawing.Size(222, 41);
            this.bpfiControl.TabIndex = 7;
            this.bpfiControl.Title = "##BPFI:";
            this.bpfiControl.Value = "0";
            this.bpfiControl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnResetVerify);
            // 
            // panelVerify
            // 
            this.panelVerify.Controls.Add(this.calculateBtn);
            this.panelVerify.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelVerify.Location = new System.Drawing.Point(0, 137);
            this.panelVerify.Name = "panelVerify";
            this.panelVerify.Size = new System.Drawing.Size(438, 5);
            this.panelVerify.TabIndex = 9;
            this.panelVerify.TabStop = true;
            // 
            // calculateBtn
            // 
            this.calculateBtn.Enabled = false;
            this.calculateBtn.Location = new System.Drawing.Point(175, 18);
            this.calculateBtn.Name = "calculateBtn";
            this.calculateBtn.Size = new System.Drawing.Size(100, 25);
            this.calculateBtn.TabIndex = 12;
            this.calculateBtn.Text = "##berechne";
            this.calculateBtn.UseVisualStyleBackColor = true;
            this.calculateBtn.Visible = false;
            // 
            // verifyButton
            // 
            this.verifyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.verifyButton.Location = new System.Drawing.Point(330, 148);
            this.verifyButton.Name = "verifyButton";
            this.verifyButton.Size = new System.Drawing.Size(100, 25);
            this.verifyButton.TabIndex = 13;
            this.verifyButton.Text = "##verify";
            this.verifyButton.UseVisualStyleBackColor = true;
            this.verifyButton.Click += new System.EventHandler(this.OnVerifyButton);
            // 
            // headerContainer
            // 
            this.headerContainer.DisplayMode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.headerContainer.HeaderHeight = 20;
            this.headerContainer.HeaderImage = null;
            // 
            // headerContainer.InnerPanel
            // 
            this.headerContainer.InnerPanel.BackColor = System.Drawing.Color.Transparent;
            this.headerContainer.InnerPanel.Controls.Add(this.BearingManufacturerControlMain);
            this.headerContainer.InnerPanel.Controls.Add(this.nameControlBearingName);
            this.headerContainer.InnerPanel.Location = new System.Drawing.Point(1, 20);
            this.headerContainer.InnerPanel.Name = "Panel";
            this.headerContainer.InnerPanel.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.headerContainer.InnerPanel.Size = new System.Drawing.Size(438, 114);
            this.headerContainer.InnerPanel.TabIndex = 0;
            this.headerContainer.Location = new System.Drawing.Point(10, 10);
            this.headerContainer.Margin = new System.Windows.Forms.Padding(0);
            this.headerContainer.Name = "headerContainer";
            this.headerContainer.PanelPadding = 0;
            this.headerContainer.ParentPadding = 0;
            this.headerContainer.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.headerContainer.RetractChange = null;
            this.headerContainer.Retracted = false;
            this.headerContainer.RetractParent = null;
            this.headerContainer.Size = new System.Drawing.Size(440, 135);
            this.headerContainer.TabIndex = 0;
            this.headerContainer.Text = "##Identifikation";
            // 
            // BearingManufacturerControlMain
            // 
            this.BearingManufacturerControlMain.Label = "";
            this.BearingManufacturerControlMain.Location = new System.Drawing.Point(0, 10);
            this.BearingManufacturerControlMain.ManufacturerError = "";
            this.BearingManufacturerControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.BearingManufacturerControlMain.Name = "BearingManufacturerControlMain";
            this.BearingManufacturerControlMain.ReserveSpaceForErrorIcon = true;
            this.BearingManufacturerControlMain.Size = new System.Drawing.Size(438, 50);
            this.BearingManufacturerControlMain.TabIndex = 1;
            this.BearingManufacturerControlMain.Title = "##Hersteller";
            this.BearingManufacturerControlMain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnResetVerify);
            // 
            // nameControlBearingName
            // 
            this.nameControlBearingName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nameControlBearingName.ErrorText = "";
            this.nameControlBearingName.Label = "";
            this.nameControlBearingName.Location = new System.Drawing.Point(-1, 60);
            this.nameControlBearingName.Margin = new System.Windows.Forms.Padding(0);
            this.nameControlBearingName.Name = "nameControlBearingName";
            this.nameControlBearingName.ReserveSpaceForErrorIcon = true;
            this.nameControlBearingName.Size = new System.Drawing.Size(439, 40);
            this.nameControlBearingName.TabIndex = 0;
            this.nameControlBearingName.Title = "##Bezeichnung";
            this.nameControlBearingName.Value = "";
            this.nameControlBearingName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnResetVerify);
            // 
            // okCancel
            // 
            this.okCancel.BackColor = System.Drawing.Color.Transparent;
            this.okCancel.ButtonCancelIsNo = false;
            this.okCancel.ButtonOkIsYes = false;
            this.okCancel.DialogResultButtonOk = System.Windows.Forms.DialogResult.None;
            this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel.EnableButtonCancel = true;
            this.okCancel.EnableButtonHelp = true;
            this.okCancel.EnableButtonOk = true;
            this.okCancel.Location = new System.Drawing.Point(10, 421);
            this.okCancel.Margin = new System.Windows.Forms.Padding(0);
            this.okCancel.MinimumSize = new System.Drawing.Size(400, 25);
            this.okCancel.Name = "okCancel";
            this.okCancel.ShowButtonCancel = true;
            this.okCancel.ShowButtonHelp = true;
            this.okCancel.ShowButtonOk = true;
            this.okCancel.Size = new System.Drawing.Size(461, 25);
            this.okCancel.TabIndex = 3;
            this.okCancel.TextButtonCancel = "Abbrechen";
            this.okCancel.TextButtonHelp = "Hilfe";
            this.okCancel.TextButtonOk = "OK";
            // 
            // EditBearingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(481, 456);
            this.Controls.Add(this.okCancel);
            this.Controls.Add(this.dataPanel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Name = "EditBearingView";
            this.Load += new System.EventHandler(this.EditBearingViewLoad);
            this.Controls.SetChildIndex(this.dataPanel, 0);
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.Controls.SetChildIndex(this.okCancel, 0);
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            this.dataPanel.ResumeLayout(false);
            this.innerPanel.InnerPanel.ResumeLayout(false);
            this.innerPanel.ResumeLayout(false);
            this.frequenciesPanel.ResumeLayout(false);
            this.panelEditArea.ResumeLayout(false);
            this.panelFreqencyValues.ResumeLayout(false);
            this.panelVerify.ResumeLayout(false);
            this.headerContainer.InnerPanel.ResumeLayout(false);
            this.headerContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion Designer
    }

}
