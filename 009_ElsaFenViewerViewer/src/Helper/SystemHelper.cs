using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.OSTools;

namespace ElsaFen.Viewer.Viewer.Helper
{
    public static class SystemHelper
    {
        /// <summary>
        /// False while a form is open in the Visual Studio designer, so runtime-only code can be
        /// skipped there.
        /// </summary>
        public static bool IsRunning => LicenseManager.UsageMode != LicenseUsageMode.Designtime;

        public static Control FocusedControl()
        {
            Control control = null;
            // GetFocus only sees windows on the calling thread; with no focused window the result
            // stays null. user32 stands on Windows only: elsewhere the active form's chain of
            // active controls leads to the focused one.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                control = Form.ActiveForm;
                while (control is ContainerControl container && container.ActiveControl != null)
                {
                    control = container.ActiveControl;
                }

                return control;
            }

            var handle = NativeMethods.GetFocus();
            if (handle != IntPtr.Zero)
            {
                control = Control.FromHandle(handle);
            }

            return control;
        }

        /// <summary>
        /// Gets the main form.
        /// </summary>
        /// <returns>Form.</returns>
        public static Form GetMainForm()
        {
            // The cast fails if the main window handle does not belong to a Form.
            return (Form)Control.FromHandle(Process.GetCurrentProcess().MainWindowHandle);
        }

        public static bool IsParentOf(Control parent, Control control)
        {
            var returnValue = !ReferenceEquals(parent, null) && !ReferenceEquals(control, null);
            if (returnValue)
            {
                returnValue = false;
                var current = control;
                while (current != null)
                {
                    // A control counts as its own parent, so IsParentOf(c, c) is true.
                    returnValue = current == parent;
                    if (returnValue)
                    {
                        break;
                    }

                    current = current.Parent;
                }
            }

            return returnValue;
        }

        public static bool KeyPressed(Keys pressed, Keys key)
        {
            // Modifier bits are masked off, so Ctrl+A still matches Keys.A.
            return (pressed & Keys.KeyCode) == key;
        }

        public static void Busy(bool value)
        {
            var form = GetMainForm();
            if (form != null)
            {
                form.UseWaitCursor = value;
                Application.UseWaitCursor = value;
                // WM_SETCURSOR is sent so the wait cursor appears immediately rather than on the
                // next mouse move.
                NativeMethods.SendMessage(form.Handle, 0x0020, form.Handle, (IntPtr)1); //WM_SETCURSOR
            }
        }

        public static bool KeyPressed(Keys pressed, Keys[] keys)
        {
            var returnValue = false;
            if (keys != null)
            {
                foreach (var key in keys)
                {
                    // All keys are checked; the result is true if any one matches.
                    returnValue |= KeyPressed(pressed, key);
                }
            }

            return returnValue;
        }

        public static string TruncatePath(string path, int length)
        {
            var v = new StringBuilder();
            // Shortens the path with an ellipsis to fit the given character count.
            NativeMethods.PathCompactPathExW(v, path, length, 0);
            return v.ToString();
        }
    }
}
