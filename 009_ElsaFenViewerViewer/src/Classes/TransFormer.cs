/*
 * A single shared instance, created in the static constructor, builds and shows modal dialogs and
 * tool windows for viewer user controls. ShowDialog wraps a caller's control in a dialog form,
 * shows it modally, then detaches the control so disposing the form does not dispose it too.
 * ShowOptionsDialog replaces Wrapper with fresh options on each call.
 */
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public sealed class TransFormer : ITransFormer
    {
        static TransFormer()
        {
            Instance = new TransFormer();
        }

        public static TransFormer Instance { get; }

        public OptionsWrapper Wrapper { get; set; }

        public DialogResult ShowDialog(string title, ViewerUserControlBase control)
        {
            // Stays None if no dialog form was created.
            var result = DialogResult.None;
            using (var dialog = CreateDialogForm(title, control))
            {
                if (dialog != null)
                {
                    result = dialog.ShowDialog();
                    dialog.Controls.Remove(control);
                }
            }
            return result;
        }

        public T ShowToolWindow<T>(SignalDescription description) where T : ToolWindowForm, new()
        {
            // The window is only created and given its title resource; the caller decides when to
            // show it.
            T result = new T()
            {
                TitleResourceName = description
            };

            return result;
        }

        public void ShowOptionsDialog()
        {
            Wrapper = new OptionsWrapper();
            using (var dialog = new OptionsForm())
            {
                dialog.AddControls(Wrapper.Controls);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // On any result other than OK nothing is saved, yet Wrapper keeps the edited
                    // values until the next call replaces it.
                    Wrapper.SaveOptions();
                }
            }
        }

        private static Form CreateDialogForm(string titleResource, ViewerUserControlBase control)
        {
            var result = new DialogForm(control)
            {
                TitleResource = titleResource
            };

            return result;
        }
    }
}
