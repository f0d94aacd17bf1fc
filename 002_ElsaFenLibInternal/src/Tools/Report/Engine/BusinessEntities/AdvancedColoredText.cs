using System.Drawing;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    /// <summary>
    /// Fester Text mit wählbarer Farbe, Textgröße, Fontstyle.
    /// </summary>
    public class AdvancedColoredText : AdvancedText
    {
        /// <summary>
        /// Fester Text mit wählbarer Farbe, Textgröße, Fontstyle.
        /// </summary>
        public AdvancedColoredText()
        {
        }

        #region Eigenschaften

        /// <summary>
        /// Textfarbe.
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// Textgröße in pt.
        /// </summary>
        public int Size { get; set; }

        #endregion
    }
}
