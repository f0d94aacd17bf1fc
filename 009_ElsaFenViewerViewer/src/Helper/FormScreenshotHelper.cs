using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Helper
{
    /// <summary>
    /// Captures the visible screen area under a form as a PNG file.
    /// </summary>
    public class FormScreenshotHelper : IFormScreenshotHelper
    {
        public bool SaveScreenShot(Form form, string filename)
        {
            bool returnValue;
            try
            {
                using (var bitmap = new Bitmap(form.Width, form.Height))
                {
                    using (var graphics = Graphics.FromImage(bitmap))
                    {
                        // CopyFromScreen copies pixels from the screen, so overlapping windows
                        // inside the form's bounds also appear in the image.
                        graphics.CopyFromScreen(form.Location, Point.Empty, form.Size);
                    }

                    bitmap.Save(filename, ImageFormat.Png);
                    // Success is reported only when the file exists after saving.
                    returnValue = File.Exists(filename);
                }
            }
            catch (Win32Exception)
            {
                returnValue = false;
            }
            return returnValue;
        }
    }
}
