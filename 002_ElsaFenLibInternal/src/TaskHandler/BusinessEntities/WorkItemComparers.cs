using System.Collections.Generic;

namespace ElsaFen.LibInternal.TaskHandler.BusinessEntities
{
    /// <summary>
    /// Orders work items by classification (lower first).
    /// </summary>
    public class ClassificationComparer : IComparer<WelsavoDispatcherWorkItem>
    {
        public int Compare(WelsavoDispatcherWorkItem x, WelsavoDispatcherWorkItem y)
        {
            return (x?.Classification ?? int.MaxValue).CompareTo(y?.Classification ?? int.MaxValue);
        }
    }

    /// <summary>
    /// Orders work items by the time they were queued (older first).
    /// </summary>
    public class CreateTimeComparer : IComparer<WelsavoDispatcherWorkItem>
    {
        public int Compare(WelsavoDispatcherWorkItem x, WelsavoDispatcherWorkItem y)
        {
            return (x?.CreateTime ?? System.DateTime.MaxValue).CompareTo(y?.CreateTime ?? System.DateTime.MaxValue);
        }
    }

    /// <summary>
    /// Orders by the first comparer and, where it finds two items equal, by the next ones.
    /// </summary>
    public class ComparerProxy<T> : IComparer<T>
    {
        private readonly IComparer<T>[] comparers;

        public ComparerProxy(params IComparer<T>[] comparers)
        {
            this.comparers = comparers ?? new IComparer<T>[0];
        }

        public int Compare(T x, T y)
        {
            foreach (var comparer in comparers)
            {
                var result = comparer.Compare(x, y);
                if (result != 0)
                {
                    return result;
                }
            }

            return 0;
        }
    }
}
