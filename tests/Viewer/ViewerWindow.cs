using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.Plugins;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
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
            Application.ThreadException -= OnThreadException;
            Application.ThreadException += OnThreadException;
            Errors.Clear();
            SmartUtilityViewerForm form = Program.Open(databases);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// What the window's message loop raised and did not handle (without a handler, Mono ends
        /// the application on the first).
        /// </summary>
        public static List<Exception> Errors { get; } = new List<Exception>();

        private static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Errors.Add(e.Exception);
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

        /// <summary>
        /// Answers the next dialog of type T the viewer shows (modal dialogs wait for it): once it
        /// is on screen, <paramref name="answer"/> gets it, as a user at the window would. Another
        /// modal dialog still open after 10 s is closed unanswered, so the test fails, not hangs.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            int ticks = 0;
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                if (dialog != null || ++ticks > 200)
                {
                    timer.Stop();
                    timer.Dispose();
                    if (dialog != null)
                    {
                        answer(dialog);
                        return;
                    }

                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                    {
                        modal.Close();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Clicks the dialog's button that closes it with <paramref name="result"/>.</summary>
        public static void Click(Form dialog, DialogResult result)
        {
            Find<Button>(dialog).First(button => button.DialogResult == result && button.Visible).PerformClick();
        }

        /// <summary>Raises a control's event as the input that causes it does (e.g. "OnDoubleClick").</summary>
        public static void Raise(object control, string onEvent, EventArgs e)
        {
            MethodInfo method = control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null)
                ?? control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            method.Invoke(control, new object[] { e });
        }

        /// <summary>Presses a key combination on a control as the message loop hands it on.</summary>
        public static void Press(Control control, Keys keys)
        {
            typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { Message.Create(control.Handle, 0x100, IntPtr.Zero, IntPtr.Zero), keys });
            Application.DoEvents();
        }

        /// <summary>Clicks the tool bar button or menu entry of a diagram named by its resource.</summary>
        public static void Command(Control viewer, string resource)
        {
            string text = StringResourceHelper.GetResourceString(resource) ?? resource;
            ToolStrip strip = Find<ToolStrip>(Find<TopBar>(viewer).Single()).Single();
            Items(strip.Items).First(item => (item.ToolTipText == text || item.Text == text) && !(item is ToolStripDropDownItem menu && menu.DropDownItems.Count > 0)).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Types a turning frequency (Hz) into a diagram's tool bar and presses Enter.</summary>
        public static void TypeTurningFrequency(Control viewer, double hertz)
        {
            ToolStripTextBox box = Items(Find<ToolStrip>(Find<TopBar>(viewer).Single()).Single().Items).OfType<ToolStripTextBox>().Single();
            box.Text = hertz.ToString(System.Globalization.CultureInfo.CurrentCulture);
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Application.DoEvents();
        }

        /// <summary>The signals a diagram shows.</summary>
        public static List<IBaseData> Shown<T>(ViewerBase<T> viewer) where T : IBaseData
        {
            return viewer.GetPlugin<PresenterPlugin>().SignalContainer.Cast<IBaseData>().ToList();
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem dropDown)
                {
                    foreach (ToolStripItem inner in Items(dropDown.DropDownItems))
                    {
                        yield return inner;
                    }
                }
            }
        }

        /// <summary>Drags models from one list onto another, as the mouse does.</summary>
        public static void Drop(ObjectListView from, ObjectListView to, IList models, object target = null, DropTargetLocation location = DropTargetLocation.None)
        {
            var args = new ModelDropEventArgs { DataObject = new OLVDataObject(from, models), ListView = to, SourceListView = from, SourceModels = models, TargetModel = target, DropTargetLocation = location };
            Raise(to, "OnModelCanDrop", args);
            if (args.Effect != DragDropEffects.None)
            {
                Raise(to, "OnModelDropped", args);
            }

            Application.DoEvents();
        }

        /// <summary>Opens the tree's context menu on the row of that text and clicks an entry (by name or text).</summary>
        public static void Menu(TreeControl tree, string row, string entry)
        {
            var list = Find<TreeListView>(tree).First();
            list.SelectObject(Models(list).First(model => model.Text == row), true);
            if (tree.FocusedModel?.Text != row)
            {
                throw new InvalidOperationException("row " + row + " not focused: " + tree.FocusedModel?.Text);
            }

            ContextMenuStrip menu = list.ContextMenuStrip;
            Raise(menu, "OnOpening", new System.ComponentModel.CancelEventArgs());
            Items(menu.Items).First(item => (item.Name == entry || item.Text == entry) && item.Available).PerformClick();
            Application.DoEvents();
        }

        public static IEnumerable<T> Find<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls.Cast<Control>().ToList())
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
