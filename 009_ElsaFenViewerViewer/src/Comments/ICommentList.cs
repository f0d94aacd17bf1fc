/*
 * Combines a disposable list of viewer comment items with layout rearrangement, moving an item to
 * the top, texture preparation against a coordinate system, bulk adding, and begin/end update
 * calls.
 */
using ElsaFen.Viewer.Viewer.Interfaces;
using System;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Comments
{
    public interface ICommentList : IList<IViewerCommentItem>, IDisposable
    {
        void Rearrange(float topOffset, int width, int height);

        void MoveToTop(IViewerCommentItem viewerComment);

        void PrepareTextures(ICoordinateSystemBase coordinateSystem);

        void AddRange(IEnumerable<IViewerCommentItem> collection);

        void BeginUpdate();

        void EndUpdate();
    }
}
