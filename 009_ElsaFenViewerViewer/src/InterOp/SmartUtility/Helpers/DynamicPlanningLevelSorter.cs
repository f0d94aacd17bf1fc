/*
 * Merges planning levels and job config maps into one object list ordered by their SortOrder
 * values. The swapped overload lets the call start from either list.
 */
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers;

public static class DynamicPlanningLevelSorter
{
	public static List<object> CombinedSort(this IList<NhPlanningLevel> levels, IList<NhPlanningLevelJobConfigMap> maps)
	{
		var result = new List<object>();
		result.AddRange(levels);
		result.AddRange(maps);
		return result.SortDynamic();
	}

	public static List<object> CombinedSort(this IList<NhPlanningLevelJobConfigMap> maps, IList<NhPlanningLevel> levels)
	{
		return CombinedSort(levels, maps);
	}

	public static List<object> SortDynamic(this IList<object> objects)
	{
		// SortOrder is bound through dynamic at run time, so an item without it throws. Because
		// OrderBy is stable, levels stay ahead of maps when their SortOrder values are equal.
		return objects.OrderBy(s => (object)((dynamic)s).SortOrder).ToList();
	}
}
