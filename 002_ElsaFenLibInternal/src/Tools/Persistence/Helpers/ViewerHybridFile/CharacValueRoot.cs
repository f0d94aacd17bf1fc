using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.ViewerHybridFile
{
    /// <summary>
    /// root class for characteristic value specific frequencies
    /// </summary>
    [ProtoContract]
    public class CharacValueRoot
    {
        public CharacValueRoot()
        {
            // Collections and strings start non-null, so a freshly constructed or deserialized
            // instance without these members can be used without null checks.
            Bands = new List<FrequencyBand>();
            Description = string.Empty;
            CharacUuid = Guid.Empty;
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
        /// Gets or sets the characteristic uuid.
        /// </summary>
        /// <value>
        /// The characteristic uuid.
        /// </value>
        [ProtoMember(2)]
        public Guid CharacUuid { get; set; }

        /// <summary>
        /// Gets or sets the bands.
        /// </summary>
        /// <value>
        /// The bands.
        /// </value>
        [ProtoMember(3)]
        public List<FrequencyBand> Bands { get; set; }
    }
}
