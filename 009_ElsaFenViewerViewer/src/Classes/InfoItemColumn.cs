/*
 * Holds the text and icons of one info column and decides whether there is anything to draw.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class InfoItemColumn
    {
        public InfoItemColumn()
        {
            Names = string.Empty;
            Values = string.Empty;
        }

        #region Public Methods

        public SmallIcons[] Icons { get; set; }

        public string Names { get; set; }

        public string Values { get; set; }

        /// <summary>
        /// A null Names or Values, or an empty Icons array, still counts as content.
        /// </summary>
        public bool ShallBeDrawn()
        {
            return !(Names == string.Empty && Values == string.Empty && Icons == null);
        }

        #endregion Public Methods
    }
}
