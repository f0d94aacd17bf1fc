/*
 * Lets list items be filtered by a caller-supplied predicate and then restored.
 */
using System;
namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface IFilterableListItem
  {
    bool Filter(Func<IFilterableListItem, bool> filterFunc);

    void ResetFilter();
  }
}
