/*
 * Holds coordinate systems in a list, counts the visible ones and finds the 2D system that matches
 * a signal's units and type; the dictionary type maps each display type to a View, sorted by the
 * enum key.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.CoordinateSystems
{
    public class CoordinateSystems : List<ICoordinateSystemBase>
    {
        public int VisibleCount
        {
            get
            {
                // Full scan over every entry; an empty list gives 0.
                int count = 0;
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].Visible)
                    {
                        count++;
                    }
                }

                return count;
            }
        }

        public CoordinateSystem2D FindByUnitsAndSignalType(IBaseData item)
        {
            // The null-conditional also catches a null item, so a missing item or unit returns
            // null without searching.
            if (item?.UnitX == null || item.UnitY == null)
            {
                return null;
            }

            for (int i = 0; i < Count; i++)
            {
                if (this[i] is CoordinateSystem2D cs2D)
                {
                    // Compares original rather than display units, plus signal type and the item's
                    // exact runtime class; the first match in list order wins, otherwise null.
                    if (cs2D.XAxis.OriginalUnit.Equals(item.UnitX) && cs2D.YAxis.OriginalUnit.Equals(item.UnitY) &&
                        cs2D.SignalType == item.SignalType && cs2D.SignalClassType == item.GetType())
                    {
                        return cs2D;
                    }
                }
            }

            return null;
        }
    }

    public class CoordinateSystemsDictionary : SortedDictionary<DisplayTypes, View>
    {
    }
}
