/*
 * Stores a list view's column widths for protobuf-net, once as an int array and once as a double
 * array.
 */
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    /// <summary>
    /// Klasse für serialisierbare Einstellungen des WelsavoObjectListView.
    /// </summary>
    [ProtoContract]
    public class WelsavoObjectListViewSerializableSettings
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WelsavoObjectListViewSerializableSettings()
        {
            // Both arrays start empty rather than null. The setters still allow null, and nothing
            // keeps the two lengths equal.
            this.ListViewColumnWidths = new int[] { };
            ListViewColumnWidthsDouble = new double[] { };
        }

        [ProtoMember(1)]
        public int[] ListViewColumnWidths { get; set; }

        [ProtoMember(2)]
        public double[] ListViewColumnWidthsDouble { get; set; }
    }
}
