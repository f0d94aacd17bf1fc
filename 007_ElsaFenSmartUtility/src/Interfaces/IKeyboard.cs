/*
 * Answers whether a given WPF Key is currently pressed.
 */
using System.Windows.Input;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IKeyboard
    {
        bool IsKeyDown(Key key);
    }
}
