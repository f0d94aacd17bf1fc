/*
 * Holds Distribution signals: Add and AddRange reject other inputs with ArgumentException, and the
 * indexer returns entries cast to CharValBase. Distribution3D is the only display type offered,
 * and vertex setup takes the normal path whatever display type is requested. The sample-data
 * methods dispose the current content, then add freshly filled Distribution signals between
 * BeginUpdate and EndUpdate.
 */
using System;

using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    public class DistributionContainer : SignalContainerBase
    {
        #region AllowedFunctions
        public override CursorFunction AllowedCursorFunctions => CursorFunction.Basic;

        public override DragMode AllowedDragModes => DragMode.Free | DragMode.NearestSample | DragMode.NearestPeak;

        public override LargeIcons LargeIcon => LargeIcons.Trend;

        public override DisplayTypes AllowedDisplayTypes => DisplayTypes.Distribution3D;

        public override DisplayTypes DefaultDisplayType => DisplayTypes.Distribution3D;

        public override SignalDescription DescriptionResourceName => SignalDescription.ViewerDistribution;

        #endregion AllowedFunctions


        /// <summary>
        /// Add admits only Distribution, which derives from CharValBase, so the cast holds for
        /// signals added through it.
        /// </summary>
        public new CharValBase this[int index]
        {
            get
            {
                return (CharValBase)base[index];
            }
        }

        public override void Add(IBaseData signal)
        {
            if (!(signal is Distribution))
            {
                throw new ArgumentException("Argument must be of type Distribution!", "signal");
            }
            base.Add(signal);
        }

        /// <summary>
        /// Checks the container type, not each signal it holds.
        /// </summary>
        public override void AddRange(SignalContainerBase signals)
        {
            if (!(signals is DistributionContainer))
            {
                throw new ArgumentException("Argument must be of type DistributionContainer!", "signals");
            }
            base.AddRange(signals);
        }

        public override void FillWithSampleData()
        {
            this.Dispose(true);
            this.BeginUpdate();
            var trend = new Distribution();
            trend.FillWithSampleValues();
            this.Add(trend);
            this.EndUpdate();
        }

        /// <summary>
        /// A count of zero or less leaves the container empty after the dispose.
        /// </summary>
        public override void FillWithSampleData(int count)
        {
            this.Dispose(true);
            this.BeginUpdate();
            for (int i = 0; i < count; i++)
            {
                var trend = new Distribution();
                trend.FillWithSampleValues();
                this.Add(trend);
            }
            this.EndUpdate();
        }

        public override SignalContainerBase NewInstance()
        {
            return new DistributionContainer();
        }

        /// <summary>
        /// displayType is ignored; every display type goes through SetupVerticesNormal.
        /// </summary>
        protected override void SetupVerticesInternal(DisplayTypes displayType, Logarithm logarithm)
        {
            this.SetupVerticesNormal(logarithm);
        }
    }
}
