/*
 * Lets the user edit the timesignal caching settings held in the shared options instance: a
 * checkbox turns caching on, a track bar and a text box set the cache size in megabytes, and a
 * directory picker sets the path. The constructor fills the texts and then loads the current
 * options. SaveOptions writes them back. The track bar holds the size minus CacheLowerRange, so it
 * runs from 0 to 4990, and the scroll and text-changed handlers keep it and the text box in step.
 * Key presses that would leave the size outside the range are suppressed.
 */
using System;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls {

    /// <summary>
    /// Control for cloud caching options.
    /// </summary> 
    public partial class CloudCachingOptionsControl : UserControlGlobalization, ITitledControl, IOptionsSaver {

        /// <summary>
        /// Bounds of the cache size in megabytes, shown on the range labels. The track bar position
        /// is the size minus the lower bound.
        /// </summary>
        private const int CacheLowerRange = 10;
        private const int CacheHigherRange = 5000;
        private const int StepSize = 1;
        
        #region Properties

        private readonly IOptions optionsInstance = Options.Options.Instance;

        /// <summary>
        /// Title of this control.
        /// </summary>
        public string Title {
            get {
                return Strings.CachingOptions;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Create a new instance of CloudCachingOptionsControl.
        /// </summary>
        public CloudCachingOptionsControl() {
            
            InitializeComponent();

            SetResources();
            SetOptionsToControl();
        }

        /// <summary>
        /// Saves this tabs settings to the global options.
        /// </summary>
        public void SaveOptions() {
            optionsInstance.TimesignalCachingOptions.CacheTimesignals = cacheTimesignalsCheckBox.Checked;
            int temp;
            // Text that does not parse falls back to the lower bound, 10. A parsed number is
            // stored as it is.
            optionsInstance.TimesignalCachingOptions.CacheSize = Int32.TryParse(cacheMemoryTextBox.Text, out temp) ? temp : CacheLowerRange;
            optionsInstance.TimesignalCachingOptions.Path = fileDirPicker.PickedName;
        }
     
        /// <summary>
        /// Sets this tabs controls to values from global options.
        /// </summary>
        public void SetOptionsToControl() {
            var cacheTimesignals = optionsInstance.TimesignalCachingOptions.CacheTimesignals;
            var cachingSize = optionsInstance.TimesignalCachingOptions.CacheSize;
            cacheTimesignalsCheckBox.Checked = cacheTimesignals;
            // Called directly because setting Checked raises CheckedChanged only when the value
            // changes.
            EnableControls();

            // Must come before setting the text, because TextChanged assigns the track bar Value.
            // For example, a size of 500 gives a Value of 490, which would throw against the
            // TrackBar default Maximum of 10.
            cacheMemoryTrackBar.Maximum = CacheHigherRange-CacheLowerRange;
            cacheMemoryTextBox.Text = cachingSize.ToString();
            fileDirPicker.PickedName = optionsInstance.TimesignalCachingOptions.Path;
            // Overrides the designer's OpenFile mode, so the picker chooses a directory.
            fileDirPicker.PickMode = PickMode.SelectDirectory;
        }

        /// <summary>
        /// Sets text for control.
        /// </summary>
        protected sealed override void SetResources() {
            base.SetResources();
            
            controlContainer1.Text = Title;
            cacheTimesignalsControlContainer.Text = Strings.TimesignalCachingOptions;
            cacheTimesignalsCheckBox.Text = Strings.CacheTimesignals;
            labelSliderHeader.Text = Strings.CacheSize;            
            labelLowerRange.Text = CacheLowerRange.ToString();
            labelHigherRange.Text = CacheHigherRange.ToString();
            labelUnit.Text = Strings.MegabyteAbbreviated;
            infoControl1.TextResource = "CachingInfo";
            fileDirPicker.DialogTitle = Strings.TimesignalCachingDirectory;
        }

        #endregion
        #region Handlers

        /// <summary>
        /// Enables the caching specific controls.
        /// </summary> 
        private void OnCacheTimesignalsCheckBoxCheckedChanged(object sender, EventArgs e) {
            EnableControls();
        }

        private void EnableControls() {
            // One chained assignment enables or disables every size and path control according to
            // the checkbox.
            labelLowerRange.Enabled = cacheMemoryTextBox.Enabled = labelHigherRange.Enabled = labelSliderHeader.Enabled = labelUnit.Enabled = 
                cacheMemoryTrackBar.Enabled = fileDirPicker.Enabled = cacheTimesignalsCheckBox.Checked;
        }
        /// <summary>
        /// Variably changes the cache size
        /// </summary> 
        private void OnCacheMemoryTrackBarScroll(object sender, EventArgs e) {
            // Adds the offset back, so a position of 490 shows 500. Setting the text raises
            // TextChanged, which writes the same position back.
            cacheMemoryTextBox.Text = (cacheMemoryTrackBar.Value + CacheLowerRange).ToString();
        }

        /// <summary>
        /// Changes for insufficient cache memory values
        /// </summary> 
        private void OnCacheMemoryTextBoxTextChanged(object sender, EventArgs e) {
            int temp;
            if (Int32.TryParse(cacheMemoryTextBox.Text, out temp)) {
                // Numbers outside 10 to 5000 leave the slider where it is.
                if (temp > CacheHigherRange || temp < CacheLowerRange) {
                    return;
                }
                cacheMemoryTrackBar.Value = temp - CacheLowerRange;
            }
        }

        private void OnCacheMemoryTextBoxKeyDown(object sender, KeyEventArgs e) {
            // Backspace is always allowed.
            if (e.KeyData == Keys.Back) return;
            // Key values 48 to 57 are the top-row digit keys, so numpad digits, Shift and Ctrl+Alt
            // combinations are all suppressed.
            if (e.KeyValue < 48 || e.KeyValue > 57 || e.Shift || e.Control && e.Alt) {
                e.SuppressKeyPress = true;
            }

            //Mouse wheel seems to trigger "J" keypresses. Control for those too.
            var textBox = sender as TextBox;
            int oldValue;
            if (textBox != null && !string.IsNullOrEmpty(textBox.Text) && Int32.TryParse(textBox.Text, out oldValue)) {
                // Keys.D5 prints as "D5", and trimming gives "5". Appending it to the old value,
                // such as 500 then 5005, predicts the result as if the digit were typed at the
                // end.
                var keypress = e.KeyData.ToString().Trim('D');
                //concantenate to keep digit order in tact
                int newValue;
                if (Int32.TryParse(oldValue + keypress, out newValue)) {
                    e.SuppressKeyPress = newValue > CacheHigherRange || newValue < CacheLowerRange;
                }
            }
        }

        #endregion
    }

}
