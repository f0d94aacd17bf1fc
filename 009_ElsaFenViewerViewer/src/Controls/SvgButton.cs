using System.Drawing;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;
using Svg;

namespace ElsaFen.Viewer.Viewer.Controls
{
    /// <summary>
    /// A flat button that shows an SVG image in the colours of the viewer.
    /// </summary>
    public class SvgButton : Button
    {
        public SvgButton()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackgroundImageLayout = ImageLayout.Center;
        }

        /// <summary>
        /// Draws the SVG at the given size, filled with the foreground colour, on the background
        /// colour.
        /// </summary>
        public void SetSvg(SvgDocument svg, UiColor foreground, UiColor background, int size)
        {
            if (svg == null)
            {
                return;
            }

            Color color = ColorManager.GetColor(foreground);
            foreach (SvgElement element in svg.Descendants())
            {
                if (element is SvgVisualElement visual)
                {
                    visual.Fill = new SvgColourServer(color);
                }
            }

            BackColor = ColorManager.GetColor(background);
            FlatAppearance.MouseOverBackColor = ColorManager.GetColor(UiColor.SectionAccent);
            Image = svg.Draw(size, size);
        }
    }
}
