using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
    /// <summary>
    /// The saved averaging options, one set per trend, keyed by the trend's Guid.
    /// </summary>
    [ProtoContract]
    public class AveragingOptionsContainer
    {
        public AveragingOptionsContainer()
        {
            AveragingOptions = new Dictionary<string, AveragingOptions>();
        }

        [ProtoMember(1)]
        public Dictionary<string, AveragingOptions> AveragingOptions { get; set; }
    }
}
