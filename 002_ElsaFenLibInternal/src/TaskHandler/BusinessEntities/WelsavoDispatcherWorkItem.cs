using System;

namespace ElsaFen.LibInternal.TaskHandler.BusinessEntities
{
    /// <summary>
    /// One job of the dispatcher: the work to do, the memory it claims while it runs, its
    /// priority and an optional step that is queued when it has finished.
    /// </summary>
    public class WelsavoDispatcherWorkItem
    {
        public WelsavoDispatcherWorkItem()
        {
            Identifier = Guid.NewGuid();
            CreateTime = DateTime.UtcNow;
        }

        public Guid Identifier { get; set; }

        /// <summary>The work; it gets the item and gives the result.</summary>
        public Func<WelsavoDispatcherWorkItem, object> Dowork { get; set; }

        /// <summary>What <see cref="Dowork"/> gave.</summary>
        public object Result { get; set; }

        /// <summary>The free memory the job needs to be started, in MB.</summary>
        public int MemoryUsageInMb { get; set; }

        /// <summary>The priority: jobs of a lower classification start first.</summary>
        public int Classification { get; set; }

        /// <summary>When the job was queued: among jobs of one classification the older starts first.</summary>
        public DateTime CreateTime { get; set; }

        /// <summary>Told when the job has finished.</summary>
        public IProgress<ProgressWorkItem> Progress { get; set; }

        /// <summary>The job queued when this one has finished, or null.</summary>
        public WelsavoDispatcherWorkItem NextWorkStep { get; set; }

        /// <summary>Whatever the caller wants to hand to <see cref="Dowork"/>.</summary>
        public object State { get; set; }
    }
}
