/*
 * Keeps expert feedback for each measuring point, keyed by configuration GUID, in four renderer
 * dictionaries (damage feedback and notices, rpm labels, machine status labels, expert advice) and
 * one dictionary of case lists. The Get helpers create these entries lazily. SetFeedback loads a
 * signal's items, and the feedback form, opened from the GUI wrapper, reports additions, edits and
 * deletions through delegates. Those delegates update the renderers, copy damage severities onto
 * trend time signals, request a redraw and raise the public FeedbackAdded/Edited/Deleted actions.
 * Before each frame ComputeHeight sizes the bands and reserves room for them through every
 * coordinate system's TopOffset, and Render stacks the bands in that room.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.InterOp.OpTime;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.Renderer;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.LibInternal.Basics.Maximo;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// plugin for the adding and showing of expert feedback
    /// </summary>
    public class ExpertFeedbackPlugin : BasePlugin
    {
        /// <summary>
        /// Used only to create the feedback form when it is first shown.
        /// </summary>
        private readonly IObjectFactory objectFactory = new ObjectFactory();
        /// <summary>
        /// Damage feedback and notices for each configuration GUID; this is the first band drawn,
        /// and it alone drives the time signal severity update.
        /// </summary>
        private readonly Dictionary<string, FeedbackRenderer> feedbackRenderers = new Dictionary<string, FeedbackRenderer>();
        private readonly Dictionary<string, FeedbackRenderer> rpmRenderers = new Dictionary<string, FeedbackRenderer>();
        private readonly Dictionary<string, FeedbackRenderer> onOffRenderers = new Dictionary<string, FeedbackRenderer>();
        private readonly Dictionary<string, AdviceRenderer> adviceRenderers = new Dictionary<string, AdviceRenderer>();
        /// <summary>
        /// Cases for each configuration GUID, filled by SetFeedback and OnCaseAdded and handed to
        /// the form.
        /// </summary>
        private readonly Dictionary<string, List<Case>> allCases = new Dictionary<string, List<Case>>();
        private IExpertFeedbackGuiWrapper wrapper;
        private IExpertFeedbackForm feedbackForm;
        private IToolTipWrapper tooltip;
        /// <summary>
        /// Null until the form has been closed once; passed to Show so a reopened form comes back
        /// where it was.
        /// </summary>
        private Point? lastFeedbackFormLocation;
        /// <summary>
        /// Cursor values are cached even while no form exists, so a newly created form starts with
        /// the latest ones.
        /// </summary>
        private Tripel baseCursorValues;
        private Tripel measureCursorValues;
        /// <summary>
        /// Set only by a PresenterChange; while it is null, Render and ComputeHeight do nothing.
        /// </summary>
        private IView currentView;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpertFeedbackPlugin"/> class.
        /// </summary>
        /// <param name="pluginChanged">The plugin changed.</param>
        /// <param name="renderControl">The render control.</param>
        /// <param name="signalContainer">The signal container.</param>
        public ExpertFeedbackPlugin(PluginChangedDelegate pluginChanged, Control renderControl, ISignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
            this.tooltip = new ToolTipWrapper(renderControl);
        }

        /// <summary>
        /// Gets or sets the current user.
        /// </summary>
        public string CurrentUser { get; set; }
        /// <summary>
        /// Each action gets the item and the current signal cast to ITrend, which is null when the
        /// current signal is not a trend.
        /// </summary>
        public Action<OptimeDataTagBase, ITrend> FeedbackAdded { get; set; }
        public Action<OptimeDataTagBase, ITrend> FeedbackEdited { get; set; }
        /// <summary>
        /// Raised before the item is removed from the renderers.
        /// </summary>
        public Action<OptimeDataTagBase, ITrend> FeedbackDeleted { get; set; }

        /// <summary>
        /// Moves to foreground.
        /// </summary>
        public override void MoveToForeground()
        {
            base.MoveToForeground();
            // The form only exists while it is open, hence the null-conditional call.
            this.feedbackForm?.BringToFrontWithoutActivation();
        }

        /// <summary>
        /// <see cref="IInteractive.PluginChange"/>.
        /// </summary>
        public override void PluginChange(object sender, BasePluginChange change)
        {
            base.PluginChange(sender, change);
            // The three change kinds are tested independently, not as else-if branches.
            if (change is CursorChange cursorChange)
            {
                this.baseCursorValues = cursorChange.BaseCursorValues;
                this.measureCursorValues = cursorChange.MeasureCursorValues;
                if (this.feedbackForm != null)
                {
                    // Keeps an open form in step; a closed form picks the values up in
                    // OnShowFeedbackForm.
                    this.feedbackForm.BaseCursorValues = this.baseCursorValues;
                    this.feedbackForm.MeasureCursorValues = this.measureCursorValues;
                }
            }
            if (change is PresenterChange presenterChange)
            {
                this.currentView = presenterChange.CurrentView;
                // A new view has new coordinate systems, so their TopOffset must be set again.
                ComputeHeight();
            }
            if (change is SignalVisibilityChange)
            {
                // Only visible signals count toward band heights in ComputeHeight.
                ComputeHeight();
            }
        }

        /// <summary>
        /// <see cref="IRenderable.BeforeRender"/>.
        /// </summary>
        public override void BeforeRender()
        {
            // Recomputed every frame so each TopOffset reflects the latest band heights and
            // selection before anything is drawn.
            ComputeHeight();
        }

        /// <summary>
        /// <see cref="IRenderable.Render"/>.
        /// </summary>
        public override void Render()
        {
            // Nothing to draw without a current signal or before any view has been received.
            if (this.CurrentSignal == null || this.currentView == null)
            {
                return;
            }

            // The pixel offset starts at 0 for each coordinate system, so bands stack separately
            // in every plot.
            for (int i = 0; i < this.currentView.CoordinateSystemsCount; i++)
            {
                int offset = 0;
                ICoordinateSystemBase coordinateSystem = this.currentView[i];
                // Only visible coordinate systems holding exactly one signal that is a trend get
                // bands; with a count of one, the index Count - 1 is 0.
                if (coordinateSystem.Visible && coordinateSystem.Signals.Count == 1
                    && coordinateSystem.Signals[coordinateSystem.Signals.Count - 1] is ITrend trend)
                {
                    coordinateSystem.EnableExtendedClipping();
                    if (this.feedbackRenderers.ContainsKey(trend.ConfigurationGuid))
                    {
                        this.feedbackRenderers[trend.ConfigurationGuid].Render(coordinateSystem);
                        // Bands stack in a fixed order. For example, a feedback height of 12 and
                        // an rpm height of 8 put rpm at 12 and on/off at 20, and advice follows at
                        // 20 plus the on/off height.
                        offset += this.feedbackRenderers[trend.ConfigurationGuid].Height;
                    }

                    if (this.rpmRenderers.ContainsKey(trend.ConfigurationGuid))
                    {
                        this.rpmRenderers[trend.ConfigurationGuid].PixelOffset = offset;
                        this.rpmRenderers[trend.ConfigurationGuid].Render(coordinateSystem);
                        offset += this.rpmRenderers[trend.ConfigurationGuid].Height;
                    }

                    if (this.onOffRenderers.ContainsKey(trend.ConfigurationGuid))
                    {
                        this.onOffRenderers[trend.ConfigurationGuid].PixelOffset = offset;
                        this.onOffRenderers[trend.ConfigurationGuid].Render(coordinateSystem);
                        offset += this.onOffRenderers[trend.ConfigurationGuid].Height;
                    }

                    // Advice is the last band, so its height is not added to the offset.
                    if (this.adviceRenderers.ContainsKey(trend.ConfigurationGuid))
                    {
                        this.adviceRenderers[trend.ConfigurationGuid].PixelOffset = offset;
                        this.adviceRenderers[trend.ConfigurationGuid].Render(coordinateSystem);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the feedback.
        /// </summary>
        /// <param name="damageFeedback">The damage feedback.</param>
        /// <param name="expertAdvice">The expert advice.</param>
        /// <param name="rpm">The rpm.</param>
        /// <param name="onOff">The on off.</param>
        /// <param name="cases">The cases.</param>
        public void SetFeedback(List<FeedbackBase> damageFeedback, List<ExpertAdvice> expertAdvice, List<RpmLabel> rpm, List<MachineStatusLabel> onOff, List<Case> cases)
        {
            // Requires a current signal. Only that signal's renderers are replaced, and they are
            // created first if missing.
            string id = this.CurrentSignal.ConfigurationGuid;
            this.GetFeedbackRenderer(id).SetFeedback(damageFeedback);
            this.GetAdviceRenderer(id).SetFeedback(expertAdvice);
            // The rpm and on/off lists are wrapped in new List<FeedbackBase>, because List<T> is
            // not covariant and the renderer takes the base type.
            this.GetRpmRenderer(id).SetFeedback(new List<FeedbackBase>(rpm));
            this.GetOnOffRenderer(id).SetFeedback(new List<FeedbackBase>(onOff));
            // Cleared and refilled rather than replaced, so the list object held in allCases stays
            // the one that GetCases returns.
            this.GetCases(id).Clear();
            this.GetCases(id).AddRange(cases);
            if (this.feedbackForm != null)
            {
                // An open form is cleared and then given the same data just stored in the
                // renderers.
                this.feedbackForm.ClearFeedback();
                this.feedbackForm.SetFeedback(this.CurrentSignal, damageFeedback, expertAdvice, new List<FeedbackBase>(rpm), new List<FeedbackBase>(onOff), cases);
            }
        }

        /// <summary>
        /// Current signal changed.
        /// </summary>
        /// <param name="newSignal">True, if current signal is a new signal.</param>
        protected override void CurrentSignalChanged(bool newSignal)
        {
            base.CurrentSignalChanged(newSignal);
            // With no current signal the form is emptied and no renderers are touched.
            if (this.CurrentSignal == null)
            {
                this.feedbackForm?.ClearFeedback();
                return;
            }

            // Refills an open form from the stored renderers and cases of the newly current
            // signal; nothing happens while the form is closed.
            this.feedbackForm?.SetFeedback(
                this.CurrentSignal,
                this.GetFeedbackRenderer(this.CurrentSignal.ConfigurationGuid).Feedback,
                new List<ExpertAdvice>(this.GetAdviceRenderer(this.CurrentSignal.ConfigurationGuid).Feedback),
                this.GetRpmRenderer(this.CurrentSignal.ConfigurationGuid).Feedback,
                this.GetOnOffRenderer(this.CurrentSignal.ConfigurationGuid).Feedback,
                this.GetCases(this.CurrentSignal.ConfigurationGuid));
        }

        /// <summary>
        /// <see cref="BasePlugin.SetupContextMenuAndTools"/>.
        /// </summary>
        protected override void SetupContextMenuAndTools()
        {
            // The "as" cast gives null for any other wrapper type, and then neither menu action is
            // wired.
            this.wrapper = this.GetGuiWrapper() as ExpertFeedbackGuiWrapper;
            if (this.wrapper != null)
            {
                this.wrapper.ShowFeedbackForm = this.OnShowFeedbackForm;
                this.wrapper.ShowMaximoForm = this.OnShowMaximoForm;
            }
        }

        /// <summary>
        /// <see cref="BasePlugin.Dispose(bool)"/>.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The close handler is removed before Dispose, so the form no longer calls back
                // into this plugin once it is being torn down.
                if (this.feedbackForm != null)
                {
                    this.feedbackForm.FormClosed -= OnFeedbackFormFormClosed;
                    this.feedbackForm.Dispose();
                    this.feedbackForm = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets the feedback renderer.
        /// </summary>
        /// <param name="measurePointId">The measure point id.</param>
        /// <returns>FeedbackRenderer.</returns>
        private FeedbackRenderer GetFeedbackRenderer(string measurePointId)
        {
            // Lookups create an empty renderer when none exists, so callers never get null. A mere
            // read therefore adds a dictionary entry, and the same pattern holds for the other Get
            // helpers.
            if (!this.feedbackRenderers.ContainsKey(measurePointId))
            {
                this.feedbackRenderers.Add(measurePointId, new FeedbackRenderer());
            }

            return this.feedbackRenderers[measurePointId];
        }

        /// <summary>
        /// Gets the rpm renderer.
        /// </summary>
        /// <param name="measurePointId">The measure point identifier.</param>
        /// <returns>FeedbackRenderer.</returns>
        private FeedbackRenderer GetRpmRenderer(string measurePointId)
        {
            if (!this.rpmRenderers.ContainsKey(measurePointId))
            {
                this.rpmRenderers.Add(measurePointId, new FeedbackRenderer());
            }

            return this.rpmRenderers[measurePointId];
        }

        /// <summary>
        /// Gets the advice renderer.
        /// </summary>
        /// <param name="measurePointId">The measure point id.</param>
        /// <returns>FeedbackRenderer.</returns>
        private AdviceRenderer GetAdviceRenderer(string measurePointId)
        {
            if (!this.adviceRenderers.ContainsKey(measurePointId))
            {
                this.adviceRenderers.Add(measurePointId, new AdviceRenderer());
            }

            return this.adviceRenderers[measurePointId];
        }

        /// <summary>
        /// Gets the on off renderer.
        /// </summary>
        /// <param name="measurePointId">The measure point identifier.</param>
        /// <returns>FeedbackRenderer.</returns>
        private FeedbackRenderer GetOnOffRenderer(string measurePointId)
        {
            if (!this.onOffRenderers.ContainsKey(measurePointId))
            {
                this.onOffRenderers.Add(measurePointId, new FeedbackRenderer());
            }

            return this.onOffRenderers[measurePointId];
        }

        /// <summary>
        /// On show feedback form.
        /// </summary>
        private void OnShowFeedbackForm()
        {
            // Only one form exists at a time; a second request brings the existing one forward
            // instead.
            if (this.feedbackForm == null)
            {
                this.feedbackForm = this.objectFactory.CreateExpertFeedbackForm();
                // Seeds the new form with the cursor values cached from earlier CursorChange
                // messages.
                this.feedbackForm.BaseCursorValues = this.baseCursorValues;
                this.feedbackForm.MeasureCursorValues = this.measureCursorValues;
                this.feedbackForm.FormClosed += OnFeedbackFormFormClosed;
                this.feedbackForm.CurrentUser = this.CurrentUser;
                // All form callbacks are bound here, once per form instance;
                // OnFeedbackFormFormClosed drops the instance so the next request builds and wires
                // a fresh one.
                this.feedbackForm.ItemSelected = this.OnItemSelected;
                this.feedbackForm.DamageFeedbackAdded = this.OnDamageFeedbackAdded;
                this.feedbackForm.AdviceAdded = this.OnAdviceAdded;
                this.feedbackForm.NoticeAdded = this.OnNoticeAdded;
                this.feedbackForm.RpmLabelAdded = this.OnRpmLabelAdded;
                this.feedbackForm.MachineStatusLabelAdded = this.OnMachineStatusLabelAdded;
                this.feedbackForm.FeedbackEdited = this.OnFeedbackEdited;
                this.feedbackForm.AdviceEdited = this.OnAdviceEdited;
                this.feedbackForm.FeedbackDeleted = this.OnFeedbackDeleted;
                this.feedbackForm.CaseAdded = this.OnCaseAdded;
                this.feedbackForm.CaseEdited = this.OnCaseEdited;
                // Without a current signal the form opens empty and is filled later by
                // CurrentSignalChanged or SetFeedback.
                if (this.CurrentSignal != null)
                {
                    this.feedbackForm.SetFeedback(this.CurrentSignal, this.GetFeedbackRenderer(this.CurrentSignal.ConfigurationGuid).Feedback,
                        this.GetAdviceRenderer(this.CurrentSignal.ConfigurationGuid).Feedback,
                        this.GetRpmRenderer(this.CurrentSignal.ConfigurationGuid).Feedback,
                        this.GetOnOffRenderer(this.CurrentSignal.ConfigurationGuid).Feedback,
                        this.GetCases(this.CurrentSignal.ConfigurationGuid));
                    // A missing turning frequency is passed to the form as 0.
                    this.feedbackForm.TurningFrequency = this.CurrentSignal.CurrentTurningFrequency.GetValueOrDefault(0);
                }
                this.feedbackForm.Show(this.lastFeedbackFormLocation);
            }
            else
            {
                this.feedbackForm.BringToFront();
            }
        }

        private void OnCaseEdited(Case value)
        {
            // Only raises FeedbackEdited; neither the stored cases nor the display are changed
            // here.
            this.FeedbackEdited?.Invoke(value, this.CurrentSignal as ITrend);
        }

        private void OnCaseAdded(Case value)
        {
            // The case is filed under the current signal's GUID; it requires a current signal.
            this.GetCases(this.CurrentSignal.ConfigurationGuid).Add(value);
            this.FeedbackAdded?.Invoke(value, this.CurrentSignal as ITrend);
        }

        /// <summary>
        /// On machine status label added.
        /// </summary>
        /// <param name="value">The value.</param>
        private void OnMachineStatusLabelAdded(MachineStatusLabel value)
        {
            // Tags the label with the current signal's model text; only trends whose model text is
            // in KpiPelrimex and whose id matches the label's measuring point get their machine status
            // refreshed.
            value.KpiPelrimex.Add(this.CurrentSignal.Model.Text);
            // The label is stored under the current signal's GUID, while the loop below matches
            // trends and reads the renderer by the label's MeasuringPointId.
            this.GetOnOffRenderer(this.CurrentSignal.ConfigurationGuid).AddFeedback(value);
            foreach (IBaseData baseData in this.SignalContainer)
            {
                // The trend must share the label's measuring point GUID and also have its model
                // text in KpiPelrimex.
                if (baseData is WapiceTrend wait && baseData.ConfigurationGuid == value.MeasuringPointId && value.KpiPelrimex.Contains(wait.Model.Text))
                {
                    wait.UpdateMachineStatus(this.GetOnOffRenderer(value.MeasuringPointId).Feedback);
                }
            }

            // Rebuilds vertices and textures in every coordinate system so the updated machine
            // status is drawn. This needs currentView to be set.
            for (int i = 0; i < this.currentView.CoordinateSystemsCount; i++)
            {
                this.currentView[i].Signals.SetupVertices(this.currentView.DisplayType, this.currentView[i].GetLogSettings());
                this.currentView[i].Signals.PrepareTextures();
            }

            // Redraws first, then raises FeedbackAdded; the same order holds for rpm labels,
            // notices and advice.
            this.DoRedrawCallback();
            this.FeedbackAdded?.Invoke(value, this.CurrentSignal as ITrend);
        }

        /// <summary>
        /// On rpm label added.
        /// </summary>
        /// <param name="value">The value.</param>
        private void OnRpmLabelAdded(RpmLabel value)
        {
            // Rpm labels go under the current signal's GUID, not the label's own measuring point.
            this.GetRpmRenderer(this.CurrentSignal.ConfigurationGuid).AddFeedback(value);
            this.DoRedrawCallback();
            this.FeedbackAdded?.Invoke(value, this.CurrentSignal as ITrend);
        }

        /// <summary>
        /// On notice added.
        /// </summary>
        /// <param name="value">The value.</param>
        private void OnNoticeAdded(Notice value)
        {
            this.GetFeedbackRenderer(this.CurrentSignal.ConfigurationGuid).AddFeedback(value);
            this.DoRedrawCallback();
            this.FeedbackAdded?.Invoke(value, this.CurrentSignal as ITrend);
        }

        /// <summary>
        /// On advice added.
        /// </summary>
        /// <param name="value">The value.</param>
        private void OnAdviceAdded(ExpertAdvice value)
        {
            // Advice is filed under its own MeasuringPointId, which can differ from the current
            // signal's GUID.
            this.GetAdviceRenderer(value.MeasuringPointId).AddFeedback(value);
            this.DoRedrawCallback();
            this.FeedbackAdded?.Invoke(value, this.CurrentSignal as ITrend);
        }

        /// <summary>
        /// On damage feedback added.
        /// </summary>
        /// <param name="value">The value.</param>
        private void OnDamageFeedbackAdded(DamageFeedback value)
        {
            // Stored before UpdateTimesignalListExpertFeedback so the new item's severity reaches
            // the time signals in the same pass.
            this.GetFeedbackRenderer(value.MeasuringPointId).AddFeedback(value);
            this.UpdateTimesignalListExpertFeedback();
            this.DoRedrawCallback();
            this.FeedbackAdded?.Invoke(value, this.CurrentSignal as ITrend);
        }

        /// <summary>
        /// On feedback deleted.
        /// </summary>
        /// <param name="value">The value.</param>
        private void OnFeedbackDeleted(FeedbackBase value)
        {
            // Raised before removal, the time signal update and the redraw.
            this.FeedbackDeleted?.Invoke(value, this.CurrentSignal as ITrend);
            this.RemoveItem(value);
            this.UpdateTimesignalListExpertFeedback();
            this.DoRedrawCallback();
        }

        /// <summary>
        /// Removes the item.
        /// </summary>
        /// <param name="value">The value.</param>
        private void RemoveItem(FeedbackBase value)
        {
            // Tries all four renderers for the item's measuring point, so the caller need not know
            // which one holds it; each lookup also creates a renderer if none exists. The advice
            // renderer gets the item cast to ExpertAdvice, which is null for any other type.
            this.GetFeedbackRenderer(value.MeasuringPointId).Remove(value);
            this.GetAdviceRenderer(value.MeasuringPointId).Remove(value as ExpertAdvice);
            this.GetOnOffRenderer(value.MeasuringPointId).Remove(value);
            this.GetRpmRenderer(value.MeasuringPointId).Remove(value);
        }

        /// <summary>
        /// Updates the timesignal list expert feedback.
        /// </summary>
        private void UpdateTimesignalListExpertFeedback()
        {
            // Only a TrendContainer is walked; with any other container type no time signal is
            // changed.
            if (this.SignalContainer is TrendContainer tc)
            {
                foreach (IBaseData signal in tc)
                {
                    if (signal is ITrend trend)
                    {
                        // Only trends with stored damage feedback or notices take part; rpm,
                        // on/off and advice items never affect time signals.
                        if (this.feedbackRenderers.ContainsKey(trend.ConfigurationGuid))
                        {
                            foreach (ElsaFen.LibInternal.Tools.Persistence.Helpers.TimesignalsFromTrend tsfromTrend in trend.TimeSignals)
                            {
                                foreach (FeedbackBase item in this.feedbackRenderers[trend.ConfigurationGuid].Feedback)
                                {
                                    DamageFeedback damageFeedback = item as DamageFeedback;
                                    // Range bounds are inclusive, and a severity is only raised,
                                    // never lowered. Example: a time signal at severity 2 inside a
                                    // range rated 3 becomes 3 and takes that item's confidence and
                                    // damage types, but a later item also rated 3 does not replace
                                    // it, because the test is strictly greater.
                                    if (damageFeedback != null
                                        && tsfromTrend.TimeStamp >= damageFeedback.RangeStartDate
                                        && tsfromTrend.TimeStamp <= damageFeedback.RangeEndDate
                                        && damageFeedback.ExpertSeverity > tsfromTrend.ExpertDamageSeverity)
                                    {
                                        tsfromTrend.ExpertDamageSeverity = damageFeedback.ExpertSeverity;
                                        tsfromTrend.ExpertConfidence = damageFeedback.ExpertConfidence;
                                        tsfromTrend.ExpertDamageType = ToLibDamageTypes(damageFeedback.DamageTypes);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On feedback edited.
        /// </summary>
        /// <param name="value">The value.</param>
        private void OnFeedbackEdited(FeedbackBase value)
        {
            // The edited item is updated in the feedback renderer for its measuring point, and
            // then the time signal severities are recomputed from it.
            this.GetFeedbackRenderer(value.MeasuringPointId).Update(value);
            this.UpdateTimesignalListExpertFeedback();
            this.FeedbackEdited?.Invoke(value, this.CurrentSignal as ITrend);
            this.DoRedrawCallback();
        }

        /// <summary>
        /// On advice edited.
        /// </summary>
        /// <param name="value">The value.</param>
        private void OnAdviceEdited(ExpertAdvice value)
        {
            // Advice is updated in the advice renderer; the time signal pass that follows only
            // reads damage feedback.
            this.GetAdviceRenderer(value.MeasuringPointId).Update(value);
            this.UpdateTimesignalListExpertFeedback();
            this.FeedbackEdited?.Invoke(value, this.CurrentSignal as ITrend);
            this.DoRedrawCallback();
        }

        /// <summary>
        /// On item selected.
        /// </summary>
        /// <param name="feedback">The feedback.</param>
        private void OnItemSelected(FeedbackBase feedback)
        {
            // Selection state lives on the feedback items, and the redraw lets ComputeHeight turn
            // it into AnySelected for the renderers.
            this.DoRedrawCallback();
        }

        /// <summary>
        /// Feedbacks the form closed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormClosedEventArgs"/> instance containing the event data.</param>
        private void OnFeedbackFormFormClosed(object sender, FormClosedEventArgs e)
        {
            // The location must be read before the field is cleared; the next Show reuses it.
            this.lastFeedbackFormLocation = this.feedbackForm.Location;
            this.feedbackForm.FormClosed -= this.OnFeedbackFormFormClosed;
            this.feedbackForm = null;
            // Hands focus back to the window that holds the render control once the form is gone.
            this.RenderControl.FindForm()?.Select();
            this.DoRedrawCallback();
        }

        /// <summary>
        /// The feedback's damage types as the time signal list keeps them: the library's damage
        /// type of the same name (the two enumerations number their members differently); a name
        /// the library does not know becomes Unset.
        /// </summary>
        private static List<LibInternal.Basics.Enumerations.Viewer.DamageType> ToLibDamageTypes(List<DamageType> damageTypes)
        {
            // A null list gives null rather than an empty list.
            return damageTypes?.Select(type => Enum.TryParse(type.ToString(), out LibInternal.Basics.Enumerations.Viewer.DamageType libType)
                ? libType
                : LibInternal.Basics.Enumerations.Viewer.DamageType.Unset).ToList();
        }

        private List<Case> GetCases(string id)
        {
            // Created on first lookup like the renderers, so callers always get a list they can
            // add to.
            if (!this.allCases.ContainsKey(id))
            {
                this.allCases.Add(id, new List<Case>());
            }

            return this.allCases[id];
        }

        private void OnShowMaximoForm()
        {
            // Acts only when the current signal is a trend whose model parent is a WapiceTreeModel
            // tagged with a ResourceNode; otherwise the request does nothing.
            if (this.CurrentSignal is ITrend trend && trend.Model.Parent is WapiceTreeModel parent && parent.Tag is ResourceNode resourceNode)
            {
                using (var maximoForm = new MaximoForm())
                {
                    // Mail is created only when the dialog ends with OK; the using block disposes
                    // the dialog either way.
                    if (maximoForm.ShowDialog() == DialogResult.OK)
                    {
                        var maxMailer = new MaximoMailer();
                        // Uses the serial number when present, otherwise the sensor id; if
                        // attributes is null, the null-conditional reads give null.
                        var resourceInfo = !string.IsNullOrEmpty(resourceNode.attributes?.SerialNumber) ?
                                            resourceNode.attributes.SerialNumber :
                                            resourceNode.attributes?.SensorId;
                        if (string.IsNullOrEmpty(resourceInfo))
                        {
                            // An empty or null identifier is replaced by this literal, so
                            // CreateMail always receives a non-empty value.
                            resourceInfo = "UNSET";
                        }

                        maxMailer.CreateMail(maximoForm.ShortText, maximoForm.LongText, resourceInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Computes the height.
        /// </summary>
        private void ComputeHeight()
        {
            // An empty container leaves all heights and offsets as they were.
            if (this.SignalContainer.Count == 0)
            {
                return;
            }

            if (this.currentView != null)
            {
                // Scans the visible coordinate systems for their largest scaled height, starting
                // from 20. The result is then divided by 5 and clamped to the range 2 to 20.
                // Because of the starting value, the smallest result is 4. Example: a largest
                // value of 300 gives 60, which is clamped to 20.
                int maxHeightPixels = 20;
                for (int i = 0; i < this.currentView.CoordinateSystemsCount; i++)
                {
                    ICoordinateSystemBase coordinateSystemBase = this.currentView[i];
                    if (coordinateSystemBase.Visible)
                    {
                        maxHeightPixels = (int)Math.Max(maxHeightPixels, coordinateSystemBase.ExtendedScale.Y / 5 * DX.Instance.HeightAsFloat);
                    }
                }

                maxHeightPixels = Math.Max(2, Math.Min(20, maxHeightPixels / 5));
                float feedbackHeight = 0;
                float rpmHeight = 0;
                float adviceHeight = 0;
                float onOffHeight = 0;
                bool anySelected = false;
                // Several signals can share a configuration GUID, and each visible GUID is counted
                // once.
                List<string> visibleIds = new List<string>();
                foreach (IBaseData baseData in this.SignalContainer)
                {
                    if (baseData.Visible && !visibleIds.Contains(baseData.ConfigurationGuid))
                    {
                        if (this.feedbackRenderers.ContainsKey(baseData.ConfigurationGuid))
                        {
                            this.feedbackRenderers[baseData.ConfigurationGuid].MaxHeightPixels = maxHeightPixels;
                            // Each band contributes the tallest height among visible signals
                            // rather than a sum, since every coordinate system gets the same
                            // TopOffset.
                            feedbackHeight = Math.Max(feedbackHeight, this.feedbackRenderers[baseData.ConfigurationGuid].Height);
                            anySelected |= this.feedbackRenderers[baseData.ConfigurationGuid].Feedback.Exists(item => item.Selected);
                        }

                        if (this.rpmRenderers.ContainsKey(baseData.ConfigurationGuid))
                        {
                            this.rpmRenderers[baseData.ConfigurationGuid].MaxHeightPixels = maxHeightPixels;
                            rpmHeight = Math.Max(rpmHeight, this.rpmRenderers[baseData.ConfigurationGuid].Height);
                            anySelected |= this.rpmRenderers[baseData.ConfigurationGuid].Feedback.Exists(item => item.Selected);
                        }

                        if (this.onOffRenderers.ContainsKey(baseData.ConfigurationGuid))
                        {
                            this.onOffRenderers[baseData.ConfigurationGuid].MaxHeightPixels = maxHeightPixels;
                            onOffHeight = Math.Max(onOffHeight, this.onOffRenderers[baseData.ConfigurationGuid].Height);
                            anySelected |= this.onOffRenderers[baseData.ConfigurationGuid].Feedback.Exists(item => item.Selected);
                        }

                        if (this.adviceRenderers.ContainsKey(baseData.ConfigurationGuid))
                        {
                            // The advice renderer gets no MaxHeightPixels, unlike the other three.
                            adviceHeight = Math.Max(adviceHeight, this.adviceRenderers[baseData.ConfigurationGuid].Height);
                            anySelected |= this.adviceRenderers[baseData.ConfigurationGuid].Feedback.Exists(item => item.Selected);
                        }

                        visibleIds.Add(baseData.ConfigurationGuid);
                    }

                    // Runs for every signal, visible or not, and creates renderers for any that
                    // lack them. The value is the running OR so far in the loop, so signals listed
                    // before the first one with a selected item get false.
                    this.GetFeedbackRenderer(baseData.ConfigurationGuid).AnySelected = anySelected;
                    this.GetRpmRenderer(baseData.ConfigurationGuid).AnySelected = anySelected;
                    this.GetOnOffRenderer(baseData.ConfigurationGuid).AnySelected = anySelected;
                    this.GetAdviceRenderer(baseData.ConfigurationGuid).AnySelected = anySelected;
                }

                for (int i = 0; i < this.currentView.CoordinateSystemsCount; i++)
                {
                    // Every coordinate system gets the same TopOffset: the four band heights plus
                    // 12. Example: feedback 20, rpm 10, on/off 0 and advice 0 give 42.
                    this.currentView[i].TopOffset = feedbackHeight + rpmHeight + onOffHeight + adviceHeight + 12;
                }
            }
        }
    }
}
