/*
 * Keeps at most one tool window of type T open and reopens it where it was last closed. Create
 * builds a form only when none exists, Show does nothing before Create, and closing saves the
 * form's location and size, then clears Form so the next Create makes a new window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class ToolWindowHost<T> where T : ToolWindowForm, new()
    {
        private Point? lastPosition;
        private Size? lastSize;

        public T Form { get; private set; }

        public void Create(Func<T> constructorFunc)
        {
            if (Form == null)
            {
                // A null factory falls back to the parameterless constructor that the new()
                // constraint guarantees.
                Form = constructorFunc == null ? new T() : constructorFunc();
                Form.Closed += OnFormClosed;
            }
        }

        public void Create()
        {
            if (Form == null)
            {
                Form = new T();
                Form.Closed += OnFormClosed;
            }
        }

        public void Show()
        {
            ToolWindowForm form = Form;

            if (form == null)
            {
                return;
            }

            form.Show(lastPosition, lastSize);
        }

        private void OnFormClosed(object sender, EventArgs e)
        {
            Form.Closed -= OnFormClosed;
            lastPosition = Form.Location;
            lastSize = Form.Size;
            Form = null;
        }
    }
}
