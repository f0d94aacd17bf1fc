/*
 * Contract for a window exposing two settable button captions and their click handlers.
 */
namespace ElsaFen.LibVisual.Wpf.Interfaces
{
    public interface IAboutWindow
    {
        string LeftButtonText { get; set; } 
        string RightButtonText { get; set; }

        void OnClickLeftButton();
        void OnClickRightButton();
    }
}
