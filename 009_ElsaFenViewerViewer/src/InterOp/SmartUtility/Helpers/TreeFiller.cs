/*
 * Builds the viewer's navigation tree models from the device infos and the planning level tree
 * that the SQLite helper reads for one configuration file. Devices are loaded on first use and
 * cached in a field. Both public tree builders turn a helper error, or any exception, into an
 * error node for the file. The planning tree matches planning-level job maps to the devices' jobs
 * and records every characteristic value it shows in assignedInfos. CreateDeviceTreeDesigner later
 * filters device trees against that list, so the assigned/not assigned split only holds after
 * CreatePlanningTree has run on the same instance. Every node comes from GetNode, which only sets
 * the upward Parent link; callers add nodes to a parent's Children themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Helper;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Helpers
{
    public class TreeFiller
    {
        #region Properties

        /// <summary>
        /// Characteristic values recorded in Assigne mode. The list only grows and may hold the
        /// same value more than once; the When modes test it with List.Contains.
        /// </summary>
        private readonly List<VhfCharacteristicValueInfo> assignedInfos;
        private readonly string fileName;
        private readonly ISqliteMeasurementHelper sqliteHelper;
        /// <summary>
        /// Loaded from sqliteHelper by the first tree build and reused by later builds on this
        /// instance.
        /// </summary>
        private List<IVhfDeviceInfo> devices;

        #endregion

        public TreeFiller(ISqliteMeasurementHelper sqliteHelper, string fileName)
        {
            this.sqliteHelper = sqliteHelper ?? throw new ArgumentNullException("sqliteHelper");
            // A blank file name is rejected as well, since the name is used to load devices and to
            // label error nodes.
            if (string.IsNullOrWhiteSpace(fileName))
                throw new ArgumentNullException("fileName");
            this.fileName = fileName;
            assignedInfos = new List<VhfCharacteristicValueInfo>();
        }

        #region Device tree

        /// <summary>
        /// The root is labelled by assignedTree and tagged with sqliteHelper. Device nodes get the
        /// root as Parent, but only those that kept at least one job node are added under it.
        /// Example: with assignedTree true, a device whose values CreatePlanningTree never recorded
        /// ends up with no job nodes and is dropped.
        /// </summary>
        public NavigationTreeModel CreateDeviceTreeDesigner(bool assignedTree)
        {
            var result = GetNode(assignedTree ? Strings.AssignedDevices : Strings.NotAssignedDevices,
                null, null, sqliteHelper, null, string.Empty);
            var nodes = CreateDeviceTree(result, assignedTree ? JobInfoCreateMode.CreateNodeWhenAssigned : JobInfoCreateMode.CreateNodeWhenNotAssigned);
            foreach (var node in nodes)
                if (node.Children.Count > 0)
                    result.Children.Add(node);
            return result;
        }

        /// <summary>
        /// Builds the unfiltered tree: every active job gets its nodes, and device nodes have no
        /// parent.
        /// </summary>
        public FilterableList<NavigationTreeModel> CreateDeviceTree(IProgressForm progress = null)
        {
            return CreateDeviceTree(null, JobInfoCreateMode.CreateNode, progress);
        }

        private FilterableList<NavigationTreeModel> CreateDeviceTree(NavigationTreeModel parent, JobInfoCreateMode createMode, IProgressForm progress = null)
        {
            var result = new FilterableList<NavigationTreeModel>();
            // A helper flagged erroneous yields just the error node, and no devices are loaded.
            if (sqliteHelper.Erroneous)
                result.Add(CreateErrorNode(fileName));
            else
                try
                {
                    devices ??= sqliteHelper.GetInfosByConfigFile(fileName);
                    StepDelegate stepDelegate = null;
                    if (progress != null)
                    {
                        // Progress is stepped once per device, labelled with its name and serial,
                        // or the unknown-device text for either.
                        stepDelegate = progress.InitProgress(devices.Count);
                        progress.Description = Strings.LoadDeviceFeaturesFromDevice;
                    }

                    foreach (var device in devices)
                    {
                        if (stepDelegate != null)
                            stepDelegate(string.Format("{0} ({1})", device.DeviceName ?? Strings.UnknownDevice, device.SerialNumber ?? Strings.UnknownDevice));
                        var deviceNode = CreateNodeForDevice(device, parent, createMode);
                        // Null means the device failed to build; it is skipped rather than
                        // aborting the whole tree.
                        if (deviceNode != null)
                            result.Add(deviceNode);
                        // Device infos that are disposable are disposed once their node has been
                        // built.
                        if (device is IDisposable disposable)
                            disposable.Dispose();
                    }
                }
                catch
                {
                    // Any failure, including a null devices list, appends an error node after
                    // whatever device nodes were already built.
                    result.Add(CreateErrorNode(fileName));
                }
                finally
                {
                    // The progress form is hidden on every path, error or not.
                    if (progress != null)
                        progress.Hide();
                }

            return result;
        }

        #endregion

        #region Hierarchy

        /// <summary>
        /// First gathers the jobs of all named devices, then builds one subtree per planning-level
        /// root. showInvisibleJobNode lets job maps marked invisible still match a job.
        /// </summary>
        public FilterableList<NavigationTreeModel> CreatePlanningTree(bool showInvisibleJobNode = false, IProgressForm progress = null)
        {
            var result = new FilterableList<NavigationTreeModel>();
            if (sqliteHelper.Erroneous)
                result.Add(CreateErrorNode(fileName));
            else
                try
                {
                    devices ??= sqliteHelper.GetInfosByConfigFile(fileName);
                    StepDelegate stepDelegate = null;
                    if (progress != null)
                    {
                        stepDelegate = progress.InitProgress(devices.Count);
                        progress.Description = Strings.LoadDeviceFeaturesFromDevice;
                    }

                    List<VhfJobInfo> jobInfos = new List<VhfJobInfo>();

                    // A device with neither serial number nor name contributes no jobs, so maps
                    // pointing at its jobs produce no node.
                    if (devices != null)
                        foreach (var device in devices)
                            if (!string.IsNullOrWhiteSpace(device.SerialNumber) ||
                                !string.IsNullOrWhiteSpace(device.DeviceName))
                            {
                                if (stepDelegate != null)
                                    stepDelegate(device.DeviceName);
                                var jobs = InitializedJobs(device);
                                if (jobs != null)
                                    jobInfos.AddRange(jobs);
                            }

                    var tree = sqliteHelper.GetPlanningLevelTree();
                    if (tree != null)
                        foreach (var rootNode in tree.RootNodes)
                        {
                            // isMap false tags level nodes with their NhPlanningLevel and attaches
                            // jobs in Assigne mode, which records their characteristic values in
                            // assignedInfos.
                            result.Add(CreateChildNode(null, rootNode, jobInfos, isMap: false, showInvisibleJobNodes: showInvisibleJobNode));
                        }
                }
                catch (Exception e)
                {
                    // The exception is logged, then an error node is appended after any roots
                    // already built.
                    GlobalChangeDelegator.Instance.LogException(e, "Error while creating planning level tree!");
                    result.Add(CreateErrorNode(fileName));
                }
                finally
                {
                    if (progress != null)
                        progress.Hide();
                }

            return result;
        }

        /// <summary>
        /// Recursive. Builds the node for dataNode and hangs it under parentNode (roots have none).
        /// It then walks child levels and job maps in their combined order, passing isMap and
        /// showInvisibleJobNodes down unchanged.
        /// </summary>
        private NavigationTreeModel CreateChildNode(NavigationTreeModel parentNode, NhPlanningLevel dataNode, List<VhfJobInfo> jobInfos, bool isMap = true, bool showInvisibleJobNodes = true)
        {
            var alarm = AlarmStatus.NotDefined;
            // A null alarm level maps to NotDefined; otherwise the stored integer is cast straight
            // to AlarmStatus.
            if (dataNode.AlarmLevel.HasValue)
                alarm = (AlarmStatus) dataNode.AlarmLevel.Value;
            var result = GetNode(dataNode.Name, AlarmLevelConverter.ToAlarm(alarm), null, !isMap ? (object) dataNode : sqliteHelper,
                parentNode, dataNode.CurrentUuid.ToString());
            parentNode?.Children.Add(result);
            // The entity's own map list is replaced with a copy ordered by SortOrder before the
            // combined sort.
            dataNode.PlanningLevelJobConfigMaps = dataNode.PlanningLevelJobConfigMaps.OrderBy(m => m.SortOrder).ToList();
            var combinedSortElements = DynamicPlanningLevelSorter.CombinedSort(dataNode.PlanningLevelJobConfigMaps, dataNode.Childs);
            foreach (var element in combinedSortElements)
            {
                if (element is NhPlanningLevel planningLevel)
                {
                    CreateChildNode(result, planningLevel, jobInfos, isMap, showInvisibleJobNodes);
                }
                else if (element is NhPlanningLevelJobConfigMap map)
                {
                    // The first job whose current uuid matches the map's job config is used. A map
                    // with no matching job, or one hidden while invisible nodes are off, adds
                    // nothing.
                    var job = jobInfos.Find(j => j.JobCurrentUuid == map.JobConfig.CurrentUuid && (showInvisibleJobNodes || map.Visible));
                    // In map mode the job node is tagged with the job and nothing is recorded.
                    // Otherwise it is tagged with the map, and its values go into assignedInfos.
                    if (job != null)
                        result.Children.Add(isMap ? AddJobInfo(null, job, result, JobInfoCreateMode.CreateNode) : AddJobInfo(map, job, result, JobInfoCreateMode.Assigne));
                }
            }
            return result;
        }

        #endregion

        #region DRY_Helper

        /// <summary>
        /// Creates a detached node: Parent is set, but the node is not added to the parent's
        /// Children.
        /// </summary>
        private ViewerBaseTreeModel GetNode(string name, AlarmStatusDevice? actAlarmStatus, AlarmStatusDevice? subAlarmStatus, object tag, NavigationTreeModel parent, string levelGuid)
        {
            var result = new ViewerBaseTreeModel
            {
                Text = name,
                Tag = tag,
                Alarm = actAlarmStatus,
                SubItemsAlarm = subAlarmStatus,
                Parent = parent,
                Guid = levelGuid
            };
            return result;
        }

        /// <summary>
        /// Builds a job node and its characteristic nodes, filtered by createMode. The tag is the
        /// map when one is given, else the job itself.
        /// </summary>
        private ViewerBaseTreeModel AddJobInfo(NhPlanningLevelJobConfigMap map, VhfJobInfo job, NavigationTreeModel root, JobInfoCreateMode createMode)
        {
            var node = GetNode(job.JobName, AlarmLevelConverter.ToAlarm(job.AlarmStatus), null, map ?? (object) job, root, job.JobBaseUuid.ToString());
            node.TurningFrequencySources = new List<NavigationTreeModel>();
            node.HasOptions = true;
            // Each alarm value becomes a child of the job node, with its highest sub-alarm as
            // SubItemsAlarm. Its characteristic values are filtered on their own and also go
            // directly under the job node, not under the alarm value; their sub-values go one
            // level lower.
            foreach (var alarmValue in job.AlarmCharacteristicValues)
            {
                if (ShouldCreateNode(createMode, alarmValue))
                    CreateCharacNode(node, alarmValue, addAsChild: true, setSubAlarm: true);

                foreach (var charValue in alarmValue.CharacteristicValues)
                {
                    if (ShouldCreateNode(createMode, charValue))
                    {
                        // The job node is the owner checked for turning frequency sources here.
                        var characnode = CreateCharacNode(node, charValue, checkTruningFrequency: true, addAsChild: true);
                        if (charValue.CharacteristicValues != null)
                            foreach (var tempCharacteristicValue in charValue.CharacteristicValues)
                            {
                                // Sub-values take the characteristic node as both parent and
                                // turning frequency owner.
                                if (ShouldCreateNode(createMode, tempCharacteristicValue))
                                    CreateCharacNode(characnode, tempCharacteristicValue, checkTruningFrequency: true, addAsChild: true);
                            }

                    }
                }
            }

            CreateCharaValueNodes(job, node, createMode);

            return node;
        }
        
        /// <summary>
        /// Assigne records the value and says yes, so a value seen twice is added twice. CreateNode
        /// and any other value also say yes. The two When modes test membership in the values
        /// recorded so far.
        /// </summary>
        private bool ShouldCreateNode(JobInfoCreateMode createMode, VhfCharacteristicValueInfo alarmValue)
        {
            switch (createMode)
            {
                case JobInfoCreateMode.Assigne:
                    assignedInfos.Add(alarmValue);
                    return true;
                case JobInfoCreateMode.CreateNode:
                    return true;
                case JobInfoCreateMode.CreateNodeWhenAssigned:
                    return assignedInfos.Contains(alarmValue);
                case JobInfoCreateMode.CreateNodeWhenNotAssigned:
                    return !assignedInfos.Contains(alarmValue);
                default:
                    return true;
            }
        }

        /// <summary>
        /// Adds nodes for the job's plain characteristic values. If any turning frequency sources
        /// were found, the index is then set to the first one.
        /// </summary>
        private void CreateCharaValueNodes(VhfJobInfo job, NavigationTreeModel jobNode, JobInfoCreateMode createMode)
        {
            foreach (var charValue in job.CharacteristicValues)
            {
                // A value with sub-values gets a node under the job. Its sub-value nodes get that
                // node as Parent but are not added to its Children. They are kept only in the
                // job's turning frequency sources, and only when their unit is a turning
                // frequency.
                if (charValue.CharacteristicValues != null && ShouldCreateNode(createMode, charValue))
                {
                    var charValue1 = CreateCharacNode(jobNode, charValue);
                    foreach (var tempCharValue in charValue.CharacteristicValues)
                    {
                        CreateCharacNode(jobNode, tempCharValue, charValue1, true, false, true);
                    }
                    jobNode.Children.Add(charValue1);
                }
                else if(job.JobType?.Equals((int)JobType.Turning) == true && ShouldCreateNode(createMode, charValue))
                {
                    // For a turning job, a value without sub-values first yields an unattached
                    // node whose alarm overwrites the job node's alarm, so the last such value
                    // wins. A second node for the same value is then added under the job, with its
                    // sub-alarm set and the turning frequency check applied.
                    var charValue2 = CreateCharacNode(jobNode, charValue);
                    jobNode.Alarm = charValue2.Alarm;
                    CreateCharacNode(jobNode, charValue, jobNode, true, true, true);
                }
            }

            if (jobNode.TurningFrequencySources.Count > 0)
            {
                jobNode.LastTurningFrequencySourceIndex = 0;
            }
        }

        /// <summary>
        /// parent defaults to jobNode. jobNode stays the owner whose TurningFrequencySources and
        /// Children receive the node when the flags ask for it, even when parent is different.
        /// </summary>
        private NavigationTreeModel CreateCharacNode(NavigationTreeModel jobNode, VhfCharacteristicValueInfo characValue, NavigationTreeModel parent = null, bool checkTruningFrequency = false, bool addAsChild = false, bool setSubAlarm = false)
        {
            var charNode = GetNode(characValue.CharacteristicValueName, AlarmLevelConverter.ToAlarm(characValue.AlarmStatus), setSubAlarm ? (AlarmStatusDevice?) AlarmLevelConverter.ToAlarm(characValue.HighestSubCharacAlarmStatus) : null, characValue, parent ?? jobNode, characValue.CharacteristicValueBaseUuid.ToString());
            if (checkTruningFrequency)
            {
                if (IsTurningFrequencySource(characValue.UnitGuid))
                {
                    jobNode.TurningFrequencySources.Add(charNode);
                }
            }
            if (addAsChild)
            {
                jobNode.Children.Add(charNode);
            }
            return charNode;
        }

        /// <summary>
        /// True only when the guid resolves to a known unit whose unit type is the turning
        /// frequency type; an unknown guid gives false.
        /// </summary>
        private bool IsTurningFrequencySource(Guid unitGuid)
        {
            var result = false;
            var unit = UnitConverter.Instance.GetUnitByGuid(unitGuid);
            if (unit != null)
            {
                if (UnitConverter.Instance.GetUnitType(unit).GUID.Equals(DefaultUnits.TurningFrequencyUnitType))
                    result = true;
            }
            return result;
        }

        /// <summary>
        /// The jobs of a device of the database with their settings loaded; other device infos
        /// give their jobs as they are.
        /// </summary>
        private static List<VhfJobInfo> InitializedJobs(IVhfDeviceInfo device)
        {
            return device is ISmartUtilityDatabaseInstance instance ? instance.InitializedJobs : device.Jobs;
        }

        /// <summary>
        /// Builds a device node labelled "name - serial" with one job node per active job. On a
        /// failure it logs and returns null, so the caller skips the device.
        /// </summary>
        private NavigationTreeModel CreateNodeForDevice(IVhfDeviceInfo vhfDeviceInfo, NavigationTreeModel parent = null, JobInfoCreateMode createMode = JobInfoCreateMode.CreateNodeWhenNotAssigned)
        {
            NavigationTreeModel result;
            if (vhfDeviceInfo != null)
            {
                // A blank name is filled in on the device info itself, from the serial number or
                // the unknown-device text. Example: empty name with serial "A1" gives the label
                // "A1 - A1".
                if (string.IsNullOrWhiteSpace(vhfDeviceInfo.DeviceName))
                    vhfDeviceInfo.DeviceName = string.IsNullOrWhiteSpace(vhfDeviceInfo.SerialNumber) ? Strings.UnknownDevice : vhfDeviceInfo.SerialNumber;
                try
                {
                    result = GetNode(vhfDeviceInfo.DeviceName + " - " + vhfDeviceInfo.SerialNumber, AlarmLevelConverter.ToAlarm(vhfDeviceInfo.AlarmStatus), null, vhfDeviceInfo, parent, vhfDeviceInfo.DeviceBaseUuid.ToString());
                    foreach (var job in InitializedJobs(vhfDeviceInfo))
                    {
                        if (job.Active)
                        {
                            var jobNode = AddJobInfo(null, job, result, createMode);
                            // Outside plain CreateNode mode, a job node is kept only if filtering
                            // left it at least one child.
                            if (createMode == JobInfoCreateMode.CreateNode || jobNode.Children.Count > 0)
                            result.Children.Add(jobNode);
                        }
                    }
                }
                catch (Exception e)
                {
                    GlobalChangeDelegator.Instance.LogException(e, "while adding SUV info.");
                    return null;
                }
            }
            else
                return null;

            return result;
        }

      


        /// <summary>
        /// Declared as flags, but the code compares whole values. CreateNode is 0, and Assigne (3)
        /// is the bitwise union of the two When modes.
        /// </summary>
        [Flags]
        public enum JobInfoCreateMode
        {
            CreateNode = 0,
            CreateNodeWhenAssigned = 1 << 0,
            CreateNodeWhenNotAssigned = 1 << 1,
            Assigne = CreateNodeWhenAssigned | CreateNodeWhenNotAssigned
        }

      
        /// <summary>
        /// Marks a failed load: text and tag are the config file name, and Erroneous is set.
        /// </summary>
        private NavigationTreeModel CreateErrorNode(string configfile)
        {
            var temp = new NavigationTreeModel
            {
                Text = configfile,
                Tag = configfile,
                Erroneous = true
            };
            return temp;
        }

        #endregion
    }
}
