using BrightIdeasSoftware;

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Interfaces;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ImageResourceHelper = ElsaFen.LibInternal.Globalization.ResourceHelper.ImageResourceHelper;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility
{
    /// <summary>
    /// Displays the two trees, lets the user change plant tree (assignments).
    /// If accepted changes will be stored in database.
    /// </summary>
    public class TreeDesignerDialog : NuFormGlobalization
    {
        /// <summary>
        /// Passed to the TreeFiller that builds both trees, and inserted into the unsaved-changes
        /// prompt text.
        /// </summary>
        private readonly string fileName;
        private readonly ISqliteMeasurementHelper sqliteHelper;
        /// <summary>
        /// Working lists filled by Save from a walk of the planning tree; the removed-entity
        /// helpers prune them before they are inserted, and they are cleared before and after each
        /// save.
        /// </summary>
        private readonly List<NhPlanningLevelJobConfigMap> maps = new List<NhPlanningLevelJobConfigMap>();
        private readonly List<NhPlanningLevel> levels = new List<NhPlanningLevel>();
        /// <summary>
        /// Entities removed from the planning tree during this session; Save turns them into Guids
        /// for permanent deletion.
        /// </summary>
        private readonly List<NhPlanningLevel> removedLevels = new List<NhPlanningLevel>();
        private readonly List<NhPlanningLevelJobConfigMap> removedMaps = new List<NhPlanningLevelJobConfigMap>();
        /// <summary>
        /// Each new map created by dropping a job from the device tree, paired with its tree node;
        /// it tells new maps from stored ones when deleting and is what RevertChanges undoes.
        /// </summary>
        private readonly List<Tuple<NhPlanningLevelJobConfigMap, NavigationTreeModel>> addedMaps;

        private ISmartUtilityTreeControl planningTree;
        private ISmartUtilityTreeControl deviceTree;
        /// <summary>
        /// Root nodes of the device tree, found in the Load handler by comparing root text with the
        /// localized root names; MoveToAssigned and MoveToNotAssigned move device entries between
        /// them.
        /// </summary>
        private NavigationTreeModel unassignedDeviceRoot;
        private NavigationTreeModel assignedDeviceRoot;

        /// <summary>
        /// Set by drops, renames, adds and removals and cleared only after a save; FormClosing asks
        /// the user only while it is true.
        /// </summary>
        private bool unsavedChanges;

        /// <summary>
        /// Builds the planning and device trees from the helper and file name in the Load handler.
        /// </summary>
        private TreeFiller filler;
        private SplitContainer splitContainer1;
        private ResizePanel planningTreePanel;
        private ResizePanel deviceTreePanel;
        private SplitContainer splitContainer2;
        private OkCancel okCancel1;
        private ControlContainer planningTreePanelContainer;
        private ControlContainer deviceTreePanelContainer;

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeDesignerDialog"/> class.
        /// </summary>
        /// <param name="sqliteHelper">The sqlite helper.</param>
        /// <param name="fileName">Name of the file.</param>
        public TreeDesignerDialog(ISqliteMeasurementHelper sqliteHelper, string fileName)
        {
            // InitializeComponent also wires the Load and FormClosing handlers; the two tree
            // controls do not exist until Load runs.
            this.InitializeComponent();
            this.MakeBorderless();

            this.sqliteHelper = sqliteHelper;
            this.fileName = fileName;

            // Created here rather than at the field declaration; it must exist before any drop or
            // revert touches it.
            this.addedMaps = new List<Tuple<NhPlanningLevelJobConfigMap, NavigationTreeModel>>();
            this.WindowState = FormWindowState.Maximized;
        }

        /// <inheritdoc />
        protected override void SetResources()
        {
            base.SetResources();
            this.deviceTreePanelContainer.Text = Strings.DeviceView;
            // Writes into the column headers of both tree controls, which are only assigned in the
            // Load handler.
            this.deviceTree.OlvColumn.Text = Strings.DeviceView;
            this.planningTreePanelContainer.Text = Strings.FacilityView;
            this.planningTree.OlvColumn.Text = Strings.FacilityView;
            this.Text = Strings.TreeDesignerDialogTitle;
        }

        /// <summary>
        /// Moves model to assigned device.
        /// </summary>
        /// <param name="oldSourceModel">The old model.</param>
        /// <param name="deviceGuid">The new target device's guid.</param>
        private void MoveToAssigned(NavigationTreeModel oldSourceModel, string deviceGuid)
        {
            // Starts as the device node that currently holds the model, so that node can be
            // removed below if it ends up with no children.
            var deviceRoot = oldSourceModel.Parent;

            // When the device already has a node under the assigned root, the model is simply
            // moved under that node.
            if (!this.GetDeviceFromTree(this.assignedDeviceRoot, deviceGuid, out var deviceModel))
            {
                if (!this.GetDeviceFromTree(this.unassignedDeviceRoot, deviceGuid, out deviceModel))
                {
                    throw new ArgumentException("The given device guid wasn't found.", nameof(deviceGuid));
                }

                // Otherwise the device is taken from the not-assigned root: that node becomes the
                // one checked for emptiness, and an empty copy of it is placed under the assigned
                // root to receive the model.
                deviceRoot = deviceModel;
                deviceModel = deviceModel.Copy();
                deviceModel.Children.Clear();
                this.ReattachModelParent(deviceModel, this.assignedDeviceRoot);
            }

            // Detaches the model from its current parent, then appends it under the assigned
            // device node and renumbers that node's children.
            this.ReattachModelParent(oldSourceModel, deviceModel);

            // A source device node left without jobs is removed; for example, a device under the
            // not-assigned root with a single job loses its node once that job has been moved.
            if (deviceRoot != null && deviceRoot.Children.Count == 0)
            {
                this.RemoveFromParent(deviceRoot);
            }
        }

        /// <summary>
        /// Moves model to "Not assigned devices".
        /// </summary>
        /// <param name="oldSourceModel">The old source model.</param>
        /// <param name="objects">The root objects.</param>
        private void MoveToNotAssigned(NavigationTreeModel oldSourceModel, IList<NavigationTreeModel> objects)
        {
            // Acts at most once: the first root whose subtree holds no other map for the same job
            // triggers the move, then the loop breaks; if every root holds such a map, nothing
            // moves.
            foreach (var obj in objects)
            {
                if (!this.IsAssigned(oldSourceModel, obj))
                {
                    NavigationTreeModel assignedDevice = null;
                    NavigationTreeModel assignedModel = null;
                    // Scans the jobs under every assigned device for one whose Guid equals the
                    // removed model's Guid; if several match, the last one scanned is kept.
                    foreach (var root in this.assignedDeviceRoot.Children)
                    {
                        foreach (var model in root.Children)
                        {
                            if (model.Guid == oldSourceModel.Guid)
                            {
                                assignedDevice = root;
                                assignedModel = model;
                                break;
                            }
                        }
                    }

                    // No assigned device holds the job, so the move stops here; the remove button
                    // handler catches and logs this exception.
                    if (assignedDevice == null)
                    {
                        throw new NullReferenceException(nameof(assignedDevice));
                    }

                    // Reuses the device's existing node under the not-assigned root, or else puts
                    // an empty copy of the assigned device node there.
                    if (!this.GetDeviceFromTree(this.unassignedDeviceRoot, assignedDevice.Guid, out var deviceModel))
                    {
                        deviceModel = assignedDevice.Copy();
                        deviceModel.Children.Clear();
                        this.ReattachModelParent(deviceModel, this.unassignedDeviceRoot);
                    }

                    // The removed planning model itself goes under the not-assigned device node,
                    // and then its counterpart leaves the assigned device.
                    this.AddToParent(oldSourceModel, deviceModel);
                    this.RemoveFromParent(assignedModel);

                    // An assigned device left without jobs is removed; both branches end the loop
                    // after the single move.
                    if (assignedDevice.Children.Count == 0)
                    {
                        this.RemoveFromParent(assignedDevice);
                        break;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Determines whether the specified search model is assigned to the tree.
        /// </summary>
        /// <param name="search">The search model.</param>
        /// <param name="tree">The tree.</param>
        /// <returns>
        ///     <c>true</c> if the specified search is assigned; otherwise, <c>false</c>.
        /// </returns>
        private bool IsAssigned(NavigationTreeModel search, NavigationTreeModel tree)
        {
            // Finds a different map instance for the same job in the tree below a node, descending
            // only through level nodes. Example: level L holds maps A and B, both for job X;
            // searching for A passes A itself and finds B, so the result is true.
            if(search != tree)
            {
                if (search.Tag is NhPlanningLevelJobConfigMap searchConfigMap)
                {
                    if (tree.Tag is NhPlanningLevelJobConfigMap treeConfigMap)
                    {
                        // Both conditions are needed: an instance equal to the searched map is the
                        // map itself and does not count, while a different instance with the same
                        // job uuid does.
                        if (!ReferenceEquals(searchConfigMap, treeConfigMap) && searchConfigMap.JobConfig.CurrentUuid == treeConfigMap.JobConfig.CurrentUuid)
                            return true;
                    }
                }
            }

            // Only levels are searched further, since maps and jobs have no children that can hold
            // maps.
            if (tree.Tag is NhPlanningLevel)
            {
                foreach (NavigationTreeModel child in tree.Children)
                {
                    if (this.IsAssigned(search, child))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether [is already assigned job] [the specified target].
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="model">The model.</param>
        /// <returns>
        ///     <c>true</c> if [is already assigned job] [the specified target]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsAlreadyAssignedJob(NavigationTreeModel target, NavigationTreeModel model)
        {
            // Looks only at the direct children of the target, not deeper. A null target stands
            // for the root level, where this check never blocks a drop.
            if (target == null || model == null)
            {
                return false;
            }

            // Map being moved: a sibling map with the same job uuid blocks it, unless that sibling
            // is the same instance, i.e. the map is only being reordered inside its own level.
            if (model.Tag is NhPlanningLevelJobConfigMap searchConfigMap)
            {
                foreach (NavigationTreeModel child in target.Children)
                {
                    if (child.Tag is NhPlanningLevelJobConfigMap treeConfigMap && searchConfigMap.JobConfig.CurrentUuid == treeConfigMap.JobConfig.CurrentUuid && !ReferenceEquals(treeConfigMap, searchConfigMap))
                        return true;
                }
            }

            // Job dragged in from the device tree: any map already in the target level for that
            // job uuid blocks it.
            if (model.Tag is VhfJobInfo jobInfo)
            {
                foreach (NavigationTreeModel child in target.Children)
                {
                    if (child.Tag is NhPlanningLevelJobConfigMap treeConfigMap && treeConfigMap.JobConfig.CurrentUuid == jobInfo.JobCurrentUuid)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the device from tree.
        /// </summary>
        /// <param name="rootModel">The root model.</param>
        /// <param name="deviceGuid">The device GUID.</param>
        /// <param name="deviceModel">The device model.</param>
        /// <returns></returns>
        private bool GetDeviceFromTree(NavigationTreeModel rootModel, string deviceGuid, out NavigationTreeModel deviceModel)
        {
            // Searches only the direct children of the root and returns the first device whose
            // Guid string matches; a null root yields false.
            deviceModel = null;
            if (rootModel == null) return false;
            foreach (NavigationTreeModel device in rootModel.Children)
            {
                if (device.Guid == deviceGuid)
                {
                    deviceModel = device;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gets the index of model in its parent.
        /// </summary>
        /// <param name="targetModel">The target model.</param>
        /// <returns>The index of the target in the parent.</returns>
        private int GetIndexOfNode(NavigationTreeModel targetModel)
        {
            // A node without a parent is a root, so its position is taken from the planning tree's
            // root list; IndexOf returns -1 when the node is not there.
            if (targetModel.Parent == null)
            {
                return this.planningTree.TreeControl.Roots.IndexOf(targetModel);
            }

            return targetModel.Parent.Children.IndexOf(targetModel);
        }

        /// <summary>
        /// Reorder above or under the target model.
        /// </summary>
        /// <param name="sibling">The sibling.</param>
        /// <param name="sourceModel">The source model.</param>
        /// <param name="locationModifier">The location modifier.</param>
        /// <param name="isExternal">if set to <c>true</c> [is external].</param>
        /// <returns>A value indicating whether the reorder operation was successful or not.</returns>
        private bool Reorder(NavigationTreeModel sibling, NavigationTreeModel sourceModel, int locationModifier, bool isExternal)
        {
            // The duplicate-job check is skipped when the source already sits below the sibling's
            // parent, so reordering inside a level is never refused as a duplicate.
            if (!this.IsChild(sibling.Parent, sourceModel) && this.IsAlreadyAssignedJob(sibling.Parent, sourceModel))
            {
                return false;
            }

            // The source is detached first so the sibling's index is counted without it. Example:
            // children A, B, C with A dropped below C gives B, C, then index of C 1 plus 1 is 2,
            // so the order becomes B, C, A.
            this.RemoveFromParent(sourceModel);
            var index = this.GetIndexOfNode(sibling) + locationModifier;

            // A null parent means the sibling is a root, which Reattach handles as a root-level
            // reorder.
            return this.Reattach(sibling.Parent, sourceModel, isExternal, index);
        }

        /// <summary>
        /// Reattaches the the source model to target model.
        /// </summary>
        /// <param name="targetModel">The target model.</param>
        /// <param name="sourceModel">The source model.</param>
        /// <param name="isExternal">if set to <c>true</c> [is external].</param>
        /// <param name="index">The index in target models child collection.</param>
        /// <returns>A value indicating whether the reattach operation was successful or not.</returns>
        private bool Reattach(NavigationTreeModel targetModel, NavigationTreeModel sourceModel, bool isExternal, int index = -1)
        {
            // Root-level case: it only comes from Reorder next to a root sibling; ModelCanDrop
            // refuses jobs and maps with no parent level, so only levels arrive here.
            if (targetModel == null)
            {
                // reorder or reposition to rootlevel
                var oldRoots = new List<NavigationTreeModel>(this.planningTree.TreeControl.Objects);
                // Snapshot of the control's Objects before the change, used after SetObjects to
                // expand the same levels again.
                var newRoots = new List<NavigationTreeModel>(this.planningTree.TreeControl.Roots);
                newRoots.Remove(sourceModel);
                newRoots.Insert(index, sourceModel);
                this.planningTree.TreeControl.Roots.Insert(index, sourceModel);
                this.planningTree.TreeControl.SetObjects(newRoots);

                // A level placed at root level drops its model parent so it is counted as a root
                // from now on.
                if (sourceModel.Tag is NhPlanningLevel)
                {
                    if (sourceModel.Parent != null)
                    {
                        sourceModel.Parent.Children.Remove(sourceModel);
                        sourceModel.Parent = null;
                    }
                }

                // Roots are renumbered by their new positions, and the level's entity parent is
                // cleared to match its root position.
                this.RefreshSortOrder(null, this.planningTree.TreeControl.Roots);
                this.ReattachEntityParent(sourceModel, null, false, this.planningTree.TreeControl.Roots);

                // A level row followed directly by a map row in the snapshot is taken to have been
                // expanded, and that level is expanded again after the roots were replaced.
                for (var i = 0; i < oldRoots.Count; i++)
                {
                    if (oldRoots[i].Tag is NhPlanningLevel && i + 1 < oldRoots.Count && oldRoots[i + 1].Tag is NhPlanningLevelJobConfigMap)
                    {
                        for (var j = 0; j < this.planningTree.TreeControl.Objects.Count; j++)
                        {
                            if (ReferenceEquals(this.planningTree.TreeControl.Objects[j], oldRoots[i]))
                            {
                                this.planningTree.TreeControl.Expand(this.planningTree.TreeControl.Objects[j]);
                            }
                        }
                    }
                }
                
                return true;
            }

            // A level target receives the model at the given index, or at the end for -1, and then
            // the entity links are updated to match.
            if (targetModel.Tag is NhPlanningLevel targetLevel)
            {
                // reorder on level or position on level
                this.ReattachModelParent(sourceModel, targetModel, index);
                return this.ReattachEntityParent(sourceModel, targetLevel, isExternal, this.planningTree.TreeControl.Roots);
            }

            // Maps and jobs cannot hold children, so reattaching below them fails.
            return false;
        }

        /// <summary>
        /// Reattaches the model parent.
        /// </summary>
        /// <param name="child">The child.</param>
        /// <param name="newParent">The new parent.</param>
        /// <param name="index">The index.</param>
        private void ReattachModelParent(NavigationTreeModel child, NavigationTreeModel newParent, int index = -1)
        {
            // Order matters: RemoveFromParent renumbers the old siblings before AddToParent
            // inserts and renumbers the new ones; a root child is also taken off the planning tree
            // control.
            this.RemoveFromParent(child);
            this.AddToParent(child, newParent, index);
        }

        /// <summary>
        /// Reattaches the entity parent.
        /// </summary>
        /// <param name="sourceModel">The source model.</param>
        /// <param name="parentLevel">The parent level.</param>
        /// <param name="isExternal">if set to <c>true</c> [is external].</param>
        /// <param name="roots">The root collection.</param>
        /// <returns> True if the reattach was successful.</returns>
        private bool ReattachEntityParent(NavigationTreeModel sourceModel, NhPlanningLevel parentLevel, bool isExternal, IList<NavigationTreeModel> roots)
        {
            // Level moves: it is unlinked from the old parent's Childs and linked to the new one;
            // a null parent level leaves it at root level.
            if (sourceModel.Tag is NhPlanningLevel targetLevel)
            {
                if (targetLevel.Parent != null)
                {
                    targetLevel.Parent.Childs.Remove(targetLevel);
                }

                targetLevel.Parent = parentLevel;
                if (parentLevel != null)
                {
                    parentLevel.Childs.Add(targetLevel);
                }

                return true;
            }

            // Map moves: it switches from its old level's map collection to the new level's; a map
            // always needs a level here.
            if (sourceModel.Tag is NhPlanningLevelJobConfigMap configMap)
            {
                configMap.PlanningLevel.PlanningLevelJobConfigMaps.Remove(configMap);
                configMap.PlanningLevel = parentLevel;
                parentLevel.PlanningLevelJobConfigMaps.Add(configMap);
                return true;
            }

            // Job dropped from the device tree: it becomes a new map with a fresh uuid, the job
            // config loaded by the job's uuid, and an initial sort order after the level's
            // children. Example: 2 child levels and 3 maps give 5, and RefreshSortOrder then sets
            // the real position.
            if (isExternal && sourceModel.Tag is VhfJobInfo jobInfo)
            {
                var configMap2 = new NhPlanningLevelJobConfigMap
                                {
                                    CurrentUuid = Guid.NewGuid(),
                                    PlanningLevel = parentLevel,
                                    JobConfig = this.sqliteHelper.GetJobConfig(jobInfo.JobCurrentUuid),
                                    SortOrder = parentLevel.Childs.Count + parentLevel.PlanningLevelJobConfigMaps.Count,
                                    Visible = true
                                };

                // From now on the node is a map node, and the pair is kept so a save can tell it
                // is new and a revert can take it out again.
                sourceModel.Tag = configMap2;
                parentLevel.PlanningLevelJobConfigMaps.Add(configMap2);
                this.addedMaps.Add(new Tuple<NhPlanningLevelJobConfigMap, NavigationTreeModel>(configMap2, sourceModel));
                this.RefreshSortOrder(sourceModel.Parent, roots);
                return true;
            }

            // Other tags, or a job moved inside the planning tree, change no entity, and the
            // caller treats that as a refused drop.
            return false;
        }

        /// <summary>
        /// Removes the model from its parent.
        /// </summary>
        /// <param name="model">The model.</param>
        private void RemoveFromParent(NavigationTreeModel model)
        {
            // A root node is removed from the planning tree control, and the remaining roots are
            // renumbered 0, 1, 2 and so on.
            if (model.Parent == null)
            {
                this.planningTree.TreeControl.RemoveObject(model);
                this.RefreshSortOrder(null, this.planningTree.TreeControl.Roots);
                return;
            }

            // The parent is kept so its remaining children can be renumbered after the link is
            // cut.
            var parent = model.Parent;
            model.Parent.Children.Remove(model);
            model.Parent = null;

            this.RefreshSortOrder(parent, this.planningTree.TreeControl.Roots);
        }

        /// <summary>
        /// Adds the model to a parent.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="index">The index.</param>
        private void AddToParent(NavigationTreeModel model, NavigationTreeModel parent, int index = -1)
        {
            // With no parent the model stays detached, and nothing is renumbered.
            if (parent == null) return;
            model.Parent = parent;
            // A non-negative index inserts at that position and must not exceed the child count;
            // -1 appends.
            if (index >= 0)
            {
                parent.Children.Insert(index, model);
            }
            else
            {
                parent.Children.Add(model);
            }

            this.RefreshSortOrder(parent, this.planningTree.TreeControl.Roots);
        }

        /// <summary>
        /// Determines whether a drop location is valid.
        /// </summary>
        /// <param name="dropLocation">The drop location.</param>
        /// <param name="target">The target.</param>
        /// <param name="targetModel">The target model.</param>
        /// <returns>If the location is valid.</returns>
        private bool IsValidDropLocation(DropTargetLocation dropLocation, object target, out NavigationTreeModel targetModel)
        {
            // A drop that does not land on a tree model, for example on the background, is
            // refused.
            targetModel = null;
            if (!(target is NavigationTreeModel model)) return false;
            targetModel = model;
            // Levels accept drops above, below or onto them.
            if (targetModel.Tag is NhPlanningLevel)
            {
                return true;
            }

            // Maps accept only drops above or below, as siblings, because nothing can be nested
            // under a map; any other tag is refused.
            if (!(targetModel.Tag is NhPlanningLevelJobConfigMap))
                return false;

            return dropLocation.HasFlag(DropTargetLocation.AboveItem) || dropLocation.HasFlag(DropTargetLocation.BelowItem);
        }

        /// <summary>
        /// Determined weather a possible child is a child of a parent node.
        /// </summary>
        /// <param name="parent">The parent to examine.</param>
        /// <param name="possibleChild">The possible child.</param>
        /// <returns>A value indicating whether the node is a child of the parent or not.</returns>
        private bool IsChild(NavigationTreeModel parent, NavigationTreeModel possibleChild)
        {
            // Walks up the parent chain of the possible child; a node is never its own child, and
            // a null on either side yields false.
            if (parent == null || possibleChild == null || possibleChild == parent) return false;
            var cp = possibleChild.Parent;
            while (cp != null)
            {
                if (cp == parent)
                {
                    return true;
                }

                cp = cp.Parent;
            }

            return false;
        }

        /// <summary>
        /// Reverts the changes.
        /// </summary>
        private void RevertChanges()
        {
            // Undoes only the maps made by dropping jobs from the device tree: each map leaves its
            // level, loses its references, and its node is detached and untagged. Moves of
            // existing nodes, renames and removals are not undone.
            for (var i = 0; i < this.addedMaps.Count; i++)
            {
                var map = this.addedMaps[i].Item1;
                var model = this.addedMaps[i].Item2;
                map.PlanningLevel.PlanningLevelJobConfigMaps.Remove(map);
                map.JobConfig = null;
                map.PlanningLevel = null;
                model.Parent.Children.Remove(model);
                model.Parent = null;
                model.Tag = null;
            }

            this.addedMaps.Clear();
        }

        /// <summary>
        /// Refreshes the sort order.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="roots">The roots.</param>
        private void RefreshSortOrder(NavigationTreeModel parent, IList<NavigationTreeModel> roots)
        {
            // A null parent numbers the given roots from 0 in list order; otherwise the parent's
            // children are numbered from 0. SetSortOrder throws on a node without a tag.
            if (parent == null)
            {
                var i = 0;
                foreach (var navigationTreeModel in roots)
                {
                    this.SetSortOrder(navigationTreeModel.Tag, i);
                    i++;
                }
            }
            else
            {
                for (var i = 0; i < parent.Children.Count; i++)
                {
                    this.SetSortOrder(parent.Children[i].Tag, i);
                }
            }
        }

        /// <summary>
        /// Adds an node to the tree.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="sortOrder">The sort order.</param>
        private void AddNode(NavigationTreeModel parent, int sortOrder = -1)
        {
            // Returns quietly before the Load handler has created the planning tree.
            if (this.planningTree == null)
            {
                return;
            }

            // New levels may go only under a level or at root level; a selected map or job adds
            // nothing.
            if (parent != null && (!(parent.Tag is NhPlanningLevel)))
            {
                return;
            }

            try
            {
                // A level not yet stored, with CurrentId 0 and a fresh uuid; its sort order is the
                // argument, -1 by default.
                var entity = new NhPlanningLevel
                            {
                                Name = Strings.NewNodeText,
                                CurrentId = 0,
                                CurrentUuid = Guid.NewGuid(),
                                SortOrder = sortOrder
                            };

                if (parent != null)
                {
                    entity.Parent = (NhPlanningLevel)parent.Tag;
                    // With a parent and no given order, the level is appended: a parent with 3
                    // children gives SortOrder 3, which is also the insert index below.
                    if (sortOrder < 0)
                    {
                        entity.SortOrder = parent.Children.Count;
                    }
                }

                // The node gets its own random Guid string, separate from the entity's uuid.
                var newNode = this.GetNode(Strings.NewNodeText, AlarmStatusDevice.NoAlarm, AlarmStatusDevice.NoAlarm, entity, parent, Guid.NewGuid().ToString());
                if (parent != null)
                {
                    // Inserted at the entity's sort order, which has to lie between 0 and the
                    // child count; the entity is also added to the parent level's Childs so the
                    // two trees agree.
                    parent.Children.Insert(entity.SortOrder, newNode);
                    ((NhPlanningLevel)parent.Tag).Childs.Add(entity);
                    this.RefreshSortOrder(parent, null);
                }
                else
                {
                    // A root level is added straight to the control and keeps SortOrder -1 until
                    // the roots are renumbered below.
                    this.planningTree.TreeControl.AddObject(newNode);
                }

                this.planningTree.TreeControl.RebuildAll(true);
                if (parent != null)
                {
                    this.planningTree.TreeControl.Expand(parent);
                }
                else
                {
                    this.RefreshSortOrder(null, this.planningTree.TreeControl.Roots);
                }

                // Starts editing the new node's name at once; the ValidateEdit handler refuses an
                // empty name.
                var lvItem = this.planningTree.TreeControl.ModelToItem(newNode);
                this.planningTree.TreeControl.StartCellEdit(lvItem, 0);
            }
            catch (Exception exception)
            {
                // Any failure while adding is logged and not rethrown, so the dialog stays open.
                GlobalChangeDelegator.Instance.LogException(exception, "Couldn't add new node.");
            }
        }

        /// <summary>
        /// Saves the specified nodes into the database.
        /// </summary>
        /// <param name="nodes">The nodes.</param>
        private void Save(List<NavigationTreeModel> nodes)
        {
            // Save runs in a fixed order: collect the tree's entities, work out the removed Guids,
            // which also prunes the lists, insert levels, relink maps, insert maps, then delete. A
            // failing step sets hasError, but later steps still run.
            this.levels.Clear();
            this.maps.Clear();

            foreach (var child in nodes)
            {
                this.GetAllEntities(child);
            }

            // Runs after the tree walk, so removed maps and levels are taken out of the lists to
            // insert and their delete Guids are known.
            var removedMapGuids = this.GetAllRemovedMaps(this.removedMaps);
            var removedLevelGuids = this.GetAllRemovedLevels(this.removedLevels);

            var hasError = false;

            if (!this.sqliteHelper.InsertPlanningLevels(this.levels))
            {
                hasError = true;
                GlobalChangeDelegator.Instance.Log(LoggerLevels.Error, "Couldn't save planning levels!");
            }

            // Points each map at the level instance being saved with the same uuid, so the
            // inserted maps refer to the inserted levels.
            for (var i = 0; i < this.levels.Count; i++)
            for (var j = 0; j < this.maps.Count; j++)
            {
                if (this.maps[j].PlanningLevel.CurrentUuid == this.levels[i].CurrentUuid)
                {
                    this.maps[j].PlanningLevel = this.levels[i];
                }
            }

            if (!this.sqliteHelper.InsertPlanningLevelJobConfigMaps(this.maps))
            {
                hasError = true;
                GlobalChangeDelegator.Instance.Log(LoggerLevels.Error, "Couldn't save planning level job config maps!");
            }

            // Deletes run only when there are Guids; maps are deleted before levels.
            if (removedMapGuids.Count > 0 && !this.sqliteHelper.DeletePermanent<NhPlanningLevelJobConfigMap>(removedMapGuids, "tblc_planning_level_job_config_map"))
            {
                hasError = true;
                GlobalChangeDelegator.Instance.Log(LoggerLevels.Error, "Couldn't remove planning level job config maps from database");
            }

            if (removedLevelGuids.Count > 0 && !this.sqliteHelper.DeletePermanent<NhPlanningLevel>(removedLevelGuids, "tbl_planning_level"))
            {
                hasError = true;
                GlobalChangeDelegator.Instance.Log(LoggerLevels.Error, "Couldn't remove planning levels from database");
            }

            // addedMaps is cleared as well, so after a save RevertChanges no longer takes those
            // maps out.
            this.levels.Clear();
            this.maps.Clear();
            this.addedMaps.Clear();
            if (hasError)
            {
                MessageBoxContainer.Show(() => Strings.TreeDesignerSaveError, () => Strings.Error);
            }
        }

        /// <summary>
        /// Removes node with all its children.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="objects">The objects.</param>
        private void RemoveNodeWithChildren(NavigationTreeModel model, IList<NavigationTreeModel> objects)
        {
            // Depth first: every descendant is recorded before the node itself.
            for (var i = 0; i < model.Children.Count; i++)
            {
                this.RemoveNodeWithChildren(model.Children[i], objects);
            }

            this.AddToRemovedCollection(model, objects);
        }

        /// <summary>
        /// Adds to removed collection.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="objects">The objects.</param>
        private void AddToRemovedCollection(NavigationTreeModel model, IList<NavigationTreeModel> objects)
        {
            // Levels are only recorded; maps are recorded and also returned to the not-assigned
            // device root. Nodes with other tags are ignored.
            if (model.Tag is NhPlanningLevel planningLevel)
            {
                this.removedLevels.Add(planningLevel);
            }
            else if (model.Tag is NhPlanningLevelJobConfigMap config)
            {
                this.removedMaps.Add(config);

                this.MoveToNotAssigned(model, objects);
            }
        }

        /// <summary>
        /// Gets all removed level guids.
        /// </summary>
        /// <param name="levelList">The level list.</param>
        /// <returns>All removed levels.</returns>
        private List<Guid> GetAllRemovedLevels(IList<NhPlanningLevel> levelList)
        {
            // Returns the Guids to delete permanently, children before parents. Example: removed
            // level A with child B gives B's Guid, then A's.
            var guitList = new List<Guid>();
            foreach (var planningLevel in levelList)
            {
                // A level still found among the levels just collected from the tree gets no delete
                // Guid.
                var flag = false;
                foreach (var l in this.levels)
                {
                    if (planningLevel.CurrentUuid == l.CurrentUuid)
                    {
                        flag = true;
                        break;
                    }
                }

                // Unlinked from its parent, then the recursion runs over a copy of Childs, because
                // each recursive call unlinks the child from this very list.
                planningLevel.Parent?.Childs.Remove(planningLevel);
                guitList.AddRange(this.GetAllRemovedLevels(new List<NhPlanningLevel>(planningLevel.Childs)));

                // Removed from the insert list, so a removed level is never written back.
                this.levels.Remove(planningLevel);

                if (!flag)
                {
                    guitList.Add(planningLevel.CurrentUuid);
                }
            }

            return guitList;
        }

        /// <summary>
        /// Gets all removed map guids.
        /// </summary>
        /// <param name="mapList">The map list.</param>
        /// <returns>All removed maps.</returns>
        private List<Guid> GetAllRemovedMaps(IList<NhPlanningLevelJobConfigMap> mapList)
        {
            // Returns the Guids of removed maps to delete permanently; a map created in this
            // session is not in the database yet, so it gets no Guid.
            var guitList = new List<Guid>();
            foreach (var planningLevelJobConfigMap in mapList)
            {
                var flag = false;
                foreach (var item in this.addedMaps)
                {
                    if (item.Item1.CurrentUuid == planningLevelJobConfigMap.CurrentUuid)
                    {
                        flag = true;
                    }
                }

                // Unlinked from its level, where present, and taken out of the insert list.
                planningLevelJobConfigMap.PlanningLevel?.PlanningLevelJobConfigMaps?.Remove(planningLevelJobConfigMap);
                this.maps.Remove(planningLevelJobConfigMap);

                if (!flag)
                {
                    guitList.Add(planningLevelJobConfigMap.CurrentUuid);
                }
            }

            return guitList;
        }

        /// <summary>
        /// Gets all entities (Maps, PlanningLevels) from tree.
        /// </summary>
        /// <param name="parent">The parent.</param>
        private void GetAllEntities(NavigationTreeModel parent)
        {
            // Pre-order walk: each parent is collected before its children, so levels are inserted
            // parents first.
            this.AddEntityToCollection(parent);
            foreach (var child in parent.Children)
            {
                this.GetAllEntities(child);
            }
        }

        /// <summary>
        /// Adds the entity to collection.
        /// </summary>
        /// <param name="node">The node.</param>
        private void AddEntityToCollection(NavigationTreeModel node)
        {
            if (node.Tag is NhPlanningLevelJobConfigMap configMap)
            {
                this.maps.Add(configMap);
            }
            else if (node.Tag is NhPlanningLevel entity)
            {
                // The edited node text becomes the level name, so renames reach the database only
                // through this copy at save time.
                entity.Name = node.Text;
                this.levels.Add(entity);
            }
        }

        /// <summary>
        /// Sets the sort order.
        /// </summary>
        /// <param name="tag">The tag.</param>
        /// <param name="value">The value.</param>
        private void SetSortOrder(object tag, int value)
        {
            // Job and device infos carry no sort order and are skipped; a null tag throws, as does
            // any other type.
            if (tag == null)
            {
                throw new ArgumentNullException(nameof(tag));
            }

            if (tag is VhfJobInfo || tag is IVhfDeviceInfo)
                return;

            switch (tag)
            {
                case NhPlanningLevel entity:
                    entity.SortOrder = value;
                    break;
                case NhPlanningLevelJobConfigMap configMap:
                    configMap.SortOrder = value;
                    break;
                default:
                    throw new ArgumentTypeException(nameof(tag), typeof(NhPlanningLevel), tag.GetType());
            }
        }

        /// <summary>
        /// Gets the node.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="actAlarmStatus">The act alarm status.</param>
        /// <param name="subAlarmStatus">The sub alarm status.</param>
        /// <param name="tag">The tag.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="levelGuid">The level unique identifier.</param>
        /// <returns>A ViewerBaseTreeModel instance.</returns>
        private ViewerBaseTreeModel GetNode(string name, AlarmStatusDevice? actAlarmStatus, AlarmStatusDevice? subAlarmStatus, object tag, NavigationTreeModel parent, string levelGuid)
        {
            // Sets the Parent link only; the caller still has to add the node to the parent's
            // Children or the control.
            return new ViewerBaseTreeModel
            {
                Text = name,
                Tag = tag,
                Alarm = actAlarmStatus,
                SubItemsAlarm = subAlarmStatus,
                Parent = parent,
                Guid = levelGuid
            };
        }

        /// <summary>
        /// Loads the TreeDesignerDialog.
        /// Initializes the planning and device tree.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="EventArgs"/> instance containing the event data.
        /// </param>
        private void TreeDesignerDialog_Load(object sender, EventArgs e)
        {
            // With no AcceptButton, pressing Enter does not click a dialog button.
            this.AcceptButton = null;
            this.filler = new TreeFiller(this.sqliteHelper, this.fileName);
            // The planning tree is both drag source and drop target; the device tree, set up
            // below, is only a drag source.
            this.planningTree = new SmartUtilityTreeControl
                                {
                                    Dock = DockStyle.Fill,
                                    TreeControl =
                                    {
                                        IsSimpleDropSink = true,
                                        IsSimpleDragSource = true
                                    },
                                    ShowDeviceTree = false
                                };

            this.planningTree.OlvColumn.Text = Strings.PlanningLevel;
            // The cast holds because IsSimpleDropSink, set above, gives the control a
            // SimpleDropSink. CanDropBetween enables above and below drops, and AcceptExternal
            // lets jobs come in from the device tree.
            var sink = (SimpleDropSink)this.planningTree.TreeControl.DropSink;
            sink.CanDropBetween = true;
            sink.CanDropOnBackground = true;
            sink.AcceptExternal = true;
            this.planningTree.TreeControl.ModelCanDrop += this.TreeControl_ModelCanDrop;
            this.planningTree.TreeControl.ModelDropped += this.TreeControl_ModelDropped;
            this.planningTree.TreeControl.ValidateEdit += this.TreeControl_OnValidateEdit;
            this.planningTree.SetFilterButtonsVisiblity(false);

            // The planning tree is built from the file through the filler and shown as structure
            // only.
            this.planningTree.SetStructureOnly(this.filler.CreatePlanningTree(true, null));
            this.planningTreePanel.Controls.Add((Control)this.planningTree);
            this.planningTree.OnContextRenameButtonClicked += this.PlanningTree_OnContextRenameButtonClicked;
            this.planningTree.OnContextShowHideButtonClicked += this.PlanningTree_OnContextShowHideButtonClicked;
            this.planningTree.PrepareContextItemsForDesigner();
            this.planningTree.TreeControl.FormatRow += this.PlanningTree_FormatRow;
            this.planningTree.SaveVisibilityImmediately = false;
            this.planningTree.ShowTextFilter = true;
            this.planningTree.ShowAlarmFilter = false;
            this.planningTree.ShowKpiFilter = false;
            this.planningTree.PlantDesignMode = true;

            this.deviceTree = new SmartUtilityTreeControl
                            {
                                Dock = DockStyle.Fill
                            };
            this.deviceTree.SetFilterButtonsVisiblity(false);
            this.deviceTree.TreeControl.FormatRow += this.TreeControl_FormatRow;
            this.deviceTree.TreeControl.IsSimpleDragSource = true;
            this.deviceTree.OlvColumn.Text = Strings.Devices;
            this.deviceTree.SaveVisibilityImmediately = false;
            this.deviceTree.ShowTextFilter = true;
            this.deviceTree.ShowAlarmFilter = false;
            this.deviceTree.ShowKpiFilter = false;
            this.deviceTree.PlantDesignMode = true;
            // Two roots are built from the device data with the flags false and true; they are
            // told apart below by their text.
            var list = new FilterableList<NavigationTreeModel>
                        {
                            this.filler.CreateDeviceTreeDesigner(false),
                            this.filler.CreateDeviceTreeDesigner(true)
                        };
            this.deviceTree.SetStructureOnly(list);
            this.deviceTreePanel.Controls.Add((Control)this.deviceTree);

            // Toolbar buttons that add a level under the selected node or at root, and remove the
            // selected node.
            var button = new ToolStripButton(ImageResourceHelper.GetAdd24x24ResourceImage())
                        {
                            Visible = true,
                            Enabled = true
                        };
            button.Click += this.AddChildButton_Click;
            button.ToolTipText = Strings.TreeDesignerAddNodeToolTip;

            var button3 = new ToolStripButton(ImageResourceHelper.GetDelete20x20ResourceBitmap())
                        {
                            Visible = true,
                            Enabled = true
                        };
            button3.Click += this.RemoveButton_Click;
            button3.ToolTipText = Strings.TreeDesignerRemoveNodeTooltip;
            this.planningTree.ToolStrip.Items.Add(button);
            this.planningTree.ToolStrip.Items.Add(button);
            this.planningTree.ToolStrip.Items.Add(button);
            this.planningTree.ToolStrip.Items.Add(button3);

            // Both device roots are matched against localized strings, so a root with other text
            // leaves its field null.
            foreach (NavigationTreeModel navigationTreeModel in this.deviceTree.TreeControl.Objects)
            {
                if (navigationTreeModel.Text == Strings.AssignedDevices)
                {
                    this.assignedDeviceRoot = navigationTreeModel;
                }
                else if (navigationTreeModel.Text == Strings.NotAssignedDevices)
                {
                    this.unassignedDeviceRoot = navigationTreeModel;
                }
            }

            // The context menu's rename and show/hide items are enabled per node type each time it
            // opens.
            this.planningTree.TreeContextMenu.Opening += this.ContextMenu_Opening;
            // The OK button is labelled Save, since pressing it writes to the database.
            this.okCancel1.TextButtonOk = Strings.Save;
        }

        private void TreeControl_OnValidateEdit(object sender, CellEditEventArgs e)
        {
            // Refuses an edit whose new value is empty or not a string, so a level name never
            // becomes empty.
            e.Cancel = string.IsNullOrEmpty(e.NewValue as string);
        }

        private void ContextMenu_Opening(object sender, CancelEventArgs e)
        {
            // With nothing selected, the rename and show/hide flags keep their last values.
            if (this.planningTree.TreeControl.SelectedItem != null)
            {
                if (this.planningTree.TreeControl.SelectedObject is NavigationTreeModel model)
                {
                    this.planningTree.RenameEnable = model.Tag is NhPlanningLevel;
                    this.planningTree.ShowHideEnable = model.Tag is NhPlanningLevelJobConfigMap;
                }
            }
        }

        /// <summary>
        /// Plannings the tree on context show hide button clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PlanningTree_OnContextShowHideButtonClicked(object sender, EventArgs e)
        {
            // Toggles the selected map's Visible flag, which is saved with the maps on OK. The
            // parent node's Hidden mark follows the last map toggled under it.
            if (this.planningTree.TreeControl.SelectedItem != null)
            {
                if (this.planningTree.TreeControl.SelectedObject is ViewerBaseTreeModel model)
                {
                    if (model.Tag is NhPlanningLevelJobConfigMap configMap)
                    {
                        configMap.Visible = !configMap.Visible;
                        if (model.Parent is ViewerBaseTreeModel vm)
                        {
                            vm.Hidden = !configMap.Visible;
                            this.planningTree.TreeControl.TreeControl.RefreshObject(vm);
                        }

                        this.planningTree.TreeControl.TreeControl.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Plannings the tree on context rename button clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void PlanningTree_OnContextRenameButtonClicked(object sender, EventArgs e)
        {
            // Only levels can be renamed; the flag is set as soon as editing starts, whether or
            // not the name then changes.
            if (this.planningTree.TreeControl.SelectedItem != null)
            {
                if (this.planningTree.TreeControl.SelectedObject is NavigationTreeModel model)
                {
                    if (model.Tag is NhPlanningLevel)
                    {
                        this.unsavedChanges = true;
                        this.planningTree.TreeControl.StartCellEdit(this.planningTree.TreeControl.SelectedItem, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether a model can be dropped on a specific location.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="ModelDropEventArgs"/> instance containing the event data.
        /// </param>
        private void TreeControl_ModelCanDrop(object sender, ModelDropEventArgs e)
        {
            // For drops above or below, the effective new parent is the target's parent, null for
            // a root; for drops onto an item it is the target. Every source must pass, or the
            // whole drop is refused.
            if (this.IsValidDropLocation(e.DropTargetLocation, e.TargetModel, out var targetModel))
            {
                foreach (var source in e.SourceModels)
                {
                    if (source is NavigationTreeModel sourceModel)
                    {
                        var treeModel = targetModel;
                        if (e.DropTargetLocation == DropTargetLocation.AboveItem || e.DropTargetLocation == DropTargetLocation.BelowItem)
                        {
                            treeModel = targetModel.Parent;
                        }

                        // Only maps, levels and device-tree jobs can be dropped; device nodes and
                        // characteristic values are refused.
                        if (!(sourceModel.Tag is NhPlanningLevelJobConfigMap) && (!(sourceModel.Tag is VhfJobInfo)) && (!(sourceModel.Tag is NhPlanningLevel)))
                        {
                            e.InfoMessage = Strings.InvalidDragElement;
                            e.Effect = DragDropEffects.None;
                            return;
                        }

                        // The same job may appear only once in a level; see IsAlreadyAssignedJob
                        // for how the map itself is excluded.
                        if (this.IsAlreadyAssignedJob(treeModel, sourceModel))
                        {
                            e.InfoMessage = Strings.JobConfigAlreadyExists;
                            e.Effect = DragDropEffects.None;
                            return;
                        }

                        // Refuses a drop into the dragged node itself or into its own subtree; for
                        // example, level L dropped onto its grandchild G would make a cycle.
                        if (this.IsChild(sourceModel, treeModel) || ReferenceEquals(sourceModel, treeModel))
                        {
                            e.InfoMessage = Strings.InvalidDropTarget;
                            e.Effect = DragDropEffects.None;
                            return;
                        }

                        // A job or a map must land inside a level, never at root level.
                        if ((sourceModel.Tag is VhfJobInfo || sourceModel.Tag is NhPlanningLevelJobConfigMap) && treeModel == null)
                        {
                            e.InfoMessage = Strings.InvalidDropTarget;
                            e.Effect = DragDropEffects.None;
                            return;
                        }
                    }
                }

                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
                e.InfoMessage = Strings.InvalidDropTarget;
            }
        }

        /// <summary>
        /// Accepts all dropped objects and moves them to a new location.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">
        /// The <see cref="ModelDropEventArgs"/> instance containing the event data.
        /// </param>
        private void TreeControl_ModelDropped(object sender, ModelDropEventArgs e)
        {
            // Background drops, with no target model, are ignored even though the drop sink
            // accepts them.
            if (e.TargetModel == null) return;
            this.unsavedChanges = true;
            // A source list view differing from this one means the drag came from the device tree.
            var externalDrop = !ReferenceEquals(e.SourceListView, e.ListView);
            NavigationTreeModel oldSourceModel = null;
            var valid = true;
            if (e.TargetModel is NavigationTreeModel targetModel)
            {
                foreach (var sourceModelObject in e.SourceModels)
                {
                    if (sourceModelObject is NavigationTreeModel sourceModel)
                    {
                        if (externalDrop)
                        {
                            // Copied before Reorder or Reattach change the node's parent and tag;
                            // the copy's Parent still names the source device, whose Guid moves
                            // the device entry to the assigned root afterwards.
                            oldSourceModel = sourceModel.Copy();
                        }

                        // now do the reorder or the reposition
                        switch (e.DropTargetLocation)
                        {
                            case DropTargetLocation.AboveItem: // reorder above the target item
                                // valid collects results over all sources, so one refused source
                                // marks the whole drop invalid while the sources moved earlier
                                // stay moved.
                                valid &= this.Reorder(targetModel, sourceModel, 0, externalDrop);
                                break;
                            case DropTargetLocation.BelowItem: // reorder below the target item
                                valid &= this.Reorder(targetModel, sourceModel, 1, externalDrop);
                                break;
                            default: // attach (append) the source objects to the end of the target branch
                                // Drop onto an item: the source is appended to the target's
                                // children unless the target level already holds that job.
                                valid &= !this.IsAlreadyAssignedJob(targetModel, sourceModel) && this.Reattach(targetModel, sourceModel, externalDrop);
                                break;
                        }

                        // Because valid accumulates, once any source fails, later external sources
                        // are not moved to the assigned device root.
                        if (externalDrop && valid)
                        {
                            this.planningTree.TreeControl.Expand(targetModel);
                            this.MoveToAssigned(oldSourceModel, oldSourceModel.Parent.Guid);
                        }
                    }
                }
            }

            if (!valid)
            {
                e.Effect = DragDropEffects.None;
                e.InfoMessage = Strings.InvalidDropTarget;
            }

            e.RefreshObjects();
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            // A running name edit is cancelled first; the node is then detached, which renumbers
            // its old siblings.
            var selected = this.planningTree?.TreeControl?.SelectedObject as NavigationTreeModel;
            if (selected != null)
            {
                this.planningTree.TreeControl.CancelCellEdit();
                this.unsavedChanges = true;
                try
                {
                    this.RemoveFromParent(selected);
                    // Records the node and its descendants for deletion, and their maps go back
                    // under the not-assigned devices. Both trees are rebuilt and the not-assigned
                    // root is expanded.
                    this.RemoveNodeWithChildren(selected, this.planningTree.TreeControl.Objects);
                    this.planningTree.TreeControl.RebuildAll(true);
                    this.deviceTree.TreeControl.RebuildAll(true);
                    this.deviceTree.TreeControl.Expand(this.unassignedDeviceRoot);
                    this.deviceTree.TreeControl.Expand(selected.Parent);
                }
                catch (Exception exception)
                {
                    // If a step fails, for example when no assigned device holds a map's job, the
                    // changes made so far remain and the error is only logged.
                    GlobalChangeDelegator.Instance.LogException(exception, "Couldn't remove node.");
                }
            }
            else
            {
                // Removal always needs a selected node.
                MessageBoxContainer.Show(() => Strings.ErrorNoNodeSelected, () => Strings.Error);
            }
        }

        /// <summary>
        /// Adds the child button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void AddChildButton_Click(object sender, EventArgs e)
        {
            // The unsaved flag is set before AddNode decides; selecting a map therefore sets it
            // although no level is added.
            if (this.planningTree?.TreeControl == null) return;
            this.unsavedChanges = true;
            this.planningTree.TreeControl.CancelCellEdit();
            NavigationTreeModel parent = null;
            var selected = this.planningTree?.TreeControl?.SelectedObject as NavigationTreeModel;
            if (selected != null)
            {
                // The selection becomes the parent and its children are renumbered first; with no
                // selection the new level goes to root level.
                parent = selected;
                this.RefreshSortOrder(parent, this.planningTree.TreeControl.Roots);
            }

            this.AddNode(parent);
        }

        /// <summary>
        /// Handles the FormatRow event of the TreeControl control.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormatRowEventArgs"/> instance containing the event data.</param>
        private void TreeControl_FormatRow(object sender, FormatRowEventArgs e)
        {
            // Root rows of the device tree, the assigned and not-assigned groups, get a distinct
            // background.
            if (e.Model is NavigationTreeModel navigationTreeModel && navigationTreeModel.Parent == null)
            {
                e.Item.BackColor = System.Drawing.Color.Bisque;
            }
        }

        /// <summary>
        /// Controls the color.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormatRowEventArgs"/> instance containing the event data.</param>
        private void PlanningTree_FormatRow(object sender, FormatRowEventArgs e)
        {
            // Characteristic-value rows take their visibility from their parent map, and rows of
            // hidden maps are drawn dark gray.
            if (e.Model is NavigationTreeModel model)
            {
                var parent = model;
                if (model.Tag is VhfCharacteristicValueInfo)
                {
                    parent = model.Parent;
                }

                if (parent.Tag is NhPlanningLevelJobConfigMap configMap)
                {
                    e.Item.ForeColor = configMap.Visible ? System.Drawing.Color.Black : System.Drawing.Color.DarkGray;
                }
            }
        }

        /// <summary>
        /// Accepts the settings, updates the database and closes the dialog.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnCloseOk_Click(object sender, EventArgs e)
        {
            // The control's top-level objects are handed to Save, which walks each subtree.
            var trees = new List<NavigationTreeModel>();
            foreach (NavigationTreeModel navigationTreeModel in this.planningTree.TreeControl.Objects)
            {
                trees.Add(navigationTreeModel);
            }

            this.Save(trees);
            // Cleared before closing so FormClosing does not prompt; the dialog also closes after
            // a save that reported errors.
            this.unsavedChanges = false;
            this.Close();
        }

        /// <summary>
        /// Cancels the btn close click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void BtnCloseCancel_Click(object sender, EventArgs e)
        {
            // Closing here goes through FormClosing, which prompts while changes are unsaved.
            this.Close();
        }

        /// <summary>
        /// Handles the process of "FormClosing" of a TreeDesignerDialog.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void TreeDesignerDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes discards the added maps through RevertChanges and lets the form close; No
            // cancels the close and keeps the dialog open.
            if (this.unsavedChanges)
            {
                var result = MessageBoxContainer.Show(() => string.Format(Strings.UnsavedChangesDescriptionClose, this.fileName), () => Strings.UnsavedChanges, MessageBoxButtons.YesNo);
                switch (result)
                {
                    case DialogResult.Yes:
                        this.RevertChanges();
                        break;
                    case DialogResult.No:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components when disposing, then the base form.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialises the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.planningTreePanelContainer = new ControlContainer();
            this.planningTreePanel = new ResizePanel();
            this.deviceTreePanelContainer = new ControlContainer();
            this.deviceTreePanel = new ResizePanel();
            this.splitContainer2 = new SplitContainer();
            this.okCancel1 = new OkCancel();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.planningTreePanelContainer.InnerPanel.SuspendLayout();
            this.planningTreePanelContainer.SuspendLayout();
            this.deviceTreePanelContainer.InnerPanel.SuspendLayout();
            this.deviceTreePanelContainer.SuspendLayout();
            ((ISupportInitialize)this.splitContainer2).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.Location = new System.Drawing.Point(826, 10);
            this.toolTip.SetToolTip(this.buttonClose, "Schließen");
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.planningTreePanelContainer);
            this.splitContainer1.Panel2.Controls.Add(this.deviceTreePanelContainer);
            this.splitContainer1.Panel2MinSize = 50;
            this.splitContainer1.Size = new System.Drawing.Size(836, 449);
            this.splitContainer1.SplitterDistance = 408;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 2;
            this.planningTreePanelContainer.DisplayMode = ContainerMode.Light;
            this.planningTreePanelContainer.Dock = DockStyle.Fill;
            this.planningTreePanelContainer.HeaderHeight = 20;
            this.planningTreePanelContainer.HeaderImage = null;
            this.planningTreePanelContainer.InnerPanel.BackColor = System.Drawing.Color.Transparent;
            this.planningTreePanelContainer.InnerPanel.Controls.Add(this.planningTreePanel);
            this.planningTreePanelContainer.InnerPanel.Location = new System.Drawing.Point(6, 25);
            this.planningTreePanelContainer.InnerPanel.Margin = new Padding(0);
            this.planningTreePanelContainer.InnerPanel.Name = "Panel";
            this.planningTreePanelContainer.InnerPanel.Size = new System.Drawing.Size(396, 418);
            this.planningTreePanelContainer.InnerPanel.TabIndex = 0;
            this.planningTreePanelContainer.Location = new System.Drawing.Point(0, 0);
            this.planningTreePanelContainer.Margin = new Padding(5);
            this.planningTreePanelContainer.Name = "planningTreePanelContainer";
            this.planningTreePanelContainer.PanelPadding = 0;
            this.planningTreePanelContainer.ParentPadding = 5;
            this.planningTreePanelContainer.Retract = RetractMode.None;
            this.planningTreePanelContainer.RetractChange = null;
            this.planningTreePanelContainer.Retracted = false;
            this.planningTreePanelContainer.RetractParent = null;
            this.planningTreePanelContainer.Size = new System.Drawing.Size(408, 449);
            this.planningTreePanelContainer.TabIndex = 0;
            this.planningTreePanelContainer.Text = "Anlagenbaum";
            this.planningTreePanel.Dock = DockStyle.Fill;
            this.planningTreePanel.EraseBackGround = false;
            this.planningTreePanel.HeaderSize = 0;
            this.planningTreePanel.Location = new System.Drawing.Point(0, 0);
            this.planningTreePanel.Margin = new Padding(0);
            this.planningTreePanel.Name = "planningTreePanel";
            this.planningTreePanel.Resizable = true;
            this.planningTreePanel.ResizingFinished = null;
            this.planningTreePanel.Retractable = false;
            this.planningTreePanel.Retracted = false;
            this.planningTreePanel.ShowHeader = false;
            this.planningTreePanel.ShowSplitter = false;
            this.planningTreePanel.Size = new System.Drawing.Size(396, 418);
            this.planningTreePanel.SplitterSize = 5;
            this.planningTreePanel.TabIndex = 0;
            this.planningTreePanel.TextResourceName = "";
            this.deviceTreePanelContainer.DisplayMode = ContainerMode.Light;
            this.deviceTreePanelContainer.Dock = DockStyle.Fill;
            this.deviceTreePanelContainer.HeaderHeight = 20;
            this.deviceTreePanelContainer.HeaderImage = null;
            this.deviceTreePanelContainer.InnerPanel.BackColor = System.Drawing.Color.Transparent;
            this.deviceTreePanelContainer.InnerPanel.Controls.Add(this.deviceTreePanel);
            this.deviceTreePanelContainer.InnerPanel.Location = new System.Drawing.Point(6, 25);
            this.deviceTreePanelContainer.InnerPanel.Margin = new Padding(0);
            this.deviceTreePanelContainer.InnerPanel.Name = "Panel";
            this.deviceTreePanelContainer.InnerPanel.Size = new System.Drawing.Size(415, 418);
            this.deviceTreePanelContainer.InnerPanel.TabIndex = 0;
            this.deviceTreePanelContainer.Location = new System.Drawing.Point(0, 0);
            this.deviceTreePanelContainer.Margin = new Padding(5);
            this.deviceTreePanelContainer.Name = "deviceTreePanelContainer";
            this.deviceTreePanelContainer.PanelPadding = 0;
            this.deviceTreePanelContainer.ParentPadding = 5;
            this.deviceTreePanelContainer.Retract = RetractMode.None;
            this.deviceTreePanelContainer.RetractChange = null;
            this.deviceTreePanelContainer.Retracted = false;
            this.deviceTreePanelContainer.RetractParent = null;
            this.deviceTreePanelContainer.Size = new System.Drawing.Size(427, 449);
            this.deviceTreePanelContainer.TabIndex = 0;
            this.deviceTreePanelContainer.Text = "Geräteansicht";
            this.deviceTreePanel.Dock = DockStyle.Fill;
            this.deviceTreePanel.EraseBackGround = false;
            this.deviceTreePanel.HeaderSize = 0;
            this.deviceTreePanel.Location = new System.Drawing.Point(0, 0);
            this.deviceTreePanel.Margin = new Padding(0);
            this.deviceTreePanel.Name = "deviceTreePanel";
            this.deviceTreePanel.Resizable = true;
            this.deviceTreePanel.ResizingFinished = null;
            this.deviceTreePanel.Retractable = false;
            this.deviceTreePanel.Retracted = false;
            this.deviceTreePanel.ShowHeader = false;
            this.deviceTreePanel.ShowSplitter = false;
            this.deviceTreePanel.Size = new System.Drawing.Size(415, 418);
            this.deviceTreePanel.SplitterSize = 5;
            this.deviceTreePanel.TabIndex = 0;
            this.deviceTreePanel.TextResourceName = "";
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(10, 40);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer2.Panel2Collapsed = true;
            this.splitContainer2.Panel2MinSize = 0;
            this.splitContainer2.Size = new System.Drawing.Size(836, 449);
            this.splitContainer2.SplitterDistance = 408;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 3;
            this.okCancel1.BackColor = System.Drawing.Color.Transparent;
            this.okCancel1.ButtonCancelIsNo = false;
            this.okCancel1.ButtonOkIsYes = false;
            this.okCancel1.DialogResultButtonOk = DialogResult.OK;
            this.okCancel1.Dock = DockStyle.Bottom;
            this.okCancel1.EnableButtonCancel = true;
            this.okCancel1.EnableButtonHelp = false;
            this.okCancel1.EnableButtonOk = true;
            this.okCancel1.Location = new System.Drawing.Point(10, 489);
            this.okCancel1.Margin = new Padding(0);
            this.okCancel1.MinimumSize = new System.Drawing.Size(400, 25);
            this.okCancel1.Name = "okCancel1";
            this.okCancel1.ShowButtonCancel = true;
            this.okCancel1.ShowButtonHelp = false;
            this.okCancel1.ShowButtonOk = true;
            this.okCancel1.Size = new System.Drawing.Size(836, 25);
            this.okCancel1.TabIndex = 2;
            this.okCancel1.TextButtonCancel = "Abbrechen";
            this.okCancel1.TextButtonHelp = "Hilfe";
            this.okCancel1.TextButtonOk = "OK";
            this.okCancel1.OnClickButtonCancel += this.BtnCloseCancel_Click;
            this.okCancel1.OnClickButtonOk += this.BtnCloseOk_Click;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(856, 524);
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.okCancel1);
            this.ForeColor = System.Drawing.Color.FromArgb(23, 23, 23);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "TreeDesignerDialog";
            this.ShowInTaskbar = true;
            this.Sizeable = true;
            this.Text = "Anlagenbaum-Designer";
            this.FormClosing += this.TreeDesignerDialog_FormClosing;
            this.Load += this.TreeDesignerDialog_Load;
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.Controls.SetChildIndex(this.okCancel1, 0);
            this.Controls.SetChildIndex(this.splitContainer2, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.planningTreePanelContainer.InnerPanel.ResumeLayout(false);
            this.planningTreePanelContainer.ResumeLayout(false);
            this.deviceTreePanelContainer.InnerPanel.ResumeLayout(false);
            this.deviceTreePanelContainer.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer2).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
