using System;
using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.InterOp.OpTime
{
    /// <summary>
    /// A node of the IoT data service's resource tree in the navigation tree; Tag holds its
    /// ResourceNode. AllAlarms are the open alarms of the resource by alarm id; the tree draws an
    /// icon for each alarm group it knows ("Battery low", "Data not received", "Probable cause",
    /// "Raw data alarm").
    /// </summary>
    public class WapiceTreeModel : ViewerBaseTreeModel
    {
        public Dictionary<string, WapiceAlarm> AllAlarms { get; } = new Dictionary<string, WapiceAlarm>();
    }

    /// <summary>
    /// An open alarm of a resource.
    /// </summary>
    public class WapiceAlarm
    {
        public string Name { get; set; }

        /// <summary>
        /// The alarm group's name as the service gives it.
        /// </summary>
        public string Group { get; set; } = string.Empty;

        public DateTime? Time { get; set; }
    }

    /// <summary>
    /// A resource of the IoT data service (JSON shape: lower-case keys).
    /// </summary>
    public class ResourceNode
    {
        public string id { get; set; }

        public string name { get; set; }

        public ResourceAttributes attributes { get; set; }

        public List<ResourceNode> children { get; set; } = new List<ResourceNode>();
    }

    /// <summary>
    /// The attributes of a resource that the viewer reads.
    /// </summary>
    public class ResourceAttributes
    {
        public string SerialNumber { get; set; }

        public string SensorId { get; set; }
    }
}
