/*
 * A base WinForms options panel that stacks six spin editors, a gear-ratio label pair and a save
 * button inside a docked group box. Any change in any of the six spin editors raises
 * CursorFunctionOptionsChanged, and the save button raises CursorFunctionOptionsSaved. Both events
 * carry whatever GetOptions returns, so derived controls are expected to override GetOptions to
 * build the payload from the editors. Image setup goes through the virtual SetImages and only
 * happens when SystemHelper.IsRunning is true.
 */
namespace ElsaFen.Viewer.Viewer.UserControls
{
    using ElsaFen.Viewer.Viewer.Classes;
    using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
    using ElsaFen.LibInternal.Globalization;
    using System;
    using System.Windows.Forms;
    using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
    using ElsaFen.LibInternal.Basics.Generic;
    using ElsaFen.Viewer.Viewer.Delegates;
    using ElsaFen.Viewer.Viewer.Helper;
    using ElsaFen.Viewer.Viewer.Options;
    using Label = System.Windows.Forms.Label;
    using Panel = System.Windows.Forms.Panel;

    /// <summary>
    /// Base control for cursor function options
    /// </summary>
    public class CursorOptionsControlBase : UserControlGlobalization
    {
        protected internal SpinEditorControl spinEditorControlSidebands;
        protected internal SpinEditorControl spinEditorControlSubHarmonics;
        protected internal SpinEditorControl spinEditorControlHarmonics;
        protected internal SpinEditorControl spinEditorControlTeethDrive;
        protected internal SpinEditorControl spinEditorControlNeighbours;
        private ViewerGroupBox controlContainer;
        protected internal SpinEditorControl spinEditorControlTeethOutput;
        protected internal Label labelGearRatioValue;
        protected internal Label labelRatio;
        protected internal Panel panelGearRatio;
        private Controls.SecondaryButton btnSave;

        /// <summary>
        /// Changed event
        /// </summary>
        public event CursorFunctionOptionsChanged CursorFunctionOptionsChanged;

        /// <summary>
        /// Saved event
        /// </summary>
        public event CursorFunctionOptionsSaved CursorFunctionOptionsSaved;

        /// <summary>
        /// Constructor
        /// </summary>
        public CursorOptionsControlBase()
        {
            this.InitializeComponent();

            // When SystemHelper.IsRunning is false, the image lookup on DX.Instance is skipped and
            // every spin editor keeps the null Image assigned in InitializeComponent.
            if (SystemHelper.IsRunning)
            {
                this.SetAllImages();
            }
        }

        /// <summary>
        /// Returns the options
        /// </summary>
        /// <returns></returns>
        public virtual CursorFunctionOptionsBase GetOptions()
        {
            // The base version returns null, so both events carry null options unless a subclass
            // overrides this method.
            return null;
        }

        /// <summary>
        /// Set the images
        /// </summary>
        public virtual void SetImages()
        {
            // The harmonic and sub-harmonic editors share one image, and both teeth editors share
            // the gear-mesh image; the neighbours editor is not given an image here.
            spinEditorControlHarmonics.Image = DX.Instance.CursorRenderer.Images[ViewerCursors.Harmonic];
            spinEditorControlSidebands.Image = DX.Instance.CursorRenderer.Images[ViewerCursors.SideBand];
            spinEditorControlSubHarmonics.Image = DX.Instance.CursorRenderer.Images[ViewerCursors.Harmonic];
            spinEditorControlTeethDrive.Image = DX.Instance.CursorRenderer.Images[ViewerCursors.GearMesh];
            spinEditorControlTeethOutput.Image = DX.Instance.CursorRenderer.Images[ViewerCursors.GearMesh];
        }

        protected void SpinEditorControlsSpinEditorChanged(object sender, EventArgs e)
        {
            // This is the shared handler for all six spin editors. The null check means GetOptions
            // is only called when something is subscribed.
            if (CursorFunctionOptionsChanged != null)
            {
                CursorFunctionOptionsBase options = GetOptions();
                CursorFunctionOptionsChanged(this, new EventArgs<CursorFunctionOptionsBase>(options));
            }
        }

