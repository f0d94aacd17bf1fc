/*
 * Shows time-signal records in a virtual object list view, one row per TimesignalsFromTrend, under
 * a tool panel. The panel holds alarm filtering, a date and trend-range filter drop-down, and a
 * turning-frequency source picker. SetSignals fills, sorts and filters the rows, and OnFilterList
 * decides which rows show from the checked alarm items and the FilterSettings cached per job key.
 * guidCache maps each guid to its loaded time signal and spectrum, and it drives the color swatch,
 * the loaded flag, comment copying and hover highlighting. Hovering the alarm column waits on a
 * timer, then previews the signals that GridHovered supplies.
 */
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CheckBox = System.Windows.Forms.CheckBox;
using SignalType = ElsaFen.LibInternal.Basics.Enumerations.Viewer.SignalType;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
  public class GridControl : UserControlGlobalization, IGridControl
  {
    /// <summary>
    /// These prefixes are joined with an enum value name to form imageList keys. For example,
    /// Device plus AlarmStatusDevice.PreAlarm gives "DevicePreAlarm". FillImageListAndDictionary
    /// and the image getters build the same strings, so any change here must be made on both sides.
    /// </summary>
    private const string Sum = "Sum";
    private const string Device = "Device";
    private const string Sensor = "Sensor";
    private const string Expert = "Expert";
    private const string Severity = "Severity";
    private const string ErrorImage = "Error";

    /// <summary>
    /// These are the Tag strings of the two fixed NavigationTreeModel entries in the speed-source
    /// combo. OnComboBoxSpeedSourceSelectionChanged compares model.Tag?.ToString() against them to
    /// choose the measured, user-defined or external-source branch.
    /// </summary>
    private const string MeasuredTurningFrequency = "measured";
    private const string UserdefinedTurningFrequency = "userdefined";

    /// <summary>
    /// Floating preview for the alarm column. SetupPreview refills it with the signals that
    /// GridHovered returns. It is hidden again when the pointer leaves the alarm column or the
    /// list.
    /// </summary>
    private readonly PreviewForm previewForm;
    /// <summary>
    /// Editor for the date range and the trend-distribution limits, hosted inside
    /// toolStripDropDown. OnFilterList reads its FilterEnabled and FilterSettings for every row it
    /// checks.
    /// </summary>
    private readonly TimeSignalFilterControl filterControl;

    /// <summary>
    /// Keyed by signal guid: Data1 holds the loaded time signal and Data2 the loaded spectrum. An
    /// entry is removed as soon as both slots are null, so any entry present has at least one
    /// non-null slot.
    /// </summary>
    private readonly Dictionary<string, DataTuple<ITimeSignal, ISpectrum>> guidCache = new Dictionary<string, DataTuple<ITimeSignal, ISpectrum>>();
    /// <summary>
    /// Holds FilterSettings per key: the Item2 from GetTrends, or the jobGuid in SetSignals. An
    /// entry is created on the first filter-button click for a key, so reopening the same job
    /// brings back its filter.
    /// </summary>
    private readonly Dictionary<string, FilterSettings> filtersCache = new Dictionary<string, FilterSettings>();

    /// <summary>
    /// A reused buffer that the SelectedSignals getter clears and refills. The delete handler
    /// removes whatever rows this list holds at that moment.
    /// </summary>
    private readonly List<TimesignalsFromTrend> selectedSignals = new List<TimesignalsFromTrend>();
    /// <summary>
    /// Popup that hosts filterControl below the filter button. AutoClose lets it close when the
    /// user clicks elsewhere.
    /// </summary>
    private readonly ToolStripDropDown toolStripDropDown = new ToolStripDropDown
                                                           {
                                                             CanOverflow = true,
                                                             AutoClose = true,
                                                             DropShadowEnabled = true,
                                                             BackColor = SystemColors.Window
                                                           };

    /// <summary>
    /// Shared by reference with the alarm combo, so toggling a check there changes what
    /// OnFilterList sees. OnFilterList enumerates this list, so SetFilterModel has to supply it
    /// before any row is filtered.
    /// </summary>
    private List<ComboBoxItemBase> alarmFilterModel;
    /// <summary>
    /// Records which hover effect is active: Alarm (preview pending or shown), Color (a highlight
    /// was sent) or None. The mouse-move and mouse-leave handlers read it to know what to undo.
    /// </summary>
    private GridHover gridHoverState = GridHover.None;
    /// <summary>
    /// The row whose alarm cell last started the hover timer. Hovering the same row again reshows
    /// the preview instead of starting the timer.
    /// </summary>
    private TimesignalsFromTrend lastHovered;

    /// <summary>
    /// Row count from the last SetSignals call, or 0 for a null list. UpdateActions enables the
    /// tools only when it is positive.
    /// </summary>
    private int signalCount;

    private bool optime;

    /// <summary>
    /// Raised after the user confirms deletion and before the rows are removed from the grid.
    /// </summary>
    public event EventHandler OnDeleteTimeSignalsClick;

    /// <summary>
    /// Wires the list's filter, per-column image getters, string converters and color renderer. It
    /// also puts the filter control into the drop-down and starts the user-defined turning
    /// frequency at 50.
    /// </summary>
    public GridControl()
    {
      InitializeComponent();
      previewForm = new PreviewForm();

      FillImageListAndDictionary();
      listview.ModelFilter = new ModelFilter(OnFilterList);
      listview.HideSelection = true;
      olvColumnAlarm.ImageGetter = OnGetImageList;
      olvColumnSmartGuard.ImageGetter = OnGetImageSgList;
      olvColumnSensorAlarm.ImageGetter = OnGetImageSensorList;

      olvColumnAlarm.AspectToStringConverter = AspectAlarmToStringConverter;
      olvColumnSmartGuard.AspectToStringConverter = AspectAlarmToStringConverter;
      olvColumnSensorAlarm.AspectToStringConverter = AspectAlarmToStringConverter;
      olvColumnTurningFrequency.AspectToStringConverter = AspectTurningFrequencyConverter;

      olvColumnColor.RendererDelegate = OnRenderColorColumn;
      // The condition-analyzer column is shown only when the license feature is enabled.
      olvColumnSmartGuard.IsVisible = ViewerLicense.FeatureViewConditionAnalyzerResultsEnabled;

      olvColumnExpertDamageSeverity.IsVisible = false;
      olvColumnExpertDamageSeverity.ImageGetter = OnGetExpertDamageSeverityImageGetter;
      listview.CellToolTipShowing += OnListviewCellToolTipShowing;

      // Needed so the IsVisible changes made above take effect in the view.
      listview.RebuildColumns();

      turningSpeedControl.ValueEdited = OnTurningFrequencyEdited;
      // Default user-defined frequency in Hz. Once it is applied to rows,
      // AspectTurningFrequencyConverter shows it as "3000.000 / 50.000".
      turningSpeedControl.TurningFrequency = 50d;

      // Closing the filter editor closes the drop-down and reapplies the row filter.
      filterControl = new TimeSignalFilterControl { Close = OnCloseFilter };
      var filterHost = new ToolStripControlHost(filterControl)
      {
        Margin = new Padding(5),
        Padding = Padding.Empty,
        BackColor = SystemColors.Window,
        Font = SystemFonts.DefaultFont
      };

      toolStripDropDown.Items.Add(filterHost);

      // Any change of a check in the alarm combo re-runs the row filter.
      viewerComboBoxBaseAlarms.CheckedChangedList += ViewerComboBoxBaseAlarmsOnCheckedChangedList;
    }

    /// <summary>
    /// The selected row, or null when the selected object is not a TimesignalsFromTrend.
    /// </summary>
    public TimesignalsFromTrend SelectedSignal => listview.SelectedObject as TimesignalsFromTrend;
    /// <summary>
    /// Each read clears and refills the same shared list instance, so an earlier result changes on
    /// the next read. The cast throws if a selected object is not a TimesignalsFromTrend.
    /// </summary>
    public List<TimesignalsFromTrend> SelectedSignals
    {
      get
      {
        selectedSignals.Clear();
        foreach (object timesignalsFromTrend in listview.SelectedObjects)
        {
          selectedSignals.Add(((TimesignalsFromTrend)timesignalsFromTrend));
        }

        return selectedSignals;
      }
    }

    /// <summary>
    /// Collects the SignalType tags of the selected load-option items and skips items with any
    /// other tag. An empty result means no such item is selected.
    /// </summary>
    public List<SignalType> SignalLoadOptions
    {
      get
      {
        List<SignalType> signalLoadOptions = new List<SignalType>();

        foreach (ComboBoxItemBase comboBoxItemBase in viewerCheckedComboboxLoadOptions.SelectedObjects)
        {
          SignalType signalType;
          if (comboBoxItemBase.Tag is SignalType)
          {
            signalType = (SignalType)comboBoxItemBase.Tag;
            signalLoadOptions.Add(signalType);
          }
        }

        return signalLoadOptions;
      }
    }

    /// <summary>
    /// The last list passed to SetSignals; the delete handler narrows it afterwards.
    /// </summary>
    public List<TimesignalsFromTrend> Signals { get; private set; }

    public Action SelectionChanged { get; set; }
    public Action<CellEditEventArgs> CommentChanged { get; set; }
    public Action<ITimeSignal, ISpectrum> Highlight { get; set; }
    /// <summary>
    /// Supplies the current trends together with the key under which their FilterSettings are
    /// cached.
    /// </summary>
    public Func<Tuple<List<ITrend>, string>> GetTrends { get; set; }
    /// <summary>
    /// Given an external source, returns turning frequencies keyed by exact time stamp. Rows whose
    /// TimeStamp is not a key keep their current value.
    /// </summary>
    public Func<NavigationTreeModel, Dictionary<DateTime, double>> SpeedSourceChanged { get; set; }
    /// <summary>
    /// Called from the hover timer. The handler fills GridHoverEventArgs.Result with the signals to
    /// preview.
    /// </summary>
    public GridHoverDelegate GridHovered { get; set; }

    /// <summary>
    /// In Optime mode the alarm icons and filtering use ExpertDamageSeverity instead of Alarm, and
    /// the measured speed entry gets a different label. Setting the property reconfigures the
    /// columns immediately.
    /// </summary>
    public bool Optime
    {
      get => optime;
      set
      {
        optime = value;
        OverrideOptimeFeatures();
      }
    }

    /// <summary>
    /// The load-options combo and its splitter are shown and hidden together, so no stray gap is
    /// left.
    /// </summary>
    public bool ShowSignalSelection
    {
      get => viewerCheckedComboboxLoadOptions.Visible;
      set
      {
        viewerCheckedComboboxLoadOptions.Visible = value;
        splitterTurningSpeedControl.Visible = value;
      }
    }

    /// <summary>
    /// Returns a new bitmap with a one-pixel transparent border on every side. For example, a 16x16
    /// image becomes 18x18 with the original drawn at (1,1). The source image is left as it is.
    /// </summary>
    public static Bitmap ExpandImage(Image image)
    {
      if (image == null)
      {
        throw new ArgumentNullException(nameof(image));
      }

      Bitmap bitmap = new Bitmap(image.Width + 2, image.Height + 2, image.PixelFormat);
      using (Graphics g = Graphics.FromImage(bitmap))
      {
        g.Clear(Color.Transparent);
        g.DrawImage(image, 1, 1, image.Width, image.Height);
      }

      return bitmap;
    }
    /// <summary>
    /// Keeps the reference for OnFilterList and shows the same items in the alarm combo.
    /// </summary>
    public void SetFilterModel(List<ComboBoxItemBase> model)
    {
      alarmFilterModel = model;

      viewerComboBoxBaseAlarms.SetObjects(alarmFilterModel);
    }

    public void SetLoadModel(List<ComboBoxItemBase> model)
    {
      viewerCheckedComboboxLoadOptions.SetObjects(model);
    }

    /// <summary>
    /// Replaces all rows. When there are rows, the filter editor is loaded with the cached settings
    /// for jobGuid or reset to its defaults. The rows are then sorted newest first and the newest
    /// row is selected. BeginUpdate and EndUpdate sit in try/finally so the view resumes painting
    /// even if a step throws.
    /// </summary>
    public void SetSignals(List<TimesignalsFromTrend> objects, string jobGuid)
    {
      Signals = objects;
      signalCount = objects?.Count ?? 0;

      try
      {
        listview.BeginUpdate();
        listview.ClearObjects();

        if (signalCount > 0)
        {
          // Only reached with at least one row. With rows present, a null jobGuid makes
          // Dictionary.ContainsKey throw.
          if (filtersCache.ContainsKey(jobGuid))
          {
            filterControl.Init(filtersCache[jobGuid]);
          }
          else
          {
            filterControl.Init();
            ApplyFilter();
          }
        }

        listview.SetObjects(objects);
        listview.Sort(olvColumnTimesStamp, SortOrder.Descending);

        if (objects?.Count > 0)
        {
          // Only the two ends are compared. For stamps [10:00, 11:00, 12:00] the last element
          // wins, and for [12:00, 11:00, 10:00] the first does, so input ordered either way yields
          // its newest row.
          TimesignalsFromTrend last = objects[objects.Count - 1].TimeStamp > objects[0].TimeStamp ? objects[objects.Count - 1] : objects[0];
          listview.SelectObject(last, true);
        }

        // Reapplied after SetObjects so the new rows are passed through OnFilterList.
        ApplyFilter();
      }
      finally
      {
        listview.EndUpdate();
      }

      // Enables or disables the tools according to signalCount.
      UpdateActions();
    }

    /// <summary>
    /// Builds the speed-source choices: a measured entry and a user-defined entry, both with model
    /// as Parent, plus any extra sources for a job. A null model only disables the combo and the
    /// filter button. The saved LastTurningFrequencySourceIndex is restored, and the selection
    /// handler is called so the rows take that source's frequencies.
    /// </summary>
    public void SetTurningFrequencySources(NavigationTreeModel model)
    {
      comboBoxpeedSource.Enabled = model != null;
      toolStripDropDownButtonFilters.Enabled = model != null;

      if (model != null)
      {
        List<ComboBoxItemBase> sourceList = new List<ComboBoxItemBase>();
        // In Optime mode the first entry is labelled as the configured speed; it still carries the
        // measured tag.
        sourceList.Add(new ViewerComboBoxItem(Optime ? Strings.ViewerConfiguredSpeed : Strings.ViewerMeasuredTurningFrequency, string.Empty)
                       {
                         Tag = new NavigationTreeModel
                               {
                                 Parent = model,
                                 Tag = MeasuredTurningFrequency
                               }
                       });
        sourceList.Add(new ViewerComboBoxItem(Strings.ViewerUserDefinedTurningFrequency, string.Empty)
        {
          Tag = new NavigationTreeModel
          {
            Parent = model,
            Tag = UserdefinedTurningFrequency
          }
        });


        // Extra sources are offered only for job models with a non-empty list. Each source's own
        // NavigationTreeModel becomes the item's tag.
        if (model.IsJob && model.TurningFrequencySources != null && model.TurningFrequencySources.Count > 0)
        {
          foreach (NavigationTreeModel navigationTreeModel in model.TurningFrequencySources)
          {
            sourceList.Add(new ViewerComboBoxItem(navigationTreeModel.Text, string.Empty)
                           {
                             Tag = navigationTreeModel
                           });
          }
        }

        comboBoxpeedSource.SetObjects(sourceList);
        comboBoxpeedSource.SelectedIndex = model.LastTurningFrequencySourceIndex;

        // Called explicitly so the restored selection is applied to the rows right away.
        OnComboBoxSpeedSourceSelectionChanged(this, comboBoxpeedSource.SelectedObject);
      }
    }

    /// <summary>
    /// Time signals go into Data1 and spectra into Data2; other items are ignored. An item that
    /// implements both interfaces lands only in Data1.
    /// </summary>
    public void AddToGuidCache(ISignalItem item)
    {
      if (item is ITimeSignal timeSignal)
      {
        AddToCache(timeSignal);
      }
      else if (item is ISpectrum spectrum)
      {
        AddToCache(spectrum);
      }
    }

    /// <summary>
    /// Clears only the slot that matches the item's type and drops the entry once both slots are
    /// empty. The list is then rebuilt so the color swatch updates. A null item, or a guid that is
    /// not cached, changes nothing and causes no rebuild.
    /// </summary>
    public void RemoveFromGuidCache(ISignalItem item)
    {
      if (item == null)
      {
        return;
      }

      if (guidCache.ContainsKey(item.Guid))
      {
        if (item is ITimeSignal)
        {
          guidCache[item.Guid].Data1 = null;
        }

        if (item is ISpectrum)
        {
          guidCache[item.Guid].Data2 = null;
        }

        if (guidCache[item.Guid].Data1 == null && guidCache[item.Guid].Data2 == null)
        {
          guidCache.Remove(item.Guid);
        }

        listview.BuildList(true);
      }
    }

    public void ClearObjects()
    {
      listview.ClearObjects();
    }

    /// <summary>
    /// Refreshes the rows from their models while keeping the view's state.
    /// </summary>
    public void BuildList(bool keepState)
    {
      listview.BuildList(true);
    }

    /// <summary>
    /// Marks the row as loaded when its Guid is cached. It copies the color index from the time
    /// signal, or from the spectrum when there is none, so the grid swatch matches the plotted
    /// color. The cache rule above guarantees that one of the two is non-null.
    /// </summary>
    public void UpdateLoadedStatus(TimesignalsFromTrend timesignals)
    {
      if (guidCache.ContainsKey(timesignals.Guid))
      {
        timesignals.Loaded = true;
        timesignals.ColorIndex = (guidCache[timesignals.Guid].Data1 ?? (IBaseData)guidCache[timesignals.Guid].Data2).ColorIndex;
      }
      else
      {
        timesignals.Loaded = false;
      }
    }

    /// <summary>
    /// Works like the single-item overload, but rebuilds the list only once after the whole batch.
    /// A null list throws in the foreach.
    /// </summary>
    public void RemoveFromGuidCache(List<IBaseData> signals)
    {
      foreach (IBaseData signal in signals)
      {
        if (guidCache.ContainsKey(signal.Guid))
        {
          if (signal is ITimeSignal)
          {
            guidCache[signal.Guid].Data1 = null;
          }

          if (signal is ISpectrum)
          {
            guidCache[signal.Guid].Data2 = null;
          }

          if (guidCache[signal.Guid].Data1 == null && guidCache[signal.Guid].Data2 == null)
          {
            guidCache.Remove(signal.Guid);
          }
        }
      }

      listview.BuildList(true);
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);

      // Recomputes the tool widths whenever the control's width changes.
      UpdateToolSize();
    }

    protected override void SetResources()
    {
      base.SetResources();

      SetFilterIcon();
      toolTip.SetToolTip(toolStripDropDownButtonFilters, Strings.ViewerFilterTooltipp);
      toolTip.SetToolTip(comboBoxpeedSource, Strings.ViewerChangeTurningFrequency);
      toolTip.SetToolTip(viewerCheckedComboboxLoadOptions, Strings.ViewerLoadOptions);
      toolTip.SetToolTip(viewerComboBoxBaseAlarms, Strings.ViewerExpertLabelFilter);
      toolTip.SetToolTip(turningSpeedControl, Strings.ViewerUserDefinedTurningFrequency);

      olvColumnAlarm.ToolTipText = Strings.Alarm;
      olvColumnSmartGuard.ToolTipText = Strings.ViewerConditionAnalyserResults;
      olvColumnTimesStamp.Text = Strings.TimeStamp;
      olvColumnTimesStamp.ToolTipText = Strings.TimeStamp;
      // The header puts rpm first to match AspectTurningFrequencyConverter, which prints the rpm
      // value before the Hz value.
      olvColumnTurningFrequency.Text = Strings.ViewerRpm + " / " + Strings.ViewerHz;
      olvColumnTurningFrequency.ToolTipText = Strings.ViewerTurningSpeedFrequency;
      olvColumnComment.Text = Strings.Comment;
      olvColumnComment.ToolTipText = Strings.ViewerDatasetComment;
      olvColumnExpertDamageSeverity.ToolTipText = Strings.ViewerExpertFeedback;
      olvColumnColor.ToolTipText = Strings.ViewerSignalColors;

      labelTitle.Text = Strings.CaptionViewerTimeSignals;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      // Runs once the children exist, so the first layout already has its computed widths.
      UpdateToolSize();
    }

    /// <summary>
    /// Asks for confirmation, then raises OnDeleteTimeSignalsClick for the owner. It then removes
    /// the rows held in selectedSignals from Signals and refills the view the way SetSignals does.
    /// Exceptions are written to the console, and EndUpdate still runs.
    /// </summary>
    private void ContextItemDeleteTimeSignals_Click(object sender, EventArgs e)
    {
      if (Signals?.Count == 0)
      {
        return;
      }

      try
      {
        DialogResult result = new MessageBoxContainer().Show(() => string.Format(Strings.ConfirmDeleteTimesignalMessage, string.Empty, string.Empty), () => Strings.ConfirmDeleteTimesignalTitle, MessageBoxButtons.YesNo);
        if (result != DialogResult.Yes)
        {
          return;
        }

        OnDeleteTimeSignalsClick?.Invoke(sender, e);

        // Except also removes duplicates, so an object listed twice in Signals remains only once.
        Signals = Signals?.Except(selectedSignals.ToList()).ToList();
        List<TimesignalsFromTrend> list = Signals;
        listview.BeginUpdate();
        listview.ClearObjects();
        listview.SetObjects(list);
        listview.Sort(olvColumnTimesStamp, SortOrder.Descending);
        if (list?.Count > 0)
        {
          TimesignalsFromTrend last = list[list.Count - 1].TimeStamp > list[0].TimeStamp ? list[list.Count - 1] : list[0];
          listview.SelectObject(last, true);
        }

        ApplyFilter();
      }
      catch (Exception exc)
      {
        Console.WriteLine(exc);
      }
      finally
      {
        listview.EndUpdate();
      }

      UpdateActions();
    }

    /// <summary>
    /// Owner-draws the color cell. It clears the cell to the list background, then, if the row's
    /// first guid is cached, fills an inset rectangle with the palette color at the signal's
    /// ColorIndex. For example, a 20x22 cell yields a 12x15 swatch at offset (4,3). Returning true
    /// tells the list that the cell is fully drawn.
    /// </summary>
    private bool OnRenderColorColumn(EventArgs e, Graphics g, Rectangle r, object rowobject)
    {
      g.Clear(listview.BackColor);

      if (rowobject is TimesignalsFromTrend ts)
      {
        if (guidCache.ContainsKey(ts.Guids[0]))
        {
          IBaseData data = guidCache[ts.Guids[0]].Data1 ?? (IBaseData)guidCache[ts.Guids[0]].Data2;
          if (data is IBaseData bd)
          {
            using (SolidBrush sb = new SolidBrush(Options.Options.Instance.SignalsOptions.ListColors[bd.ColorIndex]))
            {
              g.FillRectangle(sb, r.Left + 4, r.Top + 3, r.Width - 8, r.Height - 7);
            }
          }
        }
      }


      return true;
    }

    /// <summary>
    /// Replacing the time signal of an existing entry leaves its spectrum slot unchanged; otherwise
    /// a new entry is created with an empty spectrum slot.
    /// </summary>
    private void AddToCache(ITimeSignal signal)
    {
      string guid = signal.Guid;
      if (guidCache.ContainsKey(guid))
      {
        guidCache[guid].Data1 = signal;
        return;
      }

      guidCache.Add(guid, new DataTuple<ITimeSignal, ISpectrum>(signal, null));
    }

    /// <summary>
    /// The spectrum counterpart: an existing entry keeps its time signal, and a new entry starts
    /// with an empty Data1.
    /// </summary>
    private void AddToCache(ISpectrum spectrum)
    {
      string guid = spectrum.Guid;
      if (guidCache.ContainsKey(guid))
      {
        guidCache[guid].Data2 = spectrum;
        return;
      }

      guidCache.Add(guid, new DataTuple<ITimeSignal, ISpectrum>(null, spectrum));
    }

    private void UpdateActions()
    {
      // Driven only by signalCount, which is set in SetSignals.
      bool enable = signalCount > 0;

      panelTools.Enabled = enable;
      turningSpeedControl.Enabled = enable;
      viewerComboBoxBaseAlarms.Enabled = enable;
    }

    /// <summary>
    /// Shows a frequency in Hz as "rpm / Hz" with three decimals; a null or non-double value counts
    /// as 0. For example, 24.5 gives "1470.000 / 24.500".
    /// </summary>
    private string AspectTurningFrequencyConverter(object value)
    {
      return $"{((value as double?) ?? 0) * 60:0.000} / {((value as double?) ?? 0):0.000}";
    }

    /// <summary>
    /// Registers each icon under its prefix plus enum name, exactly the keys the image getters
    /// build. SVG icons are rendered at 18 logical pixels scaled to the current DPI, and every
    /// image is passed through ExpandImage.
    /// </summary>
    private void FillImageListAndDictionary()
    {
      int scaledSize = ScaleX(18);

      AddImage($"{Device}{AlarmStatusDevice.NotDefined}", ImageResourceHelper.GetSvg(ImageResourceHelper.Undefined24dpResourceName(), scaledSize, scaledSize));
      AddImage($"{Device}{AlarmStatusDevice.NoAlarm}", ImageResourceHelper.GetSvg(ImageResourceHelper.NoAlarm24dpResourceName(), scaledSize, scaledSize));
      AddImage($"{Device}{AlarmStatusDevice.PreAlarm}", ImageResourceHelper.GetSvg(ImageResourceHelper.PreAlarm24dpResourceName(), scaledSize, scaledSize));
      AddImage($"{Device}{AlarmStatusDevice.MainAlarm}", ImageResourceHelper.GetSvg(ImageResourceHelper.MainAlarm24dpResourceName(), scaledSize, scaledSize));
      AddImage($"{Device}{AlarmStatusDevice.CharValError}", ImageResourceHelper.GetSvg(ImageResourceHelper.RawDataError24dpResourceName(), scaledSize, scaledSize));

      AddImage($"{Expert}{AlarmStatusSmartGuard.NotDefined}", ImageResourceHelper.GetSPNotDefined15x15ResourceImage());
      AddImage($"{Expert}{AlarmStatusSmartGuard.NoAlarm}", ImageResourceHelper.GetSPDEVNoAlarm15x15ResourceImage());
      AddImage($"{Expert}{AlarmStatusSmartGuard.BearingDamageMajor}", ImageResourceHelper.GetSPSGBearing315x15ResourceImage());
      AddImage($"{Expert}{AlarmStatusSmartGuard.BearingDamageMedium}", ImageResourceHelper.GetSPSGBearing215x15ResourceImage());
      AddImage($"{Expert}{AlarmStatusSmartGuard.BearingDamageMinor}", ImageResourceHelper.GetSPSGBearing115x15ResourceImage());
      AddImage($"{Expert}{AlarmStatusSmartGuard.Hsb}", ImageResourceHelper.GetSPSGHsb115x15ResourceImage());
      // A single "Analysed" icon is used by OnGetImageSgList whenever a row has an analysis
      // result.
      AddImage($"{Expert}Analysed", ImageResourceHelper.GetSvg(ImageResourceHelper.ConditionAnalyzerList24dpResourceName(), scaledSize, scaledSize));

      AddImage($"{Sensor}{AlarmStatusSimple.Alarm}", ImageResourceHelper.GetSPSENSORAlarmBW15x15ResourceImage());
      AddImage($"{Sensor}{AlarmStatusSimple.NoAlarm}", ImageResourceHelper.GetSPNotDefined15x15ResourceImage());

      AddImage($"{Sum}{AlarmStatus.NotDefined}", ImageResourceHelper.GetUndefinedSumResourceImage());
      AddImage($"{Sum}{AlarmStatus.NoAlarm}", ImageResourceHelper.GetNoSumResourceImage());
      AddImage($"{Sum}{AlarmStatus.PreAlarm}", ImageResourceHelper.GetPreSumResourceImage());
      AddImage($"{Sum}{AlarmStatus.MainAlarm}", ImageResourceHelper.GetMainSumResourceImage());

      AddImage(ErrorImage, ImageResourceHelper.GetFolderErrorResourceImage());

      AddImage($"{Severity}{ExpertDamageSeverity.Unset}", ImageResourceHelper.GetSvg(ImageResourceHelper.Undefined24dpResourceName(), scaledSize, scaledSize));
      AddImage($"{Severity}{ExpertDamageSeverity.Green}", ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationGreen24dpResourceName(), scaledSize, scaledSize));
      AddImage($"{Severity}{ExpertDamageSeverity.Yellow}", ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationYellow24dpResourceName(), scaledSize, scaledSize));
      AddImage($"{Severity}{ExpertDamageSeverity.Orange}", ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationOrange24dpResourceName(), scaledSize, scaledSize));
      AddImage($"{Severity}{ExpertDamageSeverity.Red}", ImageResourceHelper.GetSvg(ImageResourceHelper.ExpertEvaluationRed24dpResourceName(), scaledSize, scaledSize));
    }

    /// <summary>
    /// Returns empty text so the icon columns show only the image from their ImageGetter.
    /// </summary>
    private static string AspectAlarmToStringConverter(object value)
    {
      return string.Empty;
    }

    private void AddImage(string key, Image image)
    {
      imageList.Images.Add(key, ExpandImage(image));
    }

    /// <summary>
    /// Returns an image key string for a row, or -1 so that other objects get no image. In Optime
    /// mode the key comes from ExpertDamageSeverity, for example "SeverityRed"; otherwise it is the
    /// Device prefix plus the name of Alarm.
    /// </summary>
    private object OnGetImageList(object rowobject)
    {
      if (rowobject is TimesignalsFromTrend timesignals)
      {
        return Optime ? $"{Severity}{timesignals.ExpertDamageSeverity}" : $"{Device}{timesignals.Alarm}";
      }

      return -1;
    }

    /// <summary>
    /// Shows the analysed icon only when AnalysisResult is set; otherwise it returns -1.
    /// </summary>
    private object OnGetImageSgList(object rowobject)
    {
      if (rowobject is TimesignalsFromTrend timesignals)
      {
        if (timesignals.AnalysisResult != null)
        {
          return $"{Expert}Analysed";
        }
      }

      return -1;
    }

    /// <summary>
    /// The key is the Sensor prefix plus the name of SensorAlarm, for example "SensorAlarm" for an
    /// alarm.
    /// </summary>
    private object OnGetImageSensorList(object rowobject)
    {
      if (rowobject is TimesignalsFromTrend timesignals)
      {
        return $"{Sensor}{timesignals.SensorAlarm}";
      }

      return -1;
    }

    private void OnListviewSelectionChanged(object sender, EventArgs e)
    {
      SelectionChanged?.Invoke();
    }

    /// <summary>
    /// Ends a hover effect when the pointer moves to another column. Leaving the alarm column hides
    /// the preview. Leaving the color column clears the highlight, which is sent only when the row
    /// was cached. Two hit tests are used: the WinForms one gives the subitem, and the
    /// ObjectListView one gives the row model.
    /// </summary>
    private void OnListviewMouseMove(object sender, MouseEventArgs e)
    {
      if (gridHoverState == GridHover.None)
      {
        return;
      }

      Point location = listview.PointToClient(Cursor.Position);
      ListViewHitTestInfo b = listview.HitTest(location);
      OlvListViewHitTestInfo info = listview.OlvHitTest(location.X, location.Y);
      if (info.Item == null)
      {
        return;
      }

      if (info.Item.RowObject is TimesignalsFromTrend model)
      {
        if (b.Item != null)
        {
          // The position of the subitem within the item gives the column index that GetColumn maps
          // to an OLVColumn.
          int i = b.Item.SubItems.IndexOf(b.SubItem);
          if (listview.GetColumn(i) != olvColumnAlarm && gridHoverState == GridHover.Alarm)
          {
            previewForm.Hide();
            gridHoverState = GridHover.None;

            return;
          }

          if (gridHoverState == GridHover.Color && listview.GetColumn(i) != olvColumnColor)
          {
            if (guidCache.ContainsKey(model.Guids[0]))
            {
              Highlight?.Invoke(null, null);
            }

            gridHoverState = GridHover.None;
          }
        }
      }
    }

    /// <summary>
    /// Starts a hover effect depending on the column under the pointer. On the alarm column, a new
    /// row starts the delay timer, while the same row again reshows the existing preview. On the
    /// color column the cached time signal and spectrum go to Highlight, or nulls when the row is
    /// not loaded. Any other column resets the state.
    /// </summary>
    private void OnListviewItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
    {
      Point location = listview.PointToClient(Cursor.Position);
      ListViewHitTestInfo b = listview.HitTest(location);
      OlvListViewHitTestInfo info = listview.OlvHitTest(location.X, location.Y);
      if (b.Item == null || info.Item == null)
      {
        return;
      }

      int i = b.Item.SubItems.IndexOf(b.SubItem);
      if (listview.GetColumn(i) == olvColumnAlarm)
      {
        gridHoverState = GridHover.Alarm;
        // Rows are compared by reference, so a different object with equal data still counts as a
        // new row.
        if (info.Item.RowObject is TimesignalsFromTrend model && model != lastHovered)
        {
          lastHovered = model;

          timerHover.Start();
        }
        else
        {
          previewForm.ShowAtMousePosition(this);
        }
      }
      else if (listview.GetColumn(i) == olvColumnColor)
      {
        if (info.Item.RowObject is TimesignalsFromTrend model)
        {
          if (guidCache.ContainsKey(model.Guids[0]))
          {
            DataTuple<ITimeSignal, ISpectrum> signals = guidCache[model.Guids[0]];
            Highlight?.Invoke(signals.Data1, signals.Data2);
          }
          else
          {
            Highlight?.Invoke(null, null);
          }

          gridHoverState = GridHover.Color;
        }
      }
      else
      {
        gridHoverState = GridHover.None;
      }
    }

    /// <summary>
    /// Hides and empties the preview, adds each signal in order, and shows it at the mouse. A null
    /// list throws in the foreach.
    /// </summary>
    private void SetupPreview(List<IBaseData> list)
    {
      previewForm.Hide();
      previewForm.ClearSignals();

      foreach (IBaseData signal in list)
      {
        previewForm.AddSignal(signal);
      }

      previewForm.ShowAtMousePosition(this);
    }

    /// <summary>
    /// Undoes the active hover effect. Clearing lastHovered means the next hover on the same row
    /// starts the timer again.
    /// </summary>
    private void OnListviewMouseLeave(object sender, EventArgs e)
    {
      if (gridHoverState == GridHover.Alarm)
      {
        previewForm.Hide();
        gridHoverState = GridHover.None;
        lastHovered = null;
      }
      else if (gridHoverState == GridHover.Color)
      {
        Highlight?.Invoke(null, null);
        gridHoverState = GridHover.None;
      }
    }

    /// <summary>
    /// Writes the editor's value into every row model. OriginalTurningFrequency is left alone, so
    /// choosing the measured source later can restore it.
    /// </summary>
    private void SetOverridenTurningFrequency()
    {
      foreach (object item in listview.Objects)
      {
        if (item is TimesignalsFromTrend model)
        {
          model.TurningFrequency = turningSpeedControl.TurningFrequency;
        }
      }

      listview.BuildList(true);
    }

    /// <summary>
    /// A row is visible when at least one checked alarm item matches it; the items are OR-ed. When
    /// the range filter is enabled, the row must also pass every range check; these are AND-ed.
    /// With no item checked, no row is shown.
    /// </summary>
    private bool OnFilterList(object value)
    {
      bool result = false;

      if (value is TimesignalsFromTrend model)
      {
        if (Optime)
        {
          foreach (ComboBoxItemBase item in alarmFilterModel)
          {
            if (item is CheckedComboItem checkedModel)
            {
              if (checkedModel.Tag is ExpertDamageSeverity status)
              {
                result |= checkedModel.Checked && model.ExpertDamageSeverity == status;
              }
              else if (checkedModel.Tag is AlarmStatusDevice deviceStatus)
              {
                // In Optime mode, a checked device-status item whose integer value is -1000
                // matches any row that has an analysis result.
                result |= checkedModel.Checked && ((int)deviceStatus) == -1000 && model.AnalysisResult != null;
              }
            }
          }
        }
        else
        {
          foreach (ComboBoxItemBase item in alarmFilterModel)
          {
            if (item is CheckedComboItem checkedModel)
            {
              if (checkedModel.Tag is AlarmStatus alarmStatus)
              {
                result |= checkedModel.Checked && model.Alarm == alarmStatus;
              }
            }
          }
        }

        if (filterControl.FilterEnabled)
        {
          // Dates are compared as OLE Automation doubles, inclusive at both ends, so a row stamped
          // exactly at StartDate passes.
          result &= model.TimeStamp.ToOADate() >= filterControl.FilterSettings.StartDate && model.TimeStamp.ToOADate() <= filterControl.FilterSettings.EndDate;
          foreach (DistributionFilterModel distModel in filterControl.FilterSettings.Filters)
          {
            if (distModel.Filter)
            {
              for (int i = 0; i < distModel.Trend.Count; i++)
              {
                // A trend point belongs to the row only when its X value exactly equals the row's
                // OADate. A row with no such point is not restricted by that trend, and when
                // several points match, each of them must lie within [Minimum, Maximum].
                if (distModel.Trend.XValue(i) == model.TimeStamp.ToOADate())
                {
                  result &= distModel.Trend.YValue(i) >= distModel.Minimum && distModel.Trend.YValue(i) <= distModel.Maximum;
                }
              }
            }
          }
        }
      }

      return result;
    }

    /// <summary>
    /// The value argument is not used; SetOverridenTurningFrequency reads the editor's current
    /// value.
    /// </summary>
    private void OnTurningFrequencyEdited(double value)
    {
      SetOverridenTurningFrequency();
    }

    /// <summary>
    /// Assigning a new ModelFilter makes the list run OnFilterList again for every row. The Info
    /// background shows that the range filter is active.
    /// </summary>
    private void ApplyFilter()
    {
      listview.ModelFilter = new ModelFilter(OnFilterList);

      listview.BackColor = filterControl.FilterEnabled
                             ? SystemColors.Info
                             : SystemColors.Window;
      SetFilterIcon();
    }

    private void SetFilterIcon()
    {
      // The icon size is 24 logical pixels, scaled to the current DPI.
      int scaledSize = ScaleX(24);
      toolStripDropDownButtonFilters.Image = (Image)ImageResourceHelper.GetSvg(ImageResourceHelper.FilterList24dpResourceName(), scaledSize, scaledSize);
    }

    private void OnCloseFilter()
    {
      toolStripDropDown.Close();
      ApplyFilter();
    }

    /// <summary>
    /// Only the comment column is editable, so a string value here is a comment. It is stored on
    /// the row and copied onto any cached time signal and spectrum with the same guid.
    /// CommentChanged is raised for every finished edit, whether or not the value was a string.
    /// </summary>
    private void OnListviewCellEditFinishing(object sender, CellEditEventArgs e)
    {
      if (e.RowObject is TimesignalsFromTrend ts)
      {
        if (e.NewValue is string comment)
        {
          ts.Comment = comment;
          if (guidCache.ContainsKey(ts.Guid))
          {
            if (guidCache[ts.Guid].Data1 != null)
            {
              guidCache[ts.Guid].Data1.DatasetComment = comment;
            }

            if (guidCache[ts.Guid].Data2 != null)
            {
              guidCache[ts.Guid].Data2.DatasetComment = comment;
            }
          }
        }
      }

      CommentChanged.Invoke(e);
    }

    /// <summary>
    /// For the severity column it builds a three-line tooltip. The lines give the first damage type
    /// (or the generic unset text when there is none), then severity, then confidence, each
    /// localized through StringResourceHelper. Other columns keep the default tooltip.
    /// </summary>
    private void OnListviewCellToolTipShowing(object sender, ToolTipShowingEventArgs e)
    {
      if (e.Column == olvColumnExpertDamageSeverity)
      {
        if (e.Model is TimesignalsFromTrend ts)
        {
          e.Title = Strings.ViewerExpertFeedback;
          e.Text = string.Format("{0}: {1}", Strings.ViewerDamageType, ts.ExpertDamageType?.Count > 0 ? StringResourceHelper.GetResourceString(ts.ExpertDamageType[0]) : Strings.ViewerGenericUnset) + "\n"
                                                                       + string.Format(Strings.ViewerDamageSeverityFormat, StringResourceHelper.GetResourceString(ts.ExpertDamageSeverity)) + "\n"
                                                                       + string.Format(Strings.ViewerDamageConfidenceFormat, StringResourceHelper.GetResourceString(ts.ExpertConfidence));
        }
      }
    }

    /// <summary>
    /// Key for the severity column, for example "SeverityYellow". Non-row objects get -1, meaning
    /// no image.
    /// </summary>
    private object OnGetExpertDamageSeverityImageGetter(object rowobject)
    {
      if (rowobject is TimesignalsFromTrend timesignals)
      {
        return $"{Severity}{timesignals.ExpertDamageSeverity}";
      }

      return -1;
    }

    private void ViewerComboBoxBaseAlarmsOnCheckedChangedList(object sender, List<ComboBoxItemBase> e)
    {
      ApplyFilter();
    }

    /// <summary>
    /// Shows the comment column only when comments are licensed and Optime is off, and binds the
    /// alarm column's aspect to ExpertDamageSeverity. RebuildColumns applies both changes.
    /// </summary>
    private void OverrideOptimeFeatures()
    {
      olvColumnComment.IsVisible = ViewerLicense.FeatureCommentsEnabled && !Optime;
      olvColumnAlarm.AspectName = nameof(TimesignalsFromTrend.ExpertDamageSeverity);
      listview.RebuildColumns();
    }

    /// <summary>
    /// Fetches the trends and the cache key from GetTrends, creates FilterSettings the first time a
    /// key is seen, and loads them into the editor. It then opens the drop-down directly below the
    /// button. Without GetTrends the editor keeps its previous settings.
    /// </summary>
    private void OnToolStripDropDownButtonFiltersClick(object sender, EventArgs e)
    {
      if (GetTrends != null)
      {
        Tuple<List<ITrend>, string> tuple = GetTrends();
        if (!filtersCache.ContainsKey(tuple.Item2))
        {
          filtersCache.Add(tuple.Item2, new FilterSettings(tuple.Item1));
        }

        filterControl.Init(filtersCache[tuple.Item2]);
      }

      toolStripDropDown.Show(toolStripDropDownButtonFilters, new Point(0, toolStripDropDownButtonFilters.Height));
    }

    /// <summary>
    /// The user-defined entry enables the editor and writes its value to every row. The measured
    /// entry restores OriginalTurningFrequency. Any other entry asks SpeedSourceChanged for values
    /// keyed by exact DateTime. The chosen index is saved on Parent so SetTurningFrequencySources
    /// can restore it, and the rebuild shows the new values.
    /// </summary>
    private void OnComboBoxSpeedSourceSelectionChanged(object sender, ComboBoxItemBase e)
    {
      NavigationTreeModel model = comboBoxpeedSource.SelectedObject?.Tag as NavigationTreeModel;
      if (model == null)
      {
        return;
      }

      turningSpeedControl.Enabled = model.Tag?.ToString() == UserdefinedTurningFrequency;
      model.Parent.LastTurningFrequencySourceIndex = comboBoxpeedSource.SelectedIndex;

      if (model.Tag?.ToString() == UserdefinedTurningFrequency)
      {
        SetOverridenTurningFrequency();
      }
      else if (model.Tag?.ToString() == MeasuredTurningFrequency)
      {
        foreach (object item in listview.Objects)
        {
          if (item is TimesignalsFromTrend timesignalsFromTrend)
          {
            timesignalsFromTrend.TurningFrequency = timesignalsFromTrend.OriginalTurningFrequency;
          }
        }
      }
      else
      {
        Dictionary<DateTime, double> dictionary = SpeedSourceChanged?.Invoke(model);
        if (dictionary != null)
        {
          foreach (object item in listview.Objects)
          {
            if (item is TimesignalsFromTrend timesignalsFromTrend && dictionary.ContainsKey(timesignalsFromTrend.TimeStamp))
            {
              timesignalsFromTrend.TurningFrequency = dictionary[timesignalsFromTrend.TimeStamp];
            }
          }
        }
      }

      listview.BuildList(true);
    }

    /// <summary>
    /// The timer is stopped first so it fires only once per hover start. The preview appears only
    /// if the pointer is still in the alarm column of a known row.
    /// </summary>
    private void OnTimerHoverTick(object sender, EventArgs e)
    {
      timerHover.Stop();
      if (GridHovered != null && gridHoverState == GridHover.Alarm && lastHovered != null)
      {
        GridHoverEventArgs args = new GridHoverEventArgs(lastHovered);
        GridHovered(this, args);

        SetupPreview(args.Result);
      }
    }

    /// <summary>
    /// Subtracts the widths of all splitters and buttons from the control width, whether or not
    /// they are visible, and divides the rest by the number of other visible controls. For example,
    /// 853 minus four 5-px splitters and the 50-px button leaves 783, and four visible controls
    /// give 195 each. Math.Max prevents a division by zero.
    /// </summary>
    private void UpdateToolSize()
    {
      int controlCount = 0;
      int sum = Width;

      if (panelTools != null)
      {
        foreach (Control control in panelTools.Controls)
        {
          if (control is Splitter || control is Button)
          {
            sum -= control.Width;
          }
          else if (control.Visible)
          {
            controlCount++;
          }
        }

        sum /= Math.Max(1, controlCount);

        comboBoxpeedSource.Width = sum;
        viewerComboBoxBaseAlarms.Width = sum;
        turningSpeedControl.Width = sum;
      }
    }

    /// <summary>
    /// Makes sure the menu is enabled whenever it opens from a ContextMenuStrip.
    /// </summary>
    private void OnContextMenuOpening(object sender, CancelEventArgs e)
    {
      ContextMenuStrip callingMenu = sender as ContextMenuStrip;
      if (callingMenu == null) { return; }

      callingMenu.Enabled = true;
    }

    /// <summary>
    /// Empties the preview form's signals before the designer components are disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        previewForm.ClearSignals();
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components = null;
    private BrightIdeasSoftware.FastObjectListView listview;
    private BrightIdeasSoftware.OLVColumn olvColumnAlarm;
    private BrightIdeasSoftware.OLVColumn olvColumnTimesStamp;
    private BrightIdeasSoftware.OLVColumn olvColumnTurningFrequency;
    private System.Windows.Forms.ImageList imageList;
    private OLVColumn olvColumnComment;
    private OLVColumn olvColumnSmartGuard;
    private OLVColumn olvColumnSensorAlarm;
    private OLVColumn olvColumnColor;
    private OLVColumn olvColumnExpertDamageSeverity;
    private System.Windows.Forms.Label labelTitle;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panelSplitLabel;
    private System.Windows.Forms.Panel panelTools;
    private TurningSpeed turningSpeedControl;
    private System.Windows.Forms.Splitter splitterTuringingSpeedSource;
    private ViewerSimpleCombobox comboBoxpeedSource;
    private System.Windows.Forms.Splitter splitterFilterDropDown;
    private System.Windows.Forms.Button toolStripDropDownButtonFilters;
    private System.Windows.Forms.Splitter splitterFilterCombo;
    private ViewerCheckedCombobox viewerComboBoxBaseAlarms;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.Splitter splitterTurningSpeedControl;
    private ViewerCheckedCombobox viewerCheckedComboboxLoadOptions;
    /// <summary>
    /// Adds a 1500 ms delay between hovering an alarm cell and asking GridHovered for a preview.
    /// </summary>
    private System.Windows.Forms.Timer timerHover;
    protected System.Windows.Forms.ContextMenuStrip contextMenu;
    private System.Windows.Forms.ToolStripMenuItem contextItemDeleteTimeSignals;

    /// <summary>
    /// Designer layout. The title, the separator panels and the tool panel are docked to the top
    /// above the list, which fills the rest. In panelTools the left-docked control added last sits
    /// leftmost, as the Location values show.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.olvColumnSensorAlarm = new BrightIdeasSoftware.OLVColumn();
      this.listview = new BrightIdeasSoftware.FastObjectListView();
      this.olvColumnAlarm = new BrightIdeasSoftware.OLVColumn();
      this.olvColumnExpertDamageSeverity = new BrightIdeasSoftware.OLVColumn();
      this.olvColumnSmartGuard = new BrightIdeasSoftware.OLVColumn();
      this.olvColumnColor = new BrightIdeasSoftware.OLVColumn();
      this.olvColumnTimesStamp = new BrightIdeasSoftware.OLVColumn();
      this.olvColumnTurningFrequency = new BrightIdeasSoftware.OLVColumn();
      this.olvColumnComment = new BrightIdeasSoftware.OLVColumn();
      this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.contextItemDeleteTimeSignals = new System.Windows.Forms.ToolStripMenuItem();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panelTools = new System.Windows.Forms.Panel();
      this.viewerCheckedComboboxLoadOptions = new ElsaFen.Viewer.Viewer.UserControls.ViewerCheckedCombobox();
      this.splitterTurningSpeedControl = new System.Windows.Forms.Splitter();
      this.turningSpeedControl = new ElsaFen.Viewer.Viewer.UserControls.TurningSpeed();
      this.splitterTuringingSpeedSource = new System.Windows.Forms.Splitter();
      this.comboBoxpeedSource = new ElsaFen.Viewer.Viewer.UserControls.ViewerSimpleCombobox();
      this.splitterFilterDropDown = new System.Windows.Forms.Splitter();
      this.toolStripDropDownButtonFilters = new System.Windows.Forms.Button();
      this.splitterFilterCombo = new System.Windows.Forms.Splitter();
      this.viewerComboBoxBaseAlarms = new ElsaFen.Viewer.Viewer.UserControls.ViewerCheckedCombobox();
      this.panelSplitLabel = new System.Windows.Forms.Panel();
      this.labelTitle = new System.Windows.Forms.Label();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.timerHover = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(listview)).BeginInit();
      this.contextMenu.SuspendLayout();
      this.panelTools.SuspendLayout();
      this.SuspendLayout();
      // 
      // imageList
      // 
      this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      this.imageList.ImageSize = new System.Drawing.Size(18, 18);
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // olvColumnSensorAlarm
      // 
      this.olvColumnSensorAlarm.AspectName = "SensorAlarm";
      this.olvColumnSensorAlarm.CellPadding = null;
      this.olvColumnSensorAlarm.DisplayIndex = 2;
      this.olvColumnSensorAlarm.Groupable = false;
      this.olvColumnSensorAlarm.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olvColumnSensorAlarm.IsEditable = false;
      this.olvColumnSensorAlarm.IsVisible = false;
      this.olvColumnSensorAlarm.MaximumWidth = 20;
      this.olvColumnSensorAlarm.MinimumWidth = 20;
      this.olvColumnSensorAlarm.ShowTextInHeader = false;
      this.olvColumnSensorAlarm.Text = "";
      this.olvColumnSensorAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olvColumnSensorAlarm.Width = 20;
      // 
      // listview
			this.listview.AllColumns.Add(this.olvColumnAlarm);
			this.listview.AllColumns.Add(olvColumnExpertDamageSeverity);
      this.listview.AllColumns.Add(this.olvColumnSmartGuard);
      this.listview.AllColumns.Add(this.olvColumnColor);
      this.listview.AllColumns.Add(this.olvColumnSensorAlarm);
			this.listview.AllColumns.Add(this.olvColumnTimesStamp);
			this.listview.AllColumns.Add(this.olvColumnTurningFrequency);
      this.listview.AllColumns.Add(this.olvColumnComment);
      this.listview.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.listview.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
      this.listview.CellEditEnterChangesRows = true;
      this.listview.CheckedAspectName = "";
			this.listview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnAlarm,
            this.olvColumnExpertDamageSeverity,
            this.olvColumnSmartGuard,
            this.olvColumnColor,
            this.olvColumnTimesStamp,
            this.olvColumnTurningFrequency,
            this.olvColumnComment});
      this.listview.ContextMenuStrip = this.contextMenu;
      this.listview.Cursor = System.Windows.Forms.Cursors.Default;
      this.listview.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listview.FullRowSelect = true;
      this.listview.GridLines = true;
      this.listview.HeaderUsesThemes = false;
      this.listview.HideSelection = false;
      this.listview.Location = new System.Drawing.Point(0, 66);
      this.listview.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
      this.listview.Name = "listview";
      this.listview.OwnerDraw = true;
      this.listview.OwnerDrawnHeader = true;
      this.listview.RowHeight = 22;
      this.listview.SelectColumnsOnRightClick = false;
      this.listview.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.None;
      this.listview.ShowFilterMenuOnRightClick = false;
      this.listview.ShowGroups = false;
      this.listview.ShowImagesOnSubItems = true;
      this.listview.Size = new System.Drawing.Size(853, 400);
      this.listview.SmallImageList = this.imageList;
      this.listview.Sorting = System.Windows.Forms.SortOrder.Descending;
      this.listview.TabIndex = 2;
      this.listview.TintSortColumn = true;
      this.listview.UseCompatibleStateImageBehavior = false;
      this.listview.UseFilterIndicator = true;
      this.listview.UseFiltering = true;
      this.listview.UseHotItem = true;
      this.listview.UseTranslucentHotItem = true;
      this.listview.UseTranslucentSelection = true;
      this.listview.View = System.Windows.Forms.View.Details;
      this.listview.VirtualMode = true;
      this.listview.CellEditFinishing += OnListviewCellEditFinishing;
      this.listview.SelectionChanged += OnListviewSelectionChanged;
      this.listview.ItemMouseHover += this.OnListviewItemMouseHover;
      this.listview.MouseLeave += this.OnListviewMouseLeave;
      this.listview.MouseMove += this.OnListviewMouseMove;
      // 
      // olvColumnAlarm
      // 
      this.olvColumnAlarm.AspectName = "DeviceAlarm";
      this.olvColumnAlarm.CellPadding = null;
      this.olvColumnAlarm.Groupable = false;
      this.olvColumnAlarm.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olvColumnAlarm.IsEditable = false;
      this.olvColumnAlarm.MaximumWidth = 20;
      this.olvColumnAlarm.MinimumWidth = 20;
      this.olvColumnAlarm.ShowTextInHeader = false;
      this.olvColumnAlarm.Text = "";
      this.olvColumnAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olvColumnAlarm.Width = 20;
      // 
      // olvColumnExpertDamageSeverity
      // 
		  this.olvColumnExpertDamageSeverity.AspectName = "ExpertDamageSeverity";
			this.olvColumnExpertDamageSeverity.CellPadding = null;
		  this.olvColumnExpertDamageSeverity.Groupable = false;
		  this.olvColumnExpertDamageSeverity.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		  this.olvColumnExpertDamageSeverity.IsEditable = false;
		  this.olvColumnExpertDamageSeverity.MaximumWidth = 20;
		  this.olvColumnExpertDamageSeverity.MinimumWidth = 20;
		  this.olvColumnExpertDamageSeverity.ShowTextInHeader = false;
		  this.olvColumnExpertDamageSeverity.Text = "";
		  this.olvColumnExpertDamageSeverity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		  this.olvColumnExpertDamageSeverity.Width = 20;
		  // 
      // olvColumnSmartGuard
      // 
      this.olvColumnSmartGuard.AspectName = "ExpertAlarm";
      this.olvColumnSmartGuard.CellPadding = null;
      this.olvColumnSmartGuard.Groupable = false;
      this.olvColumnSmartGuard.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olvColumnSmartGuard.IsEditable = false;
      this.olvColumnSmartGuard.MaximumWidth = 20;
      this.olvColumnSmartGuard.MinimumWidth = 20;
      this.olvColumnSmartGuard.ShowTextInHeader = false;
      this.olvColumnSmartGuard.Text = "";
      this.olvColumnSmartGuard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      this.olvColumnSmartGuard.Width = 20;
      // 
      // olvColumnColor
      // 
      this.olvColumnColor.AspectName = "Loaded";
      this.olvColumnColor.CellPadding = null;
      this.olvColumnColor.IsEditable = false;
      this.olvColumnColor.MaximumWidth = 20;
      this.olvColumnColor.MinimumWidth = 20;
      this.olvColumnColor.Text = "";
      this.olvColumnColor.Width = 20;
      // 
      // olvColumnTimesStamp
      // 
      this.olvColumnTimesStamp.AspectName = "LocalTimeStamp";
      this.olvColumnTimesStamp.AspectToStringFormat = "";
      this.olvColumnTimesStamp.CellPadding = null;
      this.olvColumnTimesStamp.Groupable = false;
      this.olvColumnTimesStamp.ImageAspectName = "";
      this.olvColumnTimesStamp.IsEditable = false;
      this.olvColumnTimesStamp.MaximumWidth = 300;
      this.olvColumnTimesStamp.Text = "Date";
      this.olvColumnTimesStamp.Width = 120;
      // 
      // olvColumnTurningFrequency
      // 
      this.olvColumnTurningFrequency.AspectName = "TurningFrequency";
      this.olvColumnTurningFrequency.AspectToStringFormat = "";
      this.olvColumnTurningFrequency.CellPadding = null;
      this.olvColumnTurningFrequency.FillsFreeSpace = true;
      this.olvColumnTurningFrequency.Groupable = false;
      this.olvColumnTurningFrequency.IsEditable = false;
      this.olvColumnTurningFrequency.Text = "U/min / Hz";
      this.olvColumnTurningFrequency.Width = 120;
      // 
      // olvColumnComment
      // 
      this.olvColumnComment.AspectName = "Comment";
      this.olvColumnComment.CellPadding = null;
      this.olvColumnComment.FillsFreeSpace = true;
      this.olvColumnComment.Groupable = false;
      this.olvColumnComment.Text = "Comment";
      this.olvColumnComment.Width = 400;
      // 
      // contextMenu
      // 
      this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextItemDeleteTimeSignals});
      this.contextMenu.Name = "contextMenu";
			this.contextMenu.Size = new System.Drawing.Size(220, 48);
			this.contextMenu.Opening += new CancelEventHandler(this.OnContextMenuOpening);
			// 
			// contextItemDeleteTimeSignals
			// 
			this.contextItemDeleteTimeSignals.Name = "contextItemDeleteTimeSignals";
      this.contextItemDeleteTimeSignals.Size = new System.Drawing.Size(219, 22);
      this.contextItemDeleteTimeSignals.Text = Strings.NavTreeDeleteTimeSignals;
      this.contextItemDeleteTimeSignals.Click += new System.EventHandler(this.ContextItemDeleteTimeSignals_Click);
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.SystemColors.Window;
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Location = new System.Drawing.Point(0, 61);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(853, 5);
      this.panel1.TabIndex = 26;
      // 
      // panelTools
      // 
      this.panelTools.BackColor = System.Drawing.SystemColors.Window;
      this.panelTools.Controls.Add(this.viewerCheckedComboboxLoadOptions);
      this.panelTools.Controls.Add(this.splitterTurningSpeedControl);
      this.panelTools.Controls.Add(this.turningSpeedControl);
      this.panelTools.Controls.Add(this.splitterTuringingSpeedSource);
      this.panelTools.Controls.Add(this.comboBoxpeedSource);
      this.panelTools.Controls.Add(this.splitterFilterDropDown);
      this.panelTools.Controls.Add(this.toolStripDropDownButtonFilters);
      this.panelTools.Controls.Add(this.splitterFilterCombo);
      this.panelTools.Controls.Add(this.viewerComboBoxBaseAlarms);
      this.panelTools.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelTools.Location = new System.Drawing.Point(0, 26);
      this.panelTools.Name = "panelTools";
      this.panelTools.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
      this.panelTools.Size = new System.Drawing.Size(853, 35);
      this.panelTools.TabIndex = 28;
      // 
      // viewerCheckedComboboxLoadOptions
      // 
      this.viewerCheckedComboboxLoadOptions.BackColor = System.Drawing.Color.Transparent;
      this.viewerCheckedComboboxLoadOptions.Dock = System.Windows.Forms.DockStyle.Fill;
      this.viewerCheckedComboboxLoadOptions.Location = new System.Drawing.Point(725, 5);
      this.viewerCheckedComboboxLoadOptions.Margin = new System.Windows.Forms.Padding(0);
      this.viewerCheckedComboboxLoadOptions.Name = "viewerCheckedComboboxLoadOptions";
      this.viewerCheckedComboboxLoadOptions.Padding = new System.Windows.Forms.Padding(1);
      this.viewerCheckedComboboxLoadOptions.Size = new System.Drawing.Size(128, 25);
      this.viewerCheckedComboboxLoadOptions.SummaryAsImages = false;
      this.viewerCheckedComboboxLoadOptions.TabIndex = 7;
      // 
      // splitterTurningSpeedControl
      // 
      this.splitterTurningSpeedControl.Location = new System.Drawing.Point(720, 5);
      this.splitterTurningSpeedControl.Name = "splitterTurningSpeedControl";
      this.splitterTurningSpeedControl.Size = new System.Drawing.Size(5, 25);
      this.splitterTurningSpeedControl.TabIndex = 8;
      this.splitterTurningSpeedControl.TabStop = false;
      // 
      // turningSpeedControl
      // 
      this.turningSpeedControl.BackColor = System.Drawing.Color.Transparent;
      this.turningSpeedControl.DisplayAsHz = false;
      this.turningSpeedControl.Dock = System.Windows.Forms.DockStyle.Left;
      this.turningSpeedControl.Enabled = false;
      this.turningSpeedControl.Location = new System.Drawing.Point(380, 5);
      this.turningSpeedControl.Margin = new System.Windows.Forms.Padding(0);
      this.turningSpeedControl.MinimumSize = new System.Drawing.Size(0, 21);
      this.turningSpeedControl.Name = "turningSpeedControl";
      this.turningSpeedControl.Size = new System.Drawing.Size(340, 25);
      this.turningSpeedControl.TabIndex = 6;
      this.turningSpeedControl.ToolTipResourceName = null;
      this.turningSpeedControl.TurningFrequency = 0D;
      this.turningSpeedControl.ValueEdited = null;
      // 
      // splitterTuringingSpeedSource
      // 
      this.splitterTuringingSpeedSource.Location = new System.Drawing.Point(375, 5);
      this.splitterTuringingSpeedSource.Name = "splitterTuringingSpeedSource";
      this.splitterTuringingSpeedSource.Size = new System.Drawing.Size(5, 25);
      this.splitterTuringingSpeedSource.TabIndex = 5;
      this.splitterTuringingSpeedSource.TabStop = false;
      // 
      // comboBoxpeedSource
      // 
      this.comboBoxpeedSource.BackColor = System.Drawing.Color.Transparent;
      this.comboBoxpeedSource.Dock = System.Windows.Forms.DockStyle.Left;
      this.comboBoxpeedSource.Enabled = false;
      this.comboBoxpeedSource.Location = new System.Drawing.Point(185, 5);
      this.comboBoxpeedSource.Margin = new System.Windows.Forms.Padding(0);
      this.comboBoxpeedSource.Name = "comboBoxpeedSource";
      this.comboBoxpeedSource.Padding = new System.Windows.Forms.Padding(1);
      this.comboBoxpeedSource.SelectedIndex = 0;
      this.comboBoxpeedSource.SelectedObject = null;
      this.comboBoxpeedSource.Size = new System.Drawing.Size(190, 25);
      this.comboBoxpeedSource.SummaryAsImages = false;
      this.comboBoxpeedSource.TabIndex = 4;
      this.comboBoxpeedSource.SelectionChanged += this.OnComboBoxSpeedSourceSelectionChanged;
      // 
      // splitterFilterDropDown
      // 
      this.splitterFilterDropDown.Enabled = false;
      this.splitterFilterDropDown.Location = new System.Drawing.Point(180, 5);
      this.splitterFilterDropDown.Name = "splitterFilterDropDown";
      this.splitterFilterDropDown.Size = new System.Drawing.Size(5, 25);
      this.splitterFilterDropDown.TabIndex = 3;
      this.splitterFilterDropDown.TabStop = false;
      // 
      // toolStripDropDownButtonFilters
      // 
      this.toolStripDropDownButtonFilters.Dock = System.Windows.Forms.DockStyle.Left;
      this.toolStripDropDownButtonFilters.Enabled = false;
      this.toolStripDropDownButtonFilters.FlatAppearance.BorderSize = 0;
      this.toolStripDropDownButtonFilters.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
      this.toolStripDropDownButtonFilters.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      this.toolStripDropDownButtonFilters.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.toolStripDropDownButtonFilters.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolStripDropDownButtonFilters.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.toolStripDropDownButtonFilters.Location = new System.Drawing.Point(130, 5);
      this.toolStripDropDownButtonFilters.Name = "toolStripDropDownButtonFilters";
      this.toolStripDropDownButtonFilters.Size = new System.Drawing.Size(50, 25);
      this.toolStripDropDownButtonFilters.TabIndex = 2;
      this.toolStripDropDownButtonFilters.Text = "▼";
      this.toolStripDropDownButtonFilters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.toolStripDropDownButtonFilters.UseVisualStyleBackColor = true;
      this.toolStripDropDownButtonFilters.Click += this.OnToolStripDropDownButtonFiltersClick;
      // 
      // splitterFilterCombo
      // 
      this.splitterFilterCombo.Location = new System.Drawing.Point(125, 5);
      this.splitterFilterCombo.Name = "splitterFilterCombo";
      this.splitterFilterCombo.Size = new System.Drawing.Size(5, 25);
      this.splitterFilterCombo.TabIndex = 1;
      this.splitterFilterCombo.TabStop = false;
      // 
      // viewerComboBoxBaseAlarms
      // 
      this.viewerComboBoxBaseAlarms.BackColor = System.Drawing.SystemColors.Window;
      this.viewerComboBoxBaseAlarms.Dock = System.Windows.Forms.DockStyle.Left;
      this.viewerComboBoxBaseAlarms.Location = new System.Drawing.Point(0, 5);
      this.viewerComboBoxBaseAlarms.Margin = new System.Windows.Forms.Padding(0);
      this.viewerComboBoxBaseAlarms.Name = "viewerComboBoxBaseAlarms";
      this.viewerComboBoxBaseAlarms.Padding = new System.Windows.Forms.Padding(1);
      this.viewerComboBoxBaseAlarms.Size = new System.Drawing.Size(125, 25);
      this.viewerComboBoxBaseAlarms.SummaryAsImages = true;
      this.viewerComboBoxBaseAlarms.TabIndex = 0;
      // 
      // panelSplitLabel
      // 
      this.panelSplitLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelSplitLabel.Location = new System.Drawing.Point(0, 25);
      this.panelSplitLabel.Name = "panelSplitLabel";
      this.panelSplitLabel.Size = new System.Drawing.Size(853, 1);
      this.panelSplitLabel.TabIndex = 27;
      // 
      // labelTitle
      // 
      this.labelTitle.BackColor = System.Drawing.SystemColors.Window;
      this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
      this.labelTitle.Location = new System.Drawing.Point(0, 0);
      this.labelTitle.Name = "labelTitle";
      this.labelTitle.Size = new System.Drawing.Size(853, 25);
      this.labelTitle.TabIndex = 25;
      this.labelTitle.Text = "##Title";
      this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // timerHover
      // 
      this.timerHover.Interval = 1500;
      this.timerHover.Tick += this.OnTimerHoverTick;
      // 
      // GridControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Controls.Add(this.listview);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.panelTools);
      this.Controls.Add(this.panelSplitLabel);
      this.Controls.Add(this.labelTitle);
      this.Name = "GridControl";
      this.Size = new System.Drawing.Size(853, 466);
			((System.ComponentModel.ISupportInitialize)(listview)).EndInit();
			this.contextMenu.ResumeLayout(false);
      this.panelTools.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #region IGridControl

    /// <summary>
    /// Explicit interface members that forward to the control's own Enabled and Invalidate.
    /// </summary>
    bool IGridControl.Enabled 
    {
      get
      {
        return this.Enabled;
      } 
      set
      {
        this.Enabled = value;
      }
    }

    void IGridControl.Invalidate()
    {
      this.Invalidate();
    }

    #endregion
  }
}
