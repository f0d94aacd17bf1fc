using ElsaFen.LibInternal.Basics.Enumerations;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.ViewerHybridFile
{
    /// <summary>
    /// frequencie band class
    /// </summary>
    [ProtoContract]
    public class FrequencyBand
    {
        public FrequencyBand()
        {
            // Only Description gets a default. Start and End start at 0, and AlarmStatus starts at
            // the enum's zero value.
            Description = string.Empty;
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [ProtoMember(1)]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the start.
        /// </summary>
        /// <value>
        /// The start.
        /// </value>
        [ProtoMember(2)]
        public double Start { get; set; }

        /// <summary>
        /// Gets or sets the end.
        /// </summary>
        /// <value>
        /// The end.
        /// </value>
        [ProtoMember(3)]
        public double End { get; set; }

        /// <summary>
        /// Gets or sets the alarm status.
        /// </summary>
        /// <value>
        /// The alarm status.
        /// </value>
        [ProtoMember(4, IsRequired = true)]
        public AlarmStatus AlarmStatus { get; set; }
    }
}