        protected override void SetResources()
        {
            // The base resources are set first; the localized strings then replace the designer's
            // placeholder texts, including the identical "Teeth:" titles on both teeth editors.
            base.SetResources();

            controlContainer.Text = Strings.ViewerOptionsNoDots;

            spinEditorControlHarmonics.Title = Strings.ViewerHarmonicsColon;
            spinEditorControlNeighbours.Title = Strings.ViewerNeighboursColon;
            spinEditorControlSidebands.Title = Strings.ViewerSidebandsColon;
            spinEditorControlSubHarmonics.Title = Strings.ViewerSubHarmonicsColon;
            spinEditorControlTeethDrive.Title = Strings.ViewerTeethDrive;
            spinEditorControlTeethOutput.Title = Strings.ViewerTeethOutput;

            this.labelRatio.Text = Strings.ViewerGearRatioColon;
            this.btnSave.Text = Strings.ViewerSaveCursorSettingsAsDefault;
        }

        protected void SaveSettings()
        {
            // With the null-conditional call, GetOptions is not evaluated when there are no
            // subscribers, which matches the change handler's behaviour.
            CursorFunctionOptionsSaved?.Invoke(this, new EventArgs<CursorFunctionOptionsBase>(GetOptions()));
        }

        /// <summary>
        /// This runs from the base constructor, so a derived SetImages override executes before the
        /// derived constructor body has run.
        /// </summary>
        private void SetAllImages()
        {
            SetImages();
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// Dispose for GUI
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Nothing beyond the base disposal is released here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize Component for GUI
        /// </summary>
        private void InitializeComponent()
        {
            this.controlContainer = new ElsaFen.Viewer.Viewer.UserControls.BaseClasses.ViewerGroupBox();
            this.btnSave = new ElsaFen.Viewer.Viewer.Controls.SecondaryButton();
            this.spinEditorControlNeighbours = new ElsaFen.Viewer.Viewer.UserControls.SpinEditorControl();
            this.spinEditorControlSidebands = new ElsaFen.Viewer.Viewer.UserControls.SpinEditorControl();
            this.spinEditorControlSubHarmonics = new ElsaFen.Viewer.Viewer.UserControls.SpinEditorControl();
            this.spinEditorControlHarmonics = new ElsaFen.Viewer.Viewer.UserControls.SpinEditorControl();
            this.panelGearRatio = new global::System.Windows.Forms.Panel();
            this.labelGearRatioValue = new global::System.Windows.Forms.Label();
            this.labelRatio = new global::System.Windows.Forms.Label();
            this.spinEditorControlTeethOutput = new ElsaFen.Viewer.Viewer.UserControls.SpinEditorControl();
            this.spinEditorControlTeethDrive = new ElsaFen.Viewer.Viewer.UserControls.SpinEditorControl();
            this.controlContainer.SuspendLayout();
            this.panelGearRatio.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlContainer
            // 
            this.controlContainer.Controls.Add(this.btnSave);
            this.controlContainer.Controls.Add(this.spinEditorControlNeighbours);
            this.controlContainer.Controls.Add(this.spinEditorControlSidebands);
            this.controlContainer.Controls.Add(this.spinEditorControlSubHarmonics);
            this.controlContainer.Controls.Add(this.spinEditorControlHarmonics);
            this.controlContainer.Controls.Add(this.panelGearRatio);
            this.controlContainer.Controls.Add(this.spinEditorControlTeethOutput);
            this.controlContainer.Controls.Add(this.spinEditorControlTeethDrive);
            this.controlContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlContainer.HeaderImage = null;
            this.controlContainer.Location = new System.Drawing.Point(10, 0);
            this.controlContainer.Margin = new System.Windows.Forms.Padding(0);
            this.controlContainer.Mode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.controlContainer.Name = "controlContainer";
            this.controlContainer.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.controlContainer.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainer.Retracted = false;
            this.controlContainer.Size = new System.Drawing.Size(207, 273);
            this.controlContainer.TabIndex = 2;
            this.controlContainer.TabStop = false;
            this.controlContainer.Text = "controlContainer";
            // 
            // btnSave
            // 
            this.btnSave.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Secondary;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSave.Location = new System.Drawing.Point(0, 248);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(207, 25);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save as default";
            this.btnSave.Click += new System.EventHandler(this.BtnSaveClick);
            // 
            // spinEditorControlNeighbours
            // 
            this.spinEditorControlNeighbours.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.spinEditorControlNeighbours.Dock = System.Windows.Forms.DockStyle.Top;
            this.spinEditorControlNeighbours.Image = null;
            this.spinEditorControlNeighbours.Location = new System.Drawing.Point(0, 203);
            this.spinEditorControlNeighbours.Margin = new System.Windows.Forms.Padding(0);
            this.spinEditorControlNeighbours.Name = "spinEditorControlNeighbours";
            this.spinEditorControlNeighbours.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.spinEditorControlNeighbours.Size = new System.Drawing.Size(207, 30);
            this.spinEditorControlNeighbours.SpinEditWidth = 60;
            this.spinEditorControlNeighbours.TabIndex = 8;
            this.spinEditorControlNeighbours.TabStop = false;
            this.spinEditorControlNeighbours.Title = "Neighbours:";
            this.spinEditorControlNeighbours.SpinEditorChanged += new ElsaFen.Viewer.Viewer.Delegates.SpinEditorChanged(this.SpinEditorControlsSpinEditorChanged);
            // 
            // spinEditorControlSidebands
            // 
            this.spinEditorControlSidebands.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.spinEditorControlSidebands.Dock = System.Windows.Forms.DockStyle.Top;
            this.spinEditorControlSidebands.Image = null;
            this.spinEditorControlSidebands.Location = new System.Drawing.Point(0, 173);
            this.spinEditorControlSidebands.Margin = new System.Windows.Forms.Padding(0);
            this.spinEditorControlSidebands.Name = "spinEditorControlSidebands";
            this.spinEditorControlSidebands.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.spinEditorControlSidebands.Size = new System.Drawing.Size(207, 30);
            this.spinEditorControlSidebands.SpinEditWidth = 60;
            this.spinEditorControlSidebands.TabIndex = 7;
            this.spinEditorControlSidebands.TabStop = false;
            this.spinEditorControlSidebands.Title = "Sidebands:";
            this.spinEditorControlSidebands.SpinEditorChanged += new ElsaFen.Viewer.Viewer.Delegates.SpinEditorChanged(this.SpinEditorControlsSpinEditorChanged);
            // 
            // spinEditorControlSubHarmonics
            // 
            this.spinEditorControlSubHarmonics.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.spinEditorControlSubHarmonics.Dock = System.Windows.Forms.DockStyle.Top;
            this.spinEditorControlSubHarmonics.Image = null;
            this.spinEditorControlSubHarmonics.Location = new System.Drawing.Point(0, 143);
            this.spinEditorControlSubHarmonics.Margin = new System.Windows.Forms.Padding(0);
            this.spinEditorControlSubHarmonics.Name = "spinEditorControlSubHarmonics";
            this.spinEditorControlSubHarmonics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.spinEditorControlSubHarmonics.Size = new System.Drawing.Size(207, 30);
            this.spinEditorControlSubHarmonics.SpinEditWidth = 60;
            this.spinEditorControlSubHarmonics.TabIndex = 6;
            this.spinEditorControlSubHarmonics.TabStop = false;
            this.spinEditorControlSubHarmonics.Title = "Sub harmonics:";
            this.spinEditorControlSubHarmonics.SpinEditorChanged += new ElsaFen.Viewer.Viewer.Delegates.SpinEditorChanged(this.SpinEditorControlsSpinEditorChanged);
            // 
            // spinEditorControlHarmonics
            // 
            this.spinEditorControlHarmonics.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.spinEditorControlHarmonics.Dock = System.Windows.Forms.DockStyle.Top;
            this.spinEditorControlHarmonics.Image = null;
            this.spinEditorControlHarmonics.Location = new System.Drawing.Point(0, 113);
            this.spinEditorControlHarmonics.Margin = new System.Windows.Forms.Padding(0);
            this.spinEditorControlHarmonics.Name = "spinEditorControlHarmonics";
            this.spinEditorControlHarmonics.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.spinEditorControlHarmonics.Size = new System.Drawing.Size(207, 30);
            this.spinEditorControlHarmonics.SpinEditWidth = 60;
            this.spinEditorControlHarmonics.TabIndex = 5;
            this.spinEditorControlHarmonics.TabStop = false;
            this.spinEditorControlHarmonics.Title = "Harmonics:";
            this.spinEditorControlHarmonics.SpinEditorChanged += new ElsaFen.Viewer.Viewer.Delegates.SpinEditorChanged(this.SpinEditorControlsSpinEditorChanged);
            // 
            // panelGearRatio
            // 
            this.panelGearRatio.Controls.Add(this.labelGearRatioValue);
            this.panelGearRatio.Controls.Add(this.labelRatio);
            this.panelGearRatio.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelGearRatio.Location = new System.Drawing.Point(0, 83);
            this.panelGearRatio.Margin = new System.Windows.Forms.Padding(0);
            this.panelGearRatio.Name = "panelGearRatio";
            this.panelGearRatio.Size = new System.Drawing.Size(207, 30);
            this.panelGearRatio.TabIndex = 11;
            // 
            // labelGearRatioValue
            // 
            this.labelGearRatioValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGearRatioValue.Location = new System.Drawing.Point(122, 0);
            this.labelGearRatioValue.Name = "labelGearRatioValue";
            this.labelGearRatioValue.Size = new System.Drawing.Size(85, 20);
            this.labelGearRatioValue.TabIndex = 1;
            this.labelGearRatioValue.Text = "1 : 0.5";
            this.labelGearRatioValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelRatio
            // 
            this.labelRatio.Location = new System.Drawing.Point(0, 0);
            this.labelRatio.Name = "labelRatio";
            this.labelRatio.Size = new System.Drawing.Size(85, 20);
            this.labelRatio.TabIndex = 0;
            this.labelRatio.Text = "Gear ratio:";
            // 
            // spinEditorControlTeethOutput
            // 
            this.spinEditorControlTeethOutput.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.spinEditorControlTeethOutput.Dock = System.Windows.Forms.DockStyle.Top;
            this.spinEditorControlTeethOutput.Image = null;
            this.spinEditorControlTeethOutput.Location = new System.Drawing.Point(0, 53);
            this.spinEditorControlTeethOutput.Margin = new System.Windows.Forms.Padding(0);
            this.spinEditorControlTeethOutput.Name = "spinEditorControlTeethOutput";
            this.spinEditorControlTeethOutput.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.spinEditorControlTeethOutput.Size = new System.Drawing.Size(207, 30);
            this.spinEditorControlTeethOutput.SpinEditWidth = 60;
            this.spinEditorControlTeethOutput.TabIndex = 10;
            this.spinEditorControlTeethOutput.TabStop = false;
            this.spinEditorControlTeethOutput.Title = "Teeth:";
            this.spinEditorControlTeethOutput.SpinEditorChanged += new ElsaFen.Viewer.Viewer.Delegates.SpinEditorChanged(this.SpinEditorControlsSpinEditorChanged);
            // 
            // spinEditorControlTeethDrive
            // 
            this.spinEditorControlTeethDrive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.spinEditorControlTeethDrive.Dock = System.Windows.Forms.DockStyle.Top;
            this.spinEditorControlTeethDrive.Image = null;
            this.spinEditorControlTeethDrive.Location = new System.Drawing.Point(0, 23);
            this.spinEditorControlTeethDrive.Margin = new System.Windows.Forms.Padding(0);
            this.spinEditorControlTeethDrive.Name = "spinEditorControlTeethDrive";
            this.spinEditorControlTeethDrive.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.spinEditorControlTeethDrive.Size = new System.Drawing.Size(207, 30);
            this.spinEditorControlTeethDrive.SpinEditWidth = 60;
            this.spinEditorControlTeethDrive.TabIndex = 4;
            this.spinEditorControlTeethDrive.TabStop = false;
            this.spinEditorControlTeethDrive.Title = "Teeth:";
            this.spinEditorControlTeethDrive.SpinEditorChanged += new ElsaFen.Viewer.Viewer.Delegates.SpinEditorChanged(this.SpinEditorControlsSpinEditorChanged);
            // 
            // CursorOptionsControlBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.controlContainer);
            this.MinimumSize = new System.Drawing.Size(150, 0);
            this.Name = "CursorOptionsControlBase";
            this.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.Size = new System.Drawing.Size(227, 283);
            this.controlContainer.ResumeLayout(false);
            this.panelGearRatio.ResumeLayout(false);
            this.ResumeLayout(false);

        }



    }
}
