/*
 * Minimal window contract exposing only Show, so callers need no WPF window type.
 */
namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IMainWindow
    {
        void Show();
    }
}
