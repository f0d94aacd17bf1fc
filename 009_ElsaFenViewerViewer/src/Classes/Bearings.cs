using System;
using System.Drawing;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// The frequencies of one bearing, a group of BearingProperty bands, made from the bearing of
    /// the database.
    /// </summary>
    public class Bearings : FrequencyBands
    {
        public Bearings(NhBearing source) : base(source?.Name)
        {
            Source = source;
            Identifier = source?.CurrentUuid ?? Guid.Empty;
            Manufacturer = source?.BearingManufacturer?.Name;
        }

        /// <summary>
        /// The bearing of the database.
        /// </summary>
        public NhBearing Source { get; }

        public Guid Identifier { get; }

        public string Name => Source?.Name;

        public string Manufacturer { get; }

        public bool ReadOnly => Source != null && Source.ReadOnly;

        public override string Description => string.IsNullOrEmpty(Manufacturer) ? Name : MeasurementHelperBase.MakeDescription(Manufacturer, Name);

        public override Image Image => ImageResourceHelper.GetViewerBearingSmallResourceImage();

        public override FrequencyBands Clone(bool asOrders)
        {
            var clone = new Bearings(Source) { IsForeign = IsForeign, IsInConfiguration = IsInConfiguration };
            foreach (var band in Bands)
            {
                clone.Add(band.Clone(asOrders));
            }

            return clone;
        }
    }
}
