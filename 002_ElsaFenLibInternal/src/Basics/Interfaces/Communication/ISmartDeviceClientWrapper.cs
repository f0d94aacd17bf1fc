/*
 * Declares the contract for working with one device client. It reads the clock, alarms, system
 * info, versions and configuration, and loads bulk records by arrays of search criteria. It writes
 * bearings, manufacturers, configuration, classification and firmware back to the device. The only
 * state it exposes is the read-only connection info, the authenticated-download flag and the
 * settable LogExceptions switch. Firmware storage takes an ISshCopyFactory, so the caller chooses
 * how the copy is made.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    public interface ISmartDeviceClientWrapper
    {
        #region -----Public Properties-----

        ISmartCheckConnectInfo ConnectionInfo { get; }
        bool SupportsAuthenticatedDownload { get; }
        bool LogExceptions { get; set; }

        #endregion

        #region -----Public Methods-----

        string GetTimeDependentPassword();

        DateTime GetSystemTime();

        /// <summary>
        /// Takes a nullable time and returns a DateTime; what a null argument means is left to the
        /// implementation.
        /// </summary>
        DateTime ChangeDeviceTime(DateTime? newTime);

        NhAlarmData[] NhGetAlarmData();

        NhSystemInfo NhGetSystemInfo();

        TimeSpan GetTimeDeviation();

        bool InterruptMeasurement(bool interruptMeasurement, long howLong);

        NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration();

        /// <summary>
        /// Exposed as a property as well as through NhLoadVersionInfo, which returns the same
        /// element type.
        /// </summary>
        NhVersionInfo[] NhVersionInfos { get; }

        /// <summary>
        /// Each bulk loader pairs an array of search criteria with an int whose name gives a
        /// per-call maximum, and returns one flat array.
        /// </summary>
        NhAlarmMap[] NhLoadAlarmMaps(
            NhAlarmMapSearchCriteria[] searchCriteria,
            int maxAlarmMapsPerCall);

        NhBearing[] NhLoadBearingCache(
            NhBearingCacheSearchCriteria[] searchCriteria,
            int maxBearingsPerCall);

        NhBearingManufacturer[] NhLoadBearingManufacturers();

        NhCharacteristicValueData[] NhLoadCharacteristicValueData(
            NhCharacteristicValueDataSearchCriteria[] searchCriteria,
            int maxCharacteristicValuesPerCall);

        NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(
            NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria,
            int maxMappingsPerCall);

        NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria);

        NhSmartcheckConfigurationAndStructure NhLoadConfiguration();

        NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria);

        NhJobData[] NhLoadJobData(
            NhJobDataSearchCriteria[] searchCriteria,
            int maxJobDataPerCall);

        NhLogbook[] NhLoadLogBookEntries(
            NhLogBookSearchCriteria[] searchCriteria,
            int maxLogBookEntriesPerCall);

        NhMeasurementData[] NhLoadMeasurementData(
            NhMeasurementDataSearchCriteria[] searchCriteria,
            int maxTimesignalsPerCall);

        /// <summary>
        /// Unlike its neighbours this loader has no Nh prefix, but it has the same
        /// criteria-plus-limit shape.
        /// </summary>
        NhClassificationData[] LoadClassificationData(
            NhClassificationDataSearchCriteria[] searchCriteria,
            int maxMatricesPerCall);

        NhTrendData[] NhLoadTrendData(
            NhTrendDataSearchCriteria[] searchCriteria,
            int maxTrendsPerCall);

        NhUnitsReadWriteType NhLoadUnitsFromDevice();

        NhUsersReadWriteType NhLoadUsersFromDevice();

        NhVersionInfo[] NhLoadVersionInfo();

        /// <summary>
        /// Returns a nullable bool, so callers must handle null as well as true and false;
        /// toMaintanance is false unless passed.
        /// </summary>
        bool? Reboot(bool toMaintanance = false);

        bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers);

        bool StoreBearingsOnDevice(List<NhBearing> bearings);

        /// <summary>
        /// The output dictionary is a reference type, so an implementation can add Guid-keyed
        /// entity lists that the caller reads after the call; replaceExisting is true unless
        /// passed.
        /// </summary>
        bool StoreConfiguration(
            NhConfigurationReadWriteType configurationToStore,
            NhMachineStructureReadWriteType structureToStore,
            Dictionary<Guid, List<NhBaseUuidEntity>> output,
            bool replaceExisting = true);

        bool StoreClassification(
            NhConfigurationReadWriteType configurationToStore);

        /// <summary>
        /// The arguments line up with the SSH copy interfaces: updateType matches
        /// GetSshCopyFirmware's ContainerType, md5Hash matches ISshCopyFirmware.Update, and the
        /// delegate and two handlers match OnDataProgress, OnBeforePreCopy and OnAfterPostCopy.
        /// </summary>
        bool StoreFirmwareOnDevice(
            ISshCopyFactory sshCopyFactory,
            string updateFileFullName,
            ContainerType updateType,
            string md5Hash,
            DataProgressDelegate onDataProgress,
            EventHandler onBeforePreCopy,
            EventHandler onAfterPostCopy);

        #endregion
    }
}
