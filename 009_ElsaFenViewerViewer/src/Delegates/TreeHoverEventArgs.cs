/*
 * Event data for a tree hover: handlers read the model and the filtered objects, may set Cancel,
 * and add IBaseData items to the Result list, which starts empty.
 */
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Delegates
{
    public class TreeHoverEventArgs
    {
        public TreeHoverEventArgs(ViewerBaseTreeModel model, List<object> treeFilteredObjects)
        {
            Model = model;
            TreeFilteredObjects = treeFilteredObjects;
            Result = new List<IBaseData>();
        }
        public List<object> TreeFilteredObjects { get; }

        public ViewerBaseTreeModel Model { get; }
        public bool Cancel { get; set; }

        public List<IBaseData> Result { get; }
    }
}
