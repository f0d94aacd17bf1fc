/*
 * Draws the first-column cell of rows whose row object is a FrequencyBandsModel. The type of the
 * model's Tag decides what is drawn. Parts are laid out left to right by moving the rectangle r
 * past each one. Spectrum tags get an alarm icon, a color swatch and a name. FrequencyBands tags
 * get an optional image and a description. FrequencyBand and BearingProperty tags get text only,
 * and any other row object draws nothing here.
 */
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.SignalContainers;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class CustomFreqBandsTreeRenderer : TreeListView.TreeRenderer
    {
        private const int SignalColorTopOffset = 1;
        private const int SignalColorLeftOffset = 4;
        private const int SignalColorSize = 13;
        /// <summary>
        /// This is the horizontal space the swatch takes. The square starts 4 pixels in and is 13
        /// pixels wide, and 2 more pixels of gap give 19, so the text begins 19 pixels after the
        /// swatch area.
        /// </summary>
        private const int SignalColorSpace = 19;

        /// <summary>
        /// When true, BearingProperty rows show ItemTextWithoutFactors instead of ItemText; set it
        /// before the list repaints.
        /// </summary>
        public bool ShowBearingsWithoutFactors { get; set; }

        protected override void DrawImageAndText(Graphics g, Rectangle r)
        {
            FrequencyBandsModel item = RowObject as FrequencyBandsModel;
            if (item != null)
            {
                if (ListView != null && ListView.CheckBoxes)
                {
                    r.Width += SignalColorTopOffset;
                    int checkBoxWidth = DrawCheckBox(g, r);
                    // Each part moves r.X right and shrinks r.Width by the same amount. The right
                    // edge stays fixed, and later parts start where earlier ones ended.
                    r.X += checkBoxWidth;
                    r.Width -= checkBoxWidth;
                }
                Spectrum spectrum = item.Tag as Spectrum;
                if (spectrum != null)
                {
                    // The icon is requested at size 14 and disposed after drawing. Its actual
                    // Width, not the requested size, decides how far the following parts move.
                    using (Bitmap img = ResourceWrapper.GetBitmapFromAlarmStatus(spectrum.AlarmStatus, 14))
                    {
                        DrawAlignedImage(g, r, img);
                        r.X += img.Width;
                        r.Width -= img.Width;
                    }

                    using (SolidBrush signalBrush = new SolidBrush(Options.Options.Instance.SignalsOptions.ListColors[spectrum.ColorIndex]))
                    {
                        // The swatch is placed relative to the rectangle left after the icon. Its
                        // fill color comes from the shared signal color list at the spectrum's
                        // ColorIndex.
                        g.FillRectangle(signalBrush, r.Left + SignalColorLeftOffset, r.Top + SignalColorTopOffset, SignalColorSize, SignalColorSize);
                    }
                    r.X += SignalColorSpace;
                    r.Width -= SignalColorSpace;
                    DrawText(g, r, spectrum.CombinedName);
                }

                FrequencyBands bands = item.Tag as FrequencyBands;
                if (bands != null)
                {
                    using (Image bandsImage = bands.Image)
                    {
                        // Band groups without an image draw their description right after the
                        // checkbox area, with no icon gap.
                        if (bandsImage != null)
                        {
                            using (Image img = bands.Image)
                            {
                                DrawAlignedImage(g, r, img);
                                r.X += img.Width;
                                r.Width -= img.Width;
                            }
                        }
                    }
                    DrawText(g, r, bands.Description);
                }

                FrequencyBand band = item.Tag as FrequencyBand;
                if (band != null)
                {
                    DrawText(g, r, band.ItemText);
                }
                BearingProperty bearingProp = item.Tag as BearingProperty;
                if (bearingProp != null)
                {
                    // Bearing rows switch between two prepared texts on the renderer-wide flag, so
                    // every bearing row in the list follows the same setting.
                    DrawText(g, r, this.ShowBearingsWithoutFactors ? bearingProp.ItemTextWithoutFactors : bearingProp.ItemText);
                }
            }
        }
    }
}
