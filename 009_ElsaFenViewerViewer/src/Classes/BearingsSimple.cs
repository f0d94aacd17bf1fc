using System;
using System.Drawing;
using ElsaFen.LibInternal.Basics.BearingDatabase.Model;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// The frequencies of a bearing from the online bearing database (not a database entity): the
    /// same bands as Bearings makes from a database bearing, each a multiple of the turning
    /// frequency.
    /// </summary>
    public class BearingsSimple : FrequencyBands
    {
        public BearingsSimple(string description) : base(description)
        {
        }

        /// <summary>
        /// The database answer the bands were made from; null before AddProperties.
        /// </summary>
        public BearingdbResponseContainer Source { get; private set; }

        public override Image Image => ImageResourceHelper.GetViewerBearingSmallResourceImage();

        /// <summary>
        /// Adds outer race, inner race, ball spin, twice ball spin, cage and inverted cage bands.
        /// </summary>
        public void AddProperties(BearingdbResponseContainer bearing)
        {
            if (bearing == null)
                throw new ArgumentNullException(nameof(bearing));

            Source = bearing;
            foreach (var (description, factor) in Factors(bearing))
            {
                Add(new BearingProperty
                {
                    DescriptionResourceName = description,
                    AlarmStatus = AlarmStatus.NotDefined,
                    NormalizedBaseFrequency = factor
                });
            }
        }

        /// <summary>
        /// Takes the factors of a newer answer for the same bearing into the existing bands (in the
        /// order AddProperties made them), so their visibility stays as the user set it.
        /// </summary>
        public void UpdateProperties(BearingdbResponseContainer bearing)
        {
            if (bearing == null)
                throw new ArgumentNullException(nameof(bearing));

            if (Count == 0)
            {
                AddProperties(bearing);
                return;
            }

            Source = bearing;
            var factors = Factors(bearing);
            for (int i = 0; i < Count && i < factors.Length; i++)
            {
                if (this[i] is BearingProperty property)
                {
                    property.NormalizedBaseFrequency = factors[i].factor;
                }
            }
        }

        public override FrequencyBands Clone(bool asOrders)
        {
            var clone = new BearingsSimple(Description) { Source = Source, IsForeign = IsForeign };
            foreach (var band in Bands)
            {
                clone.Add(band.Clone(asOrders));
            }

            return clone;
        }

        private static (BearingDescription description, double factor)[] Factors(BearingdbResponseContainer bearing)
        {
            return new[]
            {
                (BearingDescription.ViewerBpfo, bearing.Bpffo),
                (BearingDescription.ViewerBpfi, bearing.Bpffi),
                (BearingDescription.ViewerBsf, bearing.Bsff),
                (BearingDescription.Viewer2XBsf, 2.0 * bearing.Bsff),
                (BearingDescription.ViewerFtfso, bearing.FtffO),
                (BearingDescription.ViewerFtfsi, bearing.FtffI)
            };
        }
    }
}
