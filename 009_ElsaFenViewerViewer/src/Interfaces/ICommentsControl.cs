/*
 * Defines a comments tool window bound to a signal container. Callers push individual comment
 * items into it, refresh or highlight them, and set the number of decimal places shown.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    public interface ICommentsControl : IToolWindowForm, IDisposable
    {
        Form Owner { get; set; }
        bool Enabled { get; set; }
        bool EnableAddNewComment { get; set; }
        /// <summary>
        /// Takes both the owning signal and the comment item, so the control knows which dataset
        /// the item belongs to.
        /// </summary>
        void AddSingleCommentItem(IBaseData signal, IViewerCommentItem viewerCommentItem);
        void ChangeHighlightState(IViewerCommentItem draggedItem);
        /// <summary>
        /// Clears delegates held by the control; ICommentsControlFactory supplies those delegates
        /// at creation.
        /// </summary>
        void ClearAllDelegates();
        void RefreshComment(IViewerCommentItem viewerComment);
        void SetDecimalPlaces(int decimalPlaces);
        void SetSignalContainer(ISignalContainerBase value);
    }
}
