/*
 * Contract for showing help for a given control and help path.
 */
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface IHelpWrapper
  {
    void ShowHelp(Control control, string path);
  }
}
