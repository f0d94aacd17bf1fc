/*
 * Holds the feedback list and the layout settings that a concrete renderer reads, and leaves
 * height, row count, per-item update and drawing to subclasses. FeedbackRenderer's overrides call
 * these mutators first and then rebuild their rows.
 */
using System.Collections.Generic;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    public abstract class FeedbackRendererBase<T> where T : FeedbackBase
    {
        public abstract int Height { get; }
        public abstract int RowCount { get; }

        public List<T> Feedback { get; } = new();
        public int PixelOffset { get; set; }
        public int MaxHeightPixels { get; set; }
        public bool AnySelected { get; set; }

        public virtual void SetFeedback(List<T> value)
        {
            Feedback.Clear();
            Feedback.AddRange(value);
        }

        public virtual void AddFeedback(T value)
        {
            Feedback.Add(value);
        }
        
        public virtual void Remove(T value)
        {
            // Removes only the first occurrence of the item.
            if (Feedback.Contains(value))
                Feedback.Remove(value);
        }

        public abstract void Update(T value);

        public abstract void Render(ICoordinateSystemBase system);
    }
}
