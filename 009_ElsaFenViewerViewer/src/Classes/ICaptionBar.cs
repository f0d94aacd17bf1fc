using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Header bar of a view that holds InfoItems and draws them with an active or inactive border.
    /// </summary>
    public interface ICaptionBar
    {
        /// <summary>
        /// Gets/ sets the icon that is displayed left of the bar´s content
        /// </summary>
        LargeIcons SignalTypeIcon { get; set; }

        /// <summary>
        /// This property returns 0 because the caption bar is actually an empty container for other InfoItems.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Controls whether Draw renders the contained items.
        /// </summary>
        bool RenderContent { get; set; }

        void AddRange(InfoItem[] infoItems);
        void Add(InfoItem infoItem);
        void InsertRange(int index, InfoItem[] infoItems);
        bool Contains(InfoItem infoItem);
        void Remove(InfoItem infoItem);
        void Draw(bool active);
        void DrawBorder(bool active);
        /// <summary>
        /// Tallest item height, used to size the bar.
        /// </summary>
        float MeasureMaxHeight();

    }
}
