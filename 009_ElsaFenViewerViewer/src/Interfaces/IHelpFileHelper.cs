/*
 * Contract for showing help with no arguments, unlike IHelpWrapper.
 */
namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface IHelpFileHelper
  {
    void ShowHelp();
  }
}
