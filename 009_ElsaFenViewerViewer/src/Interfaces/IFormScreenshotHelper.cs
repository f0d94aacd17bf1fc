/*
 * Contract for saving a Windows Forms form's image to a named file.
 */
namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface IFormScreenshotHelper
    {
        bool SaveScreenShot(System.Windows.Forms.Form form, string filename);
    }
}
