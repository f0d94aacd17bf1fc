/*
 * Builds a tree of NhPlanningLevel nodes from a flat list and computes inherited alarm levels.
 * Refresh runs three steps in a fixed order: sort every Childs list by SortOrder, rebuild the
 * roots and link each node into its parent's Childs, then walk from each root so that parents take
 * over their children's highest AlarmLevel. RootNodes is only valid after a Refresh, which the
 * constructor performs.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using System.Collections.Generic;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.NhBusinessEntities.Helper
{
    public class PlanningLevelTree
    {
        /// <summary>
        /// The flat list of all levels, whatever their depth, as passed to Refresh(list).
        /// </summary>
        private List<NhPlanningLevel> levels;
        /// <summary>
        /// Nodes with no Parent, rebuilt from scratch on every RebuildTree call.
        /// </summary>
        private List<NhPlanningLevel> rootNodes;

        public PlanningLevelTree(List<NhPlanningLevel> levels)
        {
            Refresh(levels);
        }

        public List<NhPlanningLevel> RootNodes
        {
            get { return rootNodes; }
        }

        public void Refresh(List<NhPlanningLevel> planningLevels)
        {
            // A null list is rejected before any state changes, so the previous tree stays in
            // place.
            this.levels = planningLevels ?? throw new ArgumentNullException("planningLevels");
            this.Refresh();
        }

        public void Refresh()
        {
            // Sorting runs first, so children that RebuildTree links later are appended after the
            // sorted ones.
            this.levels = ReorderAll(this.levels);
            this.RebuildTree();
            this.RefreshAlarmLevels();
        }

        public void RebuildTree()
        {
            rootNodes = new List<NhPlanningLevel>();

            for (var i = 0; i < this.levels.Count; i++)
            {
                if (this.levels[i].Parent == null)
                {
                    this.rootNodes.Add(this.levels[i]);
                }
                else if (!this.levels[i].Parent.Childs.Contains(this.levels[i]))
                {
                    // The Contains check stops a node from being linked twice when the tree is
                    // rebuilt.
                    this.levels[i].Parent.Childs.Add(this.levels[i]);
                }
            }
        }

        public void RefreshAlarmLevels()
        {
            for (int i = 0; i < rootNodes.Count; i++)
            {
                // The return value is dropped; the walk is run only for the AlarmLevel values it
                // writes along the way.
                GetMaxChildAlarmLevel(rootNodes[i]);
            }
        }

        /// <summary>
        /// Post-order walk that returns a node's effective alarm level. A leaf keeps its own value.
        /// A node with job config maps also keeps its own value and passes that up, not its
        /// children's. Any other parent gets the children's maximum. Example: children at 2, null
        /// and 5 give the parent 5, and if every child is null the parent becomes null.
        /// </summary>
        private short? GetMaxChildAlarmLevel(NhPlanningLevel node)
        {
            if (node.Childs.Count > 0)
            {
                short? maxValue = null;
                for (var i = 0; i < node.Childs.Count; i++)
                {
                    // get value from childs
                    var tmpValue = GetMaxChildAlarmLevel(node.Childs[i]);

                    if (tmpValue.HasValue)
                    {
                        if (!maxValue.HasValue || tmpValue.Value > maxValue.Value)
                        {
                            maxValue = tmpValue;
                        }
                    }
                }

                // set value only if no job configs are available
                if (node.PlanningLevelJobConfigMaps == null || node.PlanningLevelJobConfigMaps.Count == 0)
                {
                    node.AlarmLevel = maxValue;
                }
            }

            return node.AlarmLevel;
        }

        private List<NhPlanningLevel> ReorderAll(IList<NhPlanningLevel> nodes)
        {
            foreach (var node in nodes)
            {
                node.Childs = ReorderAll(node.Childs);
            }

            // OrderBy is stable, so levels with equal SortOrder keep their input order.
            var tmpResult = from n in nodes
                            // let's define the ordering...
                            orderby n.SortOrder
                            // now select the result.
                            select n;

            return tmpResult.ToList<NhPlanningLevel>();
        }
    }
}
