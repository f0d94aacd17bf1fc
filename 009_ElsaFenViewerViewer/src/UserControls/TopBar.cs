using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins;
using ElsaFen.Viewer.Viewer.Plugins.Changes;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// The tool bar of a diagram. When a plug-in attaches (AttachPluginChange), the bar adds that
    /// plug-in's buttons and hands it the wrapper through which the plug-in sets its actions and
    /// enables, checks and fills the buttons. Unless pinned, the bar is shown only while the mouse
    /// is at the top of the diagram.
    /// </summary>
    public class TopBar : UserControl, ITopBar
    {
        private readonly ToolStrip toolStrip;
        private readonly ToolStripButton pinButton;
        private readonly Dictionary<string, ToolStripItem> buttons = new Dictionary<string, ToolStripItem>();
        private bool isUp;

        public TopBar(bool pinned)
        {
            toolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, CanOverflow = true };
            Controls.Add(toolStrip);
            Height = 28;
            pinButton = AddButton("ViewerPinSignals", () => SetPinned(isUp));
            pinButton.Alignment = ToolStripItemAlignment.Right;
            pinButton.CheckOnClick = false;
            toolStrip.GotFocus += (s, e) => FocusedCallback?.Invoke(this, new EventArgs<bool>(true));
            toolStrip.MouseDown += (s, e) => FocusedCallback?.Invoke(this, new EventArgs<bool>(true));
            IsUp = !pinned;
        }

        public bool IsUp
        {
            get => isUp;
            set
            {
                isUp = value;
                pinButton.Checked = !value;
                Visible = !value;
            }
        }

        public EventHandler<EventArgs<bool>> PinChangedByUser { get; set; }

        public EventHandler<EventArgs<bool>> FocusedCallback { get; set; }

        public void SetDiagram(Control diagram)
        {
            diagram.Controls.Add(this);
            BringToFront();
        }

        /// <summary>
        /// Down shows the bar; Up and ImmediateUp hide it unless it is pinned.
        /// </summary>
        public void InitScroll(TopBarScrollDirection direction)
        {
            bool show = !isUp || direction == TopBarScrollDirection.Down;
            if (Visible != show)
            {
                Visible = show;
                if (show)
                {
                    BringToFront();
                }
            }
        }

        private void SetPinned(bool pinned)
        {
            IsUp = !pinned;
            PinChangedByUser?.Invoke(this, new EventArgs<bool>(pinned));
        }

        public void PluginChange(object sender, BasePluginChange change)
        {
            if (change is AttachPluginChange attach && attach.Wrapper == null)
            {
                attach.Wrapper = CreateWrapper(attach.Plugin);
            }
        }

        /// <summary>
        /// Adds the buttons of the plug-in and returns its wrapper; null for a plug-in without
        /// buttons.
        /// </summary>
        private IGuiWrapperBase CreateWrapper(IBasePlugin plugin)
        {
            switch (plugin)
            {
                case PresenterPlugin _:
                    return CreatePresenterWrapper();
                case CursorPlugin _:
                    return CreateCursorWrapper();
                case ZoomPlugin _:
                    return CreateZoomWrapper();
                case CameraPlugin _:
                    return CreateCameraWrapper();
                case CaptionBarPlugin _:
                    var captionButton = AddCheckButton("ViewerSettingsInformationBar", null);
                    var caption = new CaptionBarPluginGuiWrapper(v => captionButton.Checked = v);
                    captionButton.CheckedChanged += (s, e) => caption.ShowCaptionBar?.Invoke(captionButton.Checked);
                    return caption;
                case CommentPlugin _:
                    var comment = new CommentPluginGuiWrapper();
                    AddButton("ViewerComments", () => comment.ShowCommentsForm?.Invoke());
                    return comment;
                case SignalPropertiesPlugin _:
                    var properties = new SignalPropertiesPluginGuiWrapper();
                    AddButton("ViewerHighestPeaks", () => properties.ShowHighestPeaks?.Invoke());
                    AddButton("ViewerProperties", () => properties.ShowSignalProperties?.Invoke());
                    return properties;
                case ExportPlugin _:
                    return CreateExportWrapper();
                case OptionsPlugin _:
                    var options = new OptionsPluginGuiWrapper();
                    AddButton("ViewerSettings", () => options.ShowOptions?.Invoke());
                    return options;
                case FullScreenPlugin _:
                    ToolStripButton fullScreen = null;
                    var full = new FullScreenPluginGuiWrapper(() => fullScreen.Checked = false);
                    fullScreen = AddCheckButton("ViewerFullScreen", () => (fullScreen.Checked ? full.ToFullScreen : full.BackToNormal)?.Invoke());
                    return full;
                case ContextHelpPlugin _:
                    var help = new ContextHelpGuiWrapper();
                    var helpMenu = AddDropDown("ViewerHelpMenu");
                    AddMenuItem(helpMenu, "MenuHelp", () => help.ShowHelp?.Invoke());
                    AddMenuItem(helpMenu, "ViewerAbout", () => help.ShowAbout?.Invoke());
                    return help;
                case ConditionAnalyserPlugin _:
                    var analyser = new ConditionAnalyserGuiWrapper();
                    AddButton("ViewerConditionAnalyserResults", () => analyser.ShowAnalysisResultsForm?.Invoke());
                    return analyser;
                case ExpertFeedbackPlugin _:
                    var feedback = new ExpertFeedbackGuiWrapper();
                    AddButton("ViewerExpertFeedback", () => feedback.ShowFeedbackForm?.Invoke());
                    AddButton("ViewerMaximoInfo", () => feedback.ShowMaximoForm?.Invoke());
                    return feedback;
                default:
                    return null;
            }
        }

        private IGuiWrapperBase CreatePresenterWrapper()
        {
            PresenterPluginGuiWrapper wrapper = null;
            var signals = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 280, AutoSize = false };
            var signalHost = signals.ComboBox;
            var displayTypes = AddDropDown("ViewerSelectDisplayType");
            var turning = new ToolStripTextBox { Width = 70, ToolTipText = Res("ViewerSetTurningFrequency") };
            var single = AddCheckButton("ViewerOnlyCurrentSignal", () => wrapper.ShowSingleSignal?.Invoke(LastCheck));
            toolStrip.Items.Insert(0, signals);
            toolStrip.Items.Add(turning);
            var resetTurning = AddButton("ViewerResetToMeasuredValue", () => wrapper.ResetTurningFrequency?.Invoke(true));
            var alarms = AddCheckButton("ViewerShowAlarms", () => wrapper.ShowAlarms?.Invoke(LastCheck));
            var markers = AddCheckButton("ViewerCursorsTimeSignalMarker", () => wrapper.ShowTimeSignalMarkers?.Invoke(LastCheck));
            var normalize = AddCheckButton("ViewerNormalize", () => wrapper.NormalizeCoordinateSystems?.Invoke(LastCheck));
            var average = AddCheckButton("ViewerShowAverageValues", () => wrapper.ToggleAverage?.Invoke(LastCheck));
            var tools = AddDropDown("ViewerProperties");
            AddMenuItem(tools, "ViewerAveragingOptions", () => wrapper.ShowAveragingOptions?.Invoke());
            AddMenuItem(tools, "HintAxesSettings", () => wrapper.ShowAxisSettings?.Invoke());
            var demodulation = AddMenuItem(tools, "ViewerCalculateDemodulation", () => wrapper.CalculateDemodulation?.Invoke());
            var spectrogram = AddMenuItem(tools, "ViewerSpectrogramSettings", () => wrapper.ShowSpectrogramSettings?.Invoke());
            var orders = AddMenuItem(tools, "ViewerOrderForm", () => wrapper.CreateOrderSpectrums?.Invoke());
            var integrate = AddMenuItem(tools, "HintIntegration", () => wrapper.ShowIntegrationForm?.Invoke());
            var differentiate = AddMenuItem(tools, "HintDifferentiation", () => wrapper.ShowDifferentiationForm?.Invoke());
            var bands = AddMenuItem(tools, "ViewerFrequencyBands", () => wrapper.ShowFrequencyBands?.Invoke());
            var remove = AddDropDown("ViewerRemoveSignals");
            foreach (RemoveSignalAction action in Enum.GetValues(typeof(RemoveSignalAction)))
            {
                AddMenuItem(remove, StringResourceHelper.GetResourceString(action) ?? action.ToString(), () => wrapper.RemoveSignals?.Invoke(action), false);
            }

            wrapper = new PresenterPluginGuiWrapper(
                (container, current) => FillSignals(signals, container, current),
                (allowed, current) => FillDisplayTypes(displayTypes, allowed, current, wrapper),
                () => signals.SelectedIndex = signals.Items.Count == 0 ? -1 : (signals.SelectedIndex + signals.Items.Count - 1) % signals.Items.Count,
                () => signals.SelectedIndex = signals.Items.Count == 0 ? -1 : (signals.SelectedIndex + 1) % signals.Items.Count,
                value => turning.Text = value.ToString("0.###", CultureInfo.CurrentCulture),
                enable => integrate.Enabled = enable,
                enable => differentiate.Enabled = enable,
                () =>
                {
                    single.Checked = !single.Checked;
                    wrapper.ShowSingleSignal?.Invoke(single.Checked);
                },
                enable => spectrogram.Enabled = enable,
                enable => orders.Enabled = enable,
                enable => demodulation.Enabled = enable,
                enable => normalize.Enabled = enable,
                enable => bands.Enabled = enable,
                enable => EnableButton("ViewerComments", enable),
                enable => EnableButton("ViewerConditionAnalyserResults", enable),
                enable => EnableButton("ViewerExpertFeedback", enable),
                enable => EnableButton("ViewerMaximoInfo", enable));
            signals.SelectedIndexChanged += (s, e) => wrapper.CurrentSignalChanged?.Invoke((signals.SelectedItem as SignalItemWrapper)?.Signal);
            signalHost.MouseMove += (s, e) => wrapper.HoverSignal?.Invoke((signals.SelectedItem as SignalItemWrapper)?.Signal);
            turning.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && double.TryParse(turning.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out double value))
                {
                    wrapper.TurningFrequencyEdited?.Invoke(value, false);
                }
            };
            return wrapper;
        }

        /// <summary>
        /// Lists the signals of the container and selects the current one.
        /// </summary>
        private static void FillSignals(ToolStripComboBox combo, ISignalContainerBase container, IBaseData current)
        {
            combo.BeginUpdate();
            combo.Items.Clear();
            if (container != null)
            {
                foreach (IBaseData signal in container)
                {
                    combo.Items.Add(new SignalItemWrapper(signal));
                }
            }

            combo.SelectedItem = combo.Items.Cast<SignalItemWrapper>().FirstOrDefault(i => i.Signal == current);
            combo.EndUpdate();
        }

        /// <summary>
        /// One menu entry per display type the container allows; the current one is checked.
        /// </summary>
        private static void FillDisplayTypes(ToolStripDropDownButton button, DisplayTypes allowed, DisplayTypes current, PresenterPluginGuiWrapper wrapper)
        {
            button.DropDownItems.Clear();
            foreach (DisplayTypes type in Enum.GetValues(typeof(DisplayTypes)))
            {
                if (type != DisplayTypes.None && (allowed & type) == type)
                {
                    var item = new ToolStripMenuItem(StringResourceHelper.GetResourceString(type) ?? type.ToString()) { Checked = type == current };
                    item.Click += (s, e) => wrapper.DisplayTypeChanged?.Invoke(type);
                    button.DropDownItems.Add(item);
                }
            }
        }

        private IGuiWrapperBase CreateCursorWrapper()
        {
            CursorPluginGuiWrapper wrapper = null;
            var show = AddCheckButton("ViewerCursors", () => wrapper.ShowCursors?.Invoke(LastCheck));
            var functions = AddDropDown("ViewerCursorFunctionToolTip");
            var dragModes = AddDropDown("ViewerCursorDragMode");
            var fft = AddButton("ViewerCalculateSpectrum", () => wrapper.CalculateFft?.Invoke());
            wrapper = new CursorPluginGuiWrapper(
                function => CheckOnly(functions, function),
                functions2 => FillFlags(functions, functions2, f => wrapper.CursorFunctionChanged?.Invoke(f)),
                mode => CheckOnly(dragModes, mode),
                modes => FillFlags(dragModes, modes, m => wrapper.CursorDragModeChanged?.Invoke(m)),
                visible => fft.Visible = visible,
                enable => fft.Enabled = enable);
            return wrapper;
        }

        private static void FillFlags<T>(ToolStripDropDownButton button, T flags, Action<T> select) where T : Enum
        {
            button.DropDownItems.Clear();
            foreach (T value in Enum.GetValues(typeof(T)))
            {
                if (Convert.ToInt64(value) != 0 && flags.HasFlag(value))
                {
                    var item = new ToolStripMenuItem(StringResourceHelper.GetResourceString(value) ?? value.ToString()) { Tag = value };
                    item.Click += (s, e) => select(value);
                    button.DropDownItems.Add(item);
                }
            }
        }

        private static void CheckOnly(ToolStripDropDownButton button, object value)
        {
            foreach (ToolStripMenuItem item in button.DropDownItems.OfType<ToolStripMenuItem>())
            {
                item.Checked = Equals(item.Tag, value);
            }
        }

        private IGuiWrapperBase CreateZoomWrapper()
        {
            ZoomPluginGuiWrapper wrapper = null;
            var zoomIn = AddButton("ViewerZoomIn", () => wrapper.ZoomIn?.Invoke());
            var zoomOut = AddButton("ViewerZoomOut", () => wrapper.ZoomOut?.Invoke());
            var zoomOutFull = AddButton("ViewerFullUnzoom", () => wrapper.ZoomOutFull?.Invoke());
            wrapper = new ZoomPluginGuiWrapper(e => zoomOutFull.Enabled = e, e => zoomOut.Enabled = e, e => zoomIn.Enabled = e);
            return wrapper;
        }

        private IGuiWrapperBase CreateCameraWrapper()
        {
            CameraPluginGuiWrapper wrapper = null;
            var camera = AddButton("ViewerCameraSettings", () => wrapper.ShowCameraSettings?.Invoke());
            wrapper = new CameraPluginGuiWrapper(enable => camera.Enabled = enable, show => camera.Visible = show);
            return wrapper;
        }

        private IGuiWrapperBase CreateExportWrapper()
        {
            ExportPluginGuiWrapper wrapper = null;
            var export = AddDropDown("ViewerExport");
            AddMenuItem(export, "ViewerCopyCsvToClipboard", () => wrapper.ExportCsvToClipboard?.Invoke());
            AddMenuItem(export, "ViewerSaveCsvToFile", () => wrapper.ExportCsvToFile?.Invoke());
            AddMenuItem(export, "ViewerCopyRtfToClipboard", () => wrapper.ExportRtfToClippboard?.Invoke());
            AddMenuItem(export, "ViewerSaveRtfToFile", () => wrapper.ExportRtfToFile?.Invoke());
            AddMenuItem(export, "ViewerCopyImageToClipboard", () => wrapper.ExportImageToClipboard?.Invoke());
            AddMenuItem(export, "ViewerSaveImageToFile", () => wrapper.ExportImageToFile?.Invoke());
            wrapper = new ExportPluginGuiWrapper(enable => export.Enabled = enable);
            return wrapper;
        }

        /// <summary>
        /// Enables the button of another plug-in, where that plug-in has attached.
        /// </summary>
        private void EnableButton(string resource, bool enable)
        {
            if (buttons.TryGetValue(resource, out ToolStripItem button))
            {
                button.Enabled = enable;
            }
        }

        /// <summary>
        /// The checked state of the button clicked last.
        /// </summary>
        private bool LastCheck { get; set; }

        private static string Res(string resource) => StringResourceHelper.GetResourceString(resource) ?? resource;

        private ToolStripButton AddButton(string resource, Action click)
        {
            var button = new ToolStripButton(Res(resource)) { DisplayStyle = ToolStripItemDisplayStyle.Text, ToolTipText = Res(resource) };
            button.Click += (s, e) => click?.Invoke();
            toolStrip.Items.Add(button);
            buttons[resource] = button;
            return button;
        }

        private ToolStripButton AddCheckButton(string resource, Action click)
        {
            ToolStripButton button = null;
            button = AddButton(resource, () =>
            {
                LastCheck = button.Checked;
                click?.Invoke();
            });
            button.CheckOnClick = true;
            return button;
        }

        private ToolStripDropDownButton AddDropDown(string resource)
        {
            var button = new ToolStripDropDownButton(Res(resource)) { DisplayStyle = ToolStripItemDisplayStyle.Text, ToolTipText = Res(resource) };
            toolStrip.Items.Add(button);
            return button;
        }

        private static ToolStripMenuItem AddMenuItem(ToolStripDropDownButton button, string resource, Action click, bool translate = true)
        {
            var item = new ToolStripMenuItem(translate ? Res(resource) : resource);
            item.Click += (s, e) => click();
            button.DropDownItems.Add(item);
            return item;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolStrip.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// A signal in the signal list, shown by its combo box text.
        /// </summary>
        private sealed class SignalItemWrapper
        {
            public SignalItemWrapper(IBaseData signal)
            {
                Signal = signal;
            }

            public IBaseData Signal { get; }

            public override string ToString() => Signal.SignalComboboxText;
        }
    }
}
