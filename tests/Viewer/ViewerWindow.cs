using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.ViewerStart;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>
    /// Opens the viewer window as the example start does and finds its parts.
    /// </summary>
    internal static class ViewerWindow
    {
        /// <summary>The window with a page of the given databases (if any) and a file page, shown.</summary>
        public static SmartUtilityViewerForm Open(params string[] databases)
        {
            SmartUtilityViewerForm form = Program.Open(databases);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>The page of the given type, its tab selected as a click on it does.</summary>
        public static T Page<T>(Form form) where T : ElsaFen.Viewer.Viewer.UILists.Page
        {
            ViewerEngine engine = Find<ViewerEngine>(form).Single();
            TabControl tabs = Find<TabControl>(engine).First();
            foreach (TabPage tab in tabs.TabPages)
            {
                tabs.SelectedTab = tab;
                Application.DoEvents();
                if (engine.CurrentPage is T page)
                {
                    return page;
                }
            }

            return null;
        }

        public static IEnumerable<T> Find<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                if (child is T found)
                {
                    yield return found;
                }

                foreach (T inner in Find<T>(child))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>Every model of the tree, children after their parent.</summary>
        public static IEnumerable<NavigationTreeModel> Models(TreeListView tree)
        {
            return Models(tree, tree.Objects);
        }

        private static IEnumerable<NavigationTreeModel> Models(TreeListView tree, IEnumerable models)
        {
            foreach (NavigationTreeModel model in models.OfType<NavigationTreeModel>())
            {
                yield return model;
                foreach (NavigationTreeModel child in Models(tree, tree.GetChildren(model)))
                {
                    yield return child;
                }
            }
        }
    }
}
