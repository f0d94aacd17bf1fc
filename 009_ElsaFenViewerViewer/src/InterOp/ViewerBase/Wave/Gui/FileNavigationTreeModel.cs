/*
 * Node model for a tree built on TreeModelBase, adding only a settable FullPath string to what the
 * generic base provides.
 */
namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui
{
    using System.Windows.Forms;
    using Classes;
    using Controls;
    using LibInternal.Basics.Constants;
    using LibInternal.Globalization;

    public class FileNavigationTreeModel : TreeModelBase<FileNavigationTreeModel>
    {
        public string FullPath { get; set; }
    }
}
