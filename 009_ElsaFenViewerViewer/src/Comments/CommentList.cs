using System;
using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UpdatableClasses;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Comments
{
    /// <summary>
    /// Represents a List of <see cref="IViewerCommentItem"/>.
    /// </summary>
    /// <seealso cref="ElsaFen.Viewer.Viewer.UpdatableClasses.UpdatableList{ElsaFen.Viewer.Viewer.Interfaces.IViewerCommentItem}" />
    /// <seealso cref="ElsaFen.Viewer.Viewer.Comments.ICommentList" />
    public class CommentList : UpdatableList<IViewerCommentItem>, ICommentList
    {
        /// <summary>
        /// The disposed
        /// </summary>
        private bool disposed;

        #region Implementation of IDisposable

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// Sets to default all <see cref="IViewerCommentItem"/>.
        /// </summary>
        /// <param name="topOffset">The original top offset on the chart.</param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void Rearrange(float topOffset, int width, int height)
        {
            // Items are placed in list order, and each one checks the current locations of all
            // comments in its coordinate system, so earlier items decide where later ones go.
            for (var i = 0; i < Count; i++)
            {
                this[i].SetToDefaultPosition(topOffset, width, height);
            }
        }
        /// <summary>
        /// Moves the indicated <see cref="IViewerCommentItem"/> onto the top.
        /// </summary>
        /// <param name="viewerComment"></param>
        public void MoveToTop(IViewerCommentItem viewerComment)
        {
            if (viewerComment == null)
            {
                throw new ArgumentNullException("viewerComment");
            }

            BeginUpdate();

            // Removing then adding puts the item in the last position. An item not in the list
            // throws instead.
            if (Remove(viewerComment))
            {
                Add(viewerComment);
            }
            else
            {
                throw new Exception("Could not move comment!");
            }

            EndUpdate();
        }
        /// <summary>
        /// Prepares the textures.
        /// </summary>
        /// <param name="coordinateSystem">The coordinate system.</param>
        public void PrepareTextures(ICoordinateSystemBase coordinateSystem)
        {
            if (coordinateSystem == null) return;

            foreach (var comment in this)
            {
                // Every texture is redrawn regardless of its redraw flag, and this happens before
                // the tip location is updated.
                comment.PrepareTexture(true);

                // Without signals the texture is still prepared, but TipLocation keeps its old
                // value.
                if (coordinateSystem.Signals == null) continue;

                // wavelet1DTime plots swap Y and Z before the values are normalised against the
                // signals' range.
                var values = comment.Signal.CurrentDisplayType == DisplayTypes.Spectrogram2D ? comment.Values.FlipYz() : comment.Values;

                comment.TipLocation = ViewerMath.ComputeNormalizedVector(values, coordinateSystem.Signals.MinimumValues,
                                                                         coordinateSystem.Signals.MaximumValues, coordinateSystem.GetLogSettings());
            }
        }
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources;
        /// <c>false</c> to releases only unmanaged resources.
        /// </param>
        private void Dispose(bool disposing)
        {
            // The guard makes repeated calls do nothing. Items are disposed but stay in the list.
            if (!disposed)
            {
                if (disposing)
                {
                    foreach (var viewerComment in this)
                    {
                        viewerComment.Dispose();
                    }
                }

                // Note disposing has been done.
                disposed = true;
            }
        }

        #region Implementation of ICommentList

        /// <summary>
        /// These explicit implementations forward interface calls to the base list's AddRange and
        /// Add.
        /// </summary>
        void ICommentList.AddRange(IEnumerable<IViewerCommentItem> collection)
        {
            AddRange(collection);
        }

        void ICollection<IViewerCommentItem>.Add(IViewerCommentItem item)
        {
            Add(item);
        }

        #endregion
    }
}
