/*
 * Wraps a configuration read from a device so it can be written back as a container and used to
 * fill a VhfDeviceInfo. Writing checks the inherited Data first, then hands the inherited
 * Configuration and SerialNumber to a writer service; SaveData turns that call's string result
 * into a success flag. ReconcileDeviceInfo first requires exactly one device in
 * Configuration.Features, then copies jobs, characteristic value configs and bearings into the
 * device info, in that order. The writer service is fetched from ServiceAggregator on first use
 * unless one was assigned.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Globalization;
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication.Exceptions;

namespace ElsaFen.LibInternal.Communication.DataWrapper
{
    public class NhConfigurationReadTypeWrapper : NhConfigurationWrapper, IConfigurationInfo, IWriterServicedWrapper
    {
        /// <summary>
        /// Sets SerialNumber, which is later passed to the container writer and can be replaced
        /// through Preset.
        /// </summary>
        public NhConfigurationReadTypeWrapper(string serialNumber)
        {
            SerialNumber = serialNumber;
        }

        public NhConfigurationReadTypeWrapper() : this(string.Empty)
        {}

        private IWriterService writerService;
        public IWriterService ContainerWriter
        {
            // The first get resolves the service and caches it, so later reads reuse that
            // instance; assigning null makes the next get resolve again.
            get { return writerService ?? (writerService = ServiceAggregator.Get<IWriterService>()); }
            set { writerService = value; }
        }

        public string SerialNumber { get; set; }

        public string ProgressDataWrapperMessage
        {
            // Returns the same localized hint on every read, whatever the progress state.
            get { return Strings.HintCommunicationProgressWriteConfiguration; }
        }

        public Guid? ProgressIdentifier { get; set; }

        public string ProgressHeaderText { get; set; }

        /// <summary>
        /// Throws before the writer is touched when Data is null. Otherwise it writes the
        /// Configuration as an NhConfigurationSaveType container under SerialNumber and returns the
        /// writer's string unchanged.
        /// </summary>
        public string WriteCompressedData(CommunicationFinishedEventArgs errorEventArgs)
        {
            if (Data == null)
            {
                throw new CommunicationWrapperException(AttemptToWriteConfigWithoutJob);
            }

            return ContainerWriter.WriteContainer<NhConfigurationSaveType>(Configuration, SerialNumber, errorEventArgs, true);
        }

        public bool SaveData(out List<string> results, CommunicationFinishedEventArgs errorEventArgs)
        {
            // results is always a new list, so a caller gets an empty list rather than null on
            // failure.
            results = new List<string>();
            var response = WriteCompressedData(errorEventArgs);
            // A null or empty response counts as failure and leaves results empty; on success
            // results holds exactly that one response.
            if (string.IsNullOrEmpty(response)) { return false; }
            results.Add(response);
            return true;
        }

        public string GetCharacteristicValueNameByGuid(Guid characteristicValueUuid)
        {
            // An empty string comes back when Data or its list is missing and also when nothing
            // matches, so callers cannot tell these cases apart. Null entries are skipped, and the
            // first config with the given uuid wins.
            if (Data?.CharacteristicValueConfigs == null) { return string.Empty; }
            foreach (var cvs in Data.CharacteristicValueConfigs)
            {
                if (cvs == null) { continue; }
                if (cvs.CurrentUuid.Equals(characteristicValueUuid)) { return cvs.Name; }
            }
            return string.Empty;
        }

        public void ReconcileDeviceInfo(VhfDeviceInfo deviceInfo)
        {
            // The three feature checks share one message, so a missing Features, missing Devices,
            // or a Devices count of 0 or 2 all raise the same exception.
            if (deviceInfo == null) { throw new ArgumentNullException(nameof(deviceInfo), string.Format("{0} must not be null", nameof(deviceInfo))); }
            if (Configuration.Features == null) { throw new CommunicationWrapperException("No features or too much features for VhfDeviceInfo"); }
            if (Configuration.Features.Devices == null) { throw new CommunicationWrapperException("No features or too much features for VhfDeviceInfo"); }
            if (Configuration.Features.Devices.Count != 1) { throw new CommunicationWrapperException("No features or too much features for VhfDeviceInfo"); }
            // An existing serial number on deviceInfo is kept and only an empty one is filled from
            // the single device, while DeviceName is always overwritten.
            if (string.IsNullOrEmpty(deviceInfo.SerialNumber))
            {
                deviceInfo.SerialNumber = Configuration.Features.Devices[0].SerialNumber;
            }
            deviceInfo.DeviceName = Configuration.Features.Devices[0].Name;

            ReconcileDeviceInfoJobs(deviceInfo);
            ReconcileDeviceInfoCharacteristicValueConfigs(deviceInfo);
            ReconcileDeviceInfoBearings(deviceInfo);
        }

        public void Preset(string serialNumber)
        {
            SerialNumber = serialNumber;
        }

        private void ReconcileDeviceInfoCharacteristicValueConfigs(VhfDeviceInfo deviceInfo)
        {
            // Only JobConfigs is null-checked here.
            if (Data?.JobConfigs == null) { return; }

            foreach (var job in Data.JobConfigs)
            {
                var jobGuid = job.CurrentUuid;
                // The last join compares each measurement's job uuid with jobGuid for every job1,
                // and the where clause then keeps only the current job. The result is every
                // characteristic value config whose measurement belongs to this job. A config
                // linked through two measurements of the job is yielded twice.
                foreach (var characteristicValueConfig in from cvs in Data.CharacteristicValueConfigs
                                             join measmap in Data.CharacteristicValueConfigMeasurementConfigMaps
                                             on cvs.CurrentUuid equals measmap.CharacteristicValueConfig.CurrentUuid
                                             join meas in Data.MeasurementConfigs 
                                             on measmap.MeasurementConfig.CurrentUuid equals meas.CurrentUuid 
                                             join job1 in Data.JobConfigs 
                                             on meas.JobConfig.CurrentUuid equals jobGuid
                                             where job1.CurrentUuid.Equals(jobGuid)
                                             select cvs)
                {
                    if (Data.CharacteristicValueConfigCharacteristicValueConfigMaps != null) {
                        var cvcCurrentUuid = characteristicValueConfig.CurrentUuid;
                        // Collects the distinct parents of this config through the child-to-parent
                        // mapping, sorted by name.
                        var flatClonedCvs = (from clonedCvs in Data.CharacteristicValueConfigs
                                             join mappings in Data.CharacteristicValueConfigCharacteristicValueConfigMaps
                                             on clonedCvs.CurrentUuid equals mappings.ParentCharacteristicValueConfig.CurrentUuid
                                             where mappings.ChildCharacteristicValueConfig.CurrentUuid.Equals(cvcCurrentUuid)
                                             orderby clonedCvs.Name
                                             select clonedCvs).Distinct().ToList();
                        if (flatClonedCvs.Any())
                        {
                            // Single throws InvalidOperationException when the config has two or
                            // more distinct parents. With one parent, that parent is added under
                            // the job with true, and the child is then added with its parent
                            // uuids.
                            var cvConfig = flatClonedCvs.Single();

                            deviceInfo.AddCharacteristicValueConfigOnDemand(cvConfig, job.CurrentUuid, true);

                            // This list is not deduplicated, so two mapping rows to the same
                            // parent give two equal uuids.
                            var parentCharacteristicValues = new List<Guid>(from info in Data.CharacteristicValueConfigCharacteristicValueConfigMaps
                                                                            where info.ChildCharacteristicValueConfig.CurrentUuid.Equals(cvcCurrentUuid)
                                                                            select info.ParentCharacteristicValueConfig.CurrentUuid);
                            if (parentCharacteristicValues.Count > 0)
                            {
                                deviceInfo.AddCharacteristicValueConfigOnDemand(characteristicValueConfig, parentCharacteristicValues);
                            }
                                
                        }
                        else
                        {
                            // Configs without a parent, and every config when the parent-child
                            // mapping table is null, are added directly under the job with false.
                            deviceInfo.AddCharacteristicValueConfigOnDemand(characteristicValueConfig, job.CurrentUuid, false);
                        }
                    }
                    else
                    {
                        deviceInfo.AddCharacteristicValueConfigOnDemand(characteristicValueConfig, job.CurrentUuid, false);
                    }
                }
            }
        }

        private void ReconcileDeviceInfoJobs(VhfDeviceInfo deviceInfo)
        {
            if (Data?.JobConfigs == null) { return; }
            foreach (var job in Data.JobConfigs)
            {
                // Each job config is passed on without filtering, so any de-duplication is left to
                // AddJobOnDemand.
                deviceInfo.AddJobOnDemand(job);
            }
        }

        private void ReconcileDeviceInfoBearings(VhfDeviceInfo deviceInfo)
        {
            // ReSharper disable once PossibleNullReferenceException
            if (Configuration.Bearings?.Bearings == null) { return; }
            // Without a manufacturer list no bearing is added at all.
            if (Configuration.Bearings.Manufacturers == null) { return; }
            foreach (var bearing in Configuration.Bearings.Bearings)
            {
                // Every bearing is compared with every manufacturer. A bearing with no matching
                // manufacturer is skipped, and one matching two manufacturers with equal uuids is
                // added twice.
                var bearingManufacturerGuid = bearing.BearingManufacturerGuid;
                foreach (var manufacturer in Configuration.Bearings.Manufacturers)
                {
                    var manufacturerCurrentUuid = manufacturer.CurrentUuid;
                    if (manufacturerCurrentUuid == bearingManufacturerGuid)
                    {
                        deviceInfo.AddBearingOnDemand(bearing, manufacturer);
                    }
                }
            }
        }
    }
}
