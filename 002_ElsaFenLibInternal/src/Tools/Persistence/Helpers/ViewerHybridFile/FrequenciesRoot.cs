using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.ViewerHybridFile
{
    /// <summary>
    /// Root class for frequencie object
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class FrequenciesRoot
    {
        public FrequenciesRoot()
        {
            // Starts with an empty description and an empty list, so a root without characteristic
            // values serializes cleanly.
            Description = string.Empty;
            CharacValues = new List<CharacValueRoot>();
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
        /// Gets or sets the characteristic values.
        /// </summary>
        /// <value>
        /// The characteristic values.
        /// </value>
        [ProtoMember(2)]
        public List<CharacValueRoot> CharacValues { get; set; }
    }
}
