using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.InterOp.OpTime
{
    // The JSON shapes of the IoT data service the OpTime trends are read from. Property names are
    // the JSON keys (Json.NET binds them case-insensitively).

    /// <summary>
    /// A query answer: one item per requested data node.
    /// </summary>
    public class IoTTicketData
    {
        public List<ItemsItem> Items { get; set; } = new List<ItemsItem>();
    }

    /// <summary>
    /// The values of one data node.
    /// </summary>
    public class ItemsItem
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public string DataType { get; set; }

        public List<ResItem> Result { get; set; } = new List<ResItem>();
    }

    /// <summary>
    /// One value with its time stamp, both as the service sends them (text). For MUVA nodes the
    /// value is itself a JSON document (MuvaResult).
    /// </summary>
    public class ResItem
    {
        public string Time { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// The result document of a MUVA condition evaluation.
    /// </summary>
    public class MuvaResult
    {
        public List<MuvaCmResultsItem> muvaCmResults { get; set; } = new List<MuvaCmResultsItem>();
    }

    /// <summary>
    /// One MUVA score with its alarm limit and alarm state at a time (UTC, text).
    /// </summary>
    public class MuvaCmResultsItem
    {
        public string timestampUtc { get; set; }

        public double score { get; set; }

        public double alarmScoreLimit { get; set; }

        public bool alarm { get; set; }
    }
}
