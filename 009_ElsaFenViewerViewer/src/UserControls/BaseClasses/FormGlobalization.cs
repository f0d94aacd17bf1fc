/*
 * Base form that applies localized text through SetResources when it loads and again whenever its
 * CultureChangedHelper reports a culture change. Derived forms put their captions in SetResources.
 * Pressing Ctrl+F12 saves one screenshot of the form per available culture into a Pictures
 * subfolder and then restores the current culture. The culture helper is released both from the
 * Disposed event and from Dispose, and nulling it after release makes the second call do nothing.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Globalization.CultureInfo;
using ElsaFen.LibInternal.Globalization.Helper;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Globalization.Translation;

namespace ElsaFen.Viewer.Viewer.UserControls.BaseClasses
{
    /// <summary>
    /// Base class for each memeber of the viewer hierarchie
    /// </summary>
    public class FormGlobalization
        : Form,
            ICultureChange
    {
        /// <summary>
        /// Created on first access through ScreenshotHelper unless another helper is assigned
        /// first.
        /// </summary>
        private IFormScreenshotHelper screenshotHelper;

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        protected FormGlobalization()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            InitializeComponent();

            // The helper holds OnCultureChanged as its callback until DisposeCultureHelper
            // releases it.
            CultureHelper = new CultureChangedHelper(OnCultureChanged);
            Disposed += OnDisposed;
        }

        #endregion Constructor

        #region Properties

        internal IFormScreenshotHelper ScreenshotHelper
        {
            get => screenshotHelper ?? (screenshotHelper = new FormScreenshotHelper());
            set => screenshotHelper = value;
        }

        protected CultureChangedHelper CultureHelper
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the same handler that was given to CultureChangedHelper, as the ICultureChange
        /// interface requires.
        /// </summary>
        public CultureChangedDelegate GetCultureChangeCallback()
        {
            return OnCultureChanged;
        }

        #endregion Properties

        #region Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after base.OnLoad, so Load event handlers have run before the texts are set.
            SetResources();
        }

        protected virtual void OnCultureChanged(CultureInfo culture)
        {
            SetResources();
        }

        /// <summary>
        /// Empty hook; derived forms override it to set their localized texts.
        /// </summary>
        protected virtual void SetResources()
        {
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // Only key-down messages are checked, including system key-down messages, so the
                // capture runs once per key press.
                if (msg.Msg == Globals.WM_KEYDOWN || msg.Msg == Globals.WM_SYSKEYDOWN)
                {
                    if (keyData == (Keys.F12 | Keys.Control))
                    {
                        var culture = System.Globalization.CultureInfo.CurrentCulture;
                        var availableCultures = ElsaFen.LibInternal.Globalization.CultureInfo.CultureInfoTool.GetAvailableCultures( TranslationManager.Instance.TranslationProvider.GetAvailableManagers( ) );

                        // The folder is the user's Pictures folder plus the form's full type name,
                        // for example Pictures\Namespace.MyForm.
                        var folder = Environment.GetFolderPath( Environment.SpecialFolder.MyPictures ) + @"\" + GetType( )?.ToString( );
                        if (!FilesAndFolders.DirectoryExists( folder ))
                        {
                            FilesAndFolders.CreateDirectory( folder );
                        }

                        foreach (var otherCulture in availableCultures)
                        {
                            // Switches the resource culture for each language in turn;
                            // Application.DoEvents then processes pending window messages before
                            // the screenshot is taken.
                            ResourceHelperBase.Culture = otherCulture;

                            Application.DoEvents( );

                            // File name pattern: full type name, an underscore, the two-letter
                            // language code, an underscore, a timestamp, and .png.
                            var path = folder + @"\" + GetType( )?.ToString( ) + "_" + otherCulture.TwoLetterISOLanguageName + "_" + FilesAndFolders.GetFilenameTimeStamp( DateTime.Now ) + ".png";

                            ScreenshotHelper.SaveScreenShot( this, path );
                        }
                        // Restores the culture that was active before the loop, and returning true
                        // marks the key as handled so the base class does not process it.
                        ResourceHelperBase.Culture = culture;
                        return true;
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are logged at Info level, and the key is then passed on to the base
                // handling below.
                GlobalChangeDelegator.Instance.Log( LoggerLevels.Info, err.Message );
            }

            return base.ProcessCmdKey( ref msg, keyData );
        }

        /// <summary>
        /// Appends the localized colon string, for use in label texts.
        /// </summary>
        protected string AddColon(string value)
        {
            return value + ElsaFen.LibInternal.Globalization.Strings.Colon;
        }

        #endregion Methods

        #region Eventhandling

        private void OnDisposed(object sender, EventArgs e)
        {
            DisposeCultureHelper();
        }

        #endregion Eventhandling

        #region Cleanup

        private void DisposeCultureHelper()
        {
            if (CultureHelper == null)
            {
                return;
            }

            CultureHelper.Dispose();
            CultureHelper = null;
        }

        #endregion Cleanup

        #region Disposing

        /// <summary>
        /// components is disposed only when disposing is true, but the culture helper is released
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            DisposeCultureHelper();

            base.Dispose(disposing);
        }

        #endregion Disposing

        #region Windows form designer-generated code

        private void InitializeComponent()
        {
            components = new Container();
            toolTip = new ToolTip(components);
            SuspendLayout();
            //
            // toolTip
            //
            toolTip.AutomaticDelay = 750;
            //
            // Form
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(284, 261);
            DoubleBuffered = true;
            Name = nameof(FormGlobalization);
            ResumeLayout(false);
        }

        #endregion Windows form designer-generated code

        /// <summary>
        /// The tooltip is created with components as its container, so it is disposed along with
        /// it.
        /// </summary>
        protected System.Windows.Forms.ToolTip toolTip;

        protected System.ComponentModel.IContainer components;
    }
}
