/*
 * Describes a data kind whose name and type texts are empty, whose small icon comes from a
 * resource bitmap helper, and whose sample data is a simple ramp. The display texts chain
 * together: the combo box text reuses the combined name, so both are empty here. Cursor deltas
 * always come back as empty strings.
 */
using System;
using System.Drawing;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    public class BodeData : BaseData
    {
        #region Properties

        /// <summary>
        /// Implements the lazy inherited method.
        /// </summary>
        public override string CombinedName
        {
            get
            {
                return String.Empty;
            }
        }

        public override string PreviewText1
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Implements the lazy inherited method.
        /// </summary>
        public override Bitmap SmallIcon
        {
            get
            {
                return LibInternal.Globalization.ResourceHelper.ImageResourceHelper.GetViewerTsResourceBitmap();
            }
        }
        public override string SignalComboboxText
        {
            get { return CombinedName; }
        }
        public override string DiagramTopText
        {
            get { return CharacValueName; }
        }

        public override string TypeAsString
        {
            get
            {
                return String.Empty;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a fresh, empty BodeData; nothing from this instance is copied.
        /// </summary>
        public override BaseData NewInstance()
        {
            return new BodeData();
        }

        /// <summary>
        /// Initial fills the data with sample values.
        /// </summary>
        public override void FillWithSampleValues()
        {
            base.FillWithSampleValues();

            // The array takes its length from Count as it stands after the base fill has run.
            double[] myValues = new double[Count];

            for (int i = 0; i < Count; i++)
            {
                // Math.Sign is 0 for i = 0 and 1 otherwise, so each value equals i: 0, 1, 2, 3 and
                // so on.
                myValues[i] = i * Math.Sign(i);
            }

            this.ZValues = myValues;
        }

        /// <summary>
        /// Gets the values between two tripel.
        /// </summary>
        public override void GetDeltaValues(Tripel baseCursor, Tripel measureCursor, out string deltaX, out string deltaY)
        {
            // Both out values are set to empty whatever the cursors hold, so callers get no delta
            // text for this data.
            deltaX = String.Empty;
            deltaY = String.Empty;
        }

        #endregion
    }
}
