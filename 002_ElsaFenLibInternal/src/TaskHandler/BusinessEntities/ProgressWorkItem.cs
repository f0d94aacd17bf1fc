using System;

namespace ElsaFen.LibInternal.TaskHandler.BusinessEntities
{
    /// <summary>
    /// The progress of a dispatcher job, reported to its <see cref="WelsavoDispatcherWorkItem.Progress"/>.
    /// </summary>
    public class ProgressWorkItem
    {
        public Guid Identifier { get; set; }

        public bool Finish { get; set; }
    }
}
