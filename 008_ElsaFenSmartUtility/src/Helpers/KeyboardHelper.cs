/*
 * Wraps the static WPF Keyboard.IsKeyDown behind IKeyboard so key checks can be replaced.
 */
using System;
using System.Windows.Input;
using ElsaFen.SmartUtility.Interfaces;

namespace ElsaFen.SmartUtility.Helpers
{
    public class KeyboardHelper : IKeyboard
    {
        public Boolean IsKeyDown(Key key)
        {
            return Keyboard.IsKeyDown(key);
        }
    }
}
