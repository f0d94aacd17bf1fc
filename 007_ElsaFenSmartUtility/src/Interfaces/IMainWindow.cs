/*
 * Main-window contract whose only member is a parameterless Show.
 */
namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IMainWindow
    {
        void Show();
    }
}
