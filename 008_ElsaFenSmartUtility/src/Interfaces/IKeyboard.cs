/*
 * Wraps a single WPF key-state query behind an interface.
 */
using System.Windows.Input;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IKeyboard
    {
        bool IsKeyDown(Key key);
    }
}
