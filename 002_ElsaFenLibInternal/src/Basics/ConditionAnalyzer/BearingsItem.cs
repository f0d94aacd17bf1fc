using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.Basics.ConditionAnalyzer
{
    /// <summary>
    /// One bearing of a condition analyser request: its name, manufacturer and its frequency factors
    /// as orders of the turning frequency. The lower-case property names are the JSON keys.
    /// </summary>
    public class BearingsItem
    {
        /// <summary>
        /// An empty item (for the JSON reader).
        /// </summary>
        public BearingsItem()
        {
        }

        /// <summary>
        /// The item of <paramref name="bearing"/>; a null bearing gives an empty item.
        /// </summary>
        public BearingsItem(NhBearing bearing)
        {
            if (bearing == null)
            {
                return;
            }

            name = bearing.Name;
            manufacturer = bearing.BearingManufacturer?.Name;
            bpfo = bearing.OuterRaceFrequency;
            bpfi = bearing.InnerRaceFrequency;
            bsf = bearing.BallSpinFrequency;
            ftf = bearing.FundamentalTrainFrequency;
        }

        public string name { get; set; }

        public string manufacturer { get; set; }

        /// <summary>Ball pass frequency of the outer race.</summary>
        public double bpfo { get; set; }

        /// <summary>Ball pass frequency of the inner race.</summary>
        public double bpfi { get; set; }

        /// <summary>Ball spin frequency.</summary>
        public double bsf { get; set; }

        /// <summary>Fundamental train frequency.</summary>
        public double ftf { get; set; }
    }
}
