/*
 * Navigation tree node that adds alarm state, a linked signal and turning-frequency sources to the
 * generic tree base, and can produce a shallow copy of itself.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class NavigationTreeModel : TreeModelBase<NavigationTreeModel>
    {
        #region Construction

        public NavigationTreeModel()
        {
            AdditionalInfo = string.Empty;
            AlarmTimestamp = -1;
        }

        #endregion

        #region Properties

        public bool Erroneous { get; set; }

        /// <summary>
        /// Wird in DokuViewer zur Darstellung von Dateien verwendet, die sind der Datenbank befinden, aber nicht geladen werden können.
        /// </summary>
        public bool FileLoadError { get; set; }

        public AlarmStatusDevice? Alarm { get; set; }

        private List<AlarmStatusDevice> additionalAlarms;

        /// <summary>
        /// Created on first read, so callers can add alarms without a null check; Copy does not
        /// carry this list over.
        /// </summary>
        public List<AlarmStatusDevice> AdditionalAlarms
        {
            get
            {
                return additionalAlarms ?? (additionalAlarms = new List<AlarmStatusDevice>());
            }
        }
        public AlarmStatusDevice? SubItemsAlarm { get; set; }

        public long AlarmTimestamp { get; set; }

        public BaseData Signal { get; set; }

        public List<NavigationTreeModel> TurningFrequencySources { get; set; }

        public int LastTurningFrequencySourceIndex { get; set; }

        public string AdditionalInfo { get; set; }

        #endregion

        #region Overridden

        /// <summary>
        /// Returns Text so controls that display an object through ToString show the node's
        /// caption.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }

        public virtual NavigationTreeModel Copy()
        {
            // Keeps the runtime type when the node is a ViewerBaseTreeModel; any other subclass is
            // copied as a plain NavigationTreeModel.
            var newTm = this is ViewerBaseTreeModel ? new ViewerBaseTreeModel() : new NavigationTreeModel();
            newTm.Erroneous = Erroneous;
            newTm.Erroneous = Erroneous;
            newTm.FileLoadError = FileLoadError;
            newTm.Alarm = Alarm;
            newTm.SubItemsAlarm = SubItemsAlarm;
            // Signal, Tag, TurningFrequencySources and Root are copied as references, so the copy
            // shares those objects with this node.
            newTm.Signal = Signal;
            newTm.AdditionalInfo = AdditionalInfo;
            newTm.LastTurningFrequencySourceIndex = LastTurningFrequencySourceIndex;
            newTm.TurningFrequencySources = TurningFrequencySources;
            newTm.Tag = Tag;
            newTm.Text = Text;
            newTm.Guid = Guid;
            newTm.Parent = Parent;
            // Checked and Hovered are assigned while the copy has no children yet, so their
            // cascades reach no child and CheckedChildrenCount becomes zero.
            newTm.Checked = Checked;
            newTm.Id = Id;
            newTm.Hovered = Hovered;
            newTm.Root = Root;

            // The copy receives the same child instances as this node; no child is copied.
            if (Children != null && Children.Count > 0)
            {
                newTm.Children?.AddRange(Children);
            }

            return newTm;
        }

        #endregion Overridden
    }
}
