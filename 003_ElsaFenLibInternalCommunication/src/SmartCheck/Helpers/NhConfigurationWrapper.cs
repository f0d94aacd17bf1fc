/*
 * Gathers the parts of a device configuration into one NhConfigurationSaveType and builds search
 * criteria from the configuration it holds. Data is not stored on the wrapper itself. Reads and
 * writes of Data go to the save object's Configuration, and the Configuration property creates
 * that save object on first access. Init(data) sets the configuration and rejects one that has no
 * job configs. The Add methods then attach features, users, machine structure, templates, alarm
 * maps, bearings and manufacturers, with Add<T> and AddRange<T> choosing the target by runtime
 * type. The search-criteria properties rebuild their arrays from Data on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Communication.Basics.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Communication.Exceptions;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// Every AddX method writes through the configurationSaveType field rather than the lazy
    /// Configuration property. The save object must therefore already exist, for example after Init
    /// or after a read of Data or Configuration.
    /// </summary>
    public class NhConfigurationWrapper : ReaddataTyped<NhConfigurationReadWriteType>
    {
        // Constants
        public const string AttemptToWriteConfigWithoutJob = "Attempt to write configuration without job config";

        // Variables
        NhConfigurationSaveType configurationSaveType;

        // Properties
        public NhAlarmMapSearchCriteria[] AlarmMapsearchCriteria { get { return GetAlarmMapSearchCriteria(this.Data); } }
        /// <summary>
        /// Counts read-only and custom bearings alike, with one criterion per distinct non-empty
        /// bearing guid taken from the characteristic value configs.
        /// </summary>
        public NhBearingCacheSearchCriteria[] BearingSearchCriteriaAll { get { return GetBearingSearchCriteria(this.Data, true); } } // get all bearings to get proper count for results list
        /// <summary>
        /// Uses the same guids as BearingSearchCriteriaAll, but each criterion also sets ReadOnly
        /// to false.
        /// </summary>
        public NhBearingCacheSearchCriteria[] BearingSearchCriteriaUserOnly { get { return GetBearingSearchCriteria(this.Data, false); } } // only search for custom bearings for actual bearing search

        /// <summary>
        /// Reading Data creates the save object through Configuration if none exists yet, but the
        /// configuration inside it can still be null until one is set.
        /// </summary>
        public override NhConfigurationReadWriteType Data
        {
            get { return this.Configuration.Configuration; }
            set { this.Configuration.Configuration = value; }
        }

        public NhConfigurationSaveType Configuration
        {
            get { return this.configurationSaveType ?? (this.configurationSaveType = new NhConfigurationSaveType()); }
            set { this.configurationSaveType = value; }
        }

        /// <summary>
        /// Dispatches on the exact runtime type, so a subclass of one of the four handled types
        /// falls through to false. A true result means the item replaced the matching slot of the
        /// save object.
        /// </summary>
        public override bool Add<T>(T item)
        {
            if(item == null)
            {
                // if no data to save -> consider it as successful
                return true;
            }

            Type typeOfT = item.GetType();

            if(typeOfT == typeof(NhFeaturesReadWriteType))
            {
                AddFeatures(item as NhFeaturesReadWriteType);
                return true;
            }
            else if(typeOfT == typeof(NhUsersReadWriteType))
            {
                AddUsers(item as NhUsersReadWriteType);
                return true;
            }
            else if(typeOfT == typeof(NhMachineStructureReadWriteType))
            {
                AddMachineStructure(item as NhMachineStructureReadWriteType);
                return true;
            }
            else if(typeOfT == typeof(NhTemplatesReadWriteType))
            {
                AddConfigTemplates(item as NhTemplatesReadWriteType);
                return true;
            }

            return false;
        }

        public void AddAlarmMaps(NhAlarmMap[] amaps)
        {
            // Replaces any earlier alarm maps with a copy of the array.
            this.configurationSaveType.AlarmMaps = new List<NhAlarmMap>(amaps);
        }

        /// <summary>
        /// Keeps only the manufacturers that some already added bearing refers to, so AddBearings
        /// must run first. With no bearings yet, or with a null array, nothing is added. Example:
        /// bearings referring to A, A and C with bm = [A, B] append only A, and only once.
        /// </summary>
        public void AddBearingManufacturers(NhBearingManufacturer[] bm)
        {
            // preconditions
            if(this.configurationSaveType.Bearings?.Bearings == null || bm == null)
            {
                return;
            }

            // search for used manufacturers
            List<NhBearingManufacturer> manufacturers = new List<NhBearingManufacturer>();
            foreach(NhBearing bearing in this.configurationSaveType.Bearings.Bearings)
            {
                foreach(NhBearingManufacturer manufacturer in bm)
                {
                    if(manufacturer.CurrentUuid == bearing.BearingManufacturerGuid &&
                        !manufacturers.Contains(manufacturer))
                    {
                        manufacturers.Add(manufacturer);
                    }
                }
            }

            this.configurationSaveType.Bearings.Manufacturers.AddRange(manufacturers);
        }

        public void AddBearings(NhBearing[] bct)
        {
            // Creates the bearing container on first use, so that AddBearingManufacturers later
            // has a list to filter against. The bearing list itself is replaced, not appended to.
            if(this.configurationSaveType.Bearings == null)
            {
                this.configurationSaveType.Bearings = new NhBearingReadWriteType();
            }

            this.configurationSaveType.Bearings.Bearings = new List<NhBearing>(bct);
        }

        public void AddConfigTemplates(NhTemplatesReadWriteType configTemplatesReadType)
        {
            this.configurationSaveType.Templates = configTemplatesReadType;
        }

        public void AddFeatures(NhFeaturesReadWriteType frwt)
        {
            this.configurationSaveType.Features = frwt;
        }

        public void AddMachineStructure(NhMachineStructureReadWriteType machineStructureReadWriteType)
        {
            this.configurationSaveType.MachineStructure = machineStructureReadWriteType;
        }

        /// <summary>
        /// Dispatches on the array's runtime element type. A null or empty array counts as success
        /// and leaves the save object untouched. An unhandled element type returns false and
        /// changes nothing.
        /// </summary>
        public bool AddRange<T>(T[] dataArray) where T : IWebSvcExchangeType
        {
            // check for null
            if(dataArray == null || dataArray.Length == 0)
            {
                return true;
            }

            // get type of T
            Type t = dataArray.GetType().GetElementType();

            if(t == typeof(NhAlarmMap))
            {
                AddAlarmMaps(dataArray as NhAlarmMap[]);
                return true;
            }
            else if(t == typeof(NhBearing))
            {
                AddBearings(dataArray as NhBearing[]);
                return true;
            }
            else if(t == typeof(NhBearingManufacturer))
            {
                AddBearingManufacturers(dataArray as NhBearingManufacturer[]);
                return true;
            }

            return false;
        }

        public void AddUsers(NhUsersReadWriteType urt)
        {
            this.configurationSaveType.Users = urt;
        }

        /// <summary>
        /// Returns the job name of the first measurement config whose CurrentUuid matches and which
        /// has a job config. Null entries are skipped, and any miss, including missing data, gives
        /// an empty string.
        /// </summary>
        public string GetJobNameByGuid(Guid measurementConfigUuid)
        {
            if(this.Data?.MeasurementConfigs == null)
            {
                return string.Empty;
            }

            foreach(NhMeasurementConfig mc in this.Data.MeasurementConfigs)
            {
                if(mc == null || mc.CurrentUuid != measurementConfigUuid || mc.JobConfig == null)
                {
                    continue;
                }

                return mc.JobConfig.Name;
            }

            return string.Empty;
        }

        /// <summary>
        /// Discards any earlier save object, so parts added before this call are lost. The new save
        /// object starts with an empty configuration.
        /// </summary>
        public void Init()
        {
            this.configurationSaveType = new NhConfigurationSaveType()
            {
                Configuration = new NhConfigurationReadWriteType()
            };
        }

        /// <summary>
        /// Data is assigned before the job config check, so when CommunicationWrapperException is
        /// thrown the wrapper already holds the rejected configuration.
        /// </summary>
        public override void Init(NhConfigurationReadWriteType data)
        {
            if(data == null)
            {
                throw new ArgumentNullException("data", "Must not be null");
            }

            this.Init();
            this.Data = data;

            // Check for job config
            if(data.JobConfigs == null || data.JobConfigs.Count == 0)
            {
                // Attempt to write configuration without job guid
                throw new CommunicationWrapperException(AttemptToWriteConfigWithoutJob);
            }
        }

        /// <summary>
        /// Builds one equality criterion per characteristic value config on its CurrentUuid, in
        /// list order and without removing duplicates. A null list gives an empty array.
        /// </summary>
        static NhAlarmMapSearchCriteria[] GetAlarmMapSearchCriteria(NhConfigurationReadWriteType crt)
        {
            var alarmMapSearchCriterias = new List<NhAlarmMapSearchCriteria>();

            if(crt.CharacteristicValueConfigs != null)
            {
                foreach(NhCharacteristicValueConfig charValueConfig in crt.CharacteristicValueConfigs)
                {
                    var alarmMapSearchCriteria = new NhAlarmMapSearchCriteria
                    {
                        CharacteristicValue = new NhUuidSearchCriteria()
                        {
                            Operand = new[] { charValueConfig.CurrentUuid },
                            Operator = SearchCriteriaOperator.Equal
                        }
                    };

                    alarmMapSearchCriterias.Add(alarmMapSearchCriteria);
                }
            }

            return alarmMapSearchCriterias.ToArray();
        }

        /// <summary>
        /// Skips configs with no bearing guid or with Guid.Empty, and keeps only the first
        /// occurrence of each guid. Example: guids G1, none, G1, Empty, G2 give two criteria, for
        /// G1 and G2. ReadOnly is left unset when all bearings are wanted.
        /// </summary>
        static NhBearingCacheSearchCriteria[] GetBearingSearchCriteria(NhConfigurationReadWriteType crt, bool searchAllBearings)
        {
            var bearingCacheSearchCriterias = new List<NhBearingCacheSearchCriteria>();
            var bearingGuids = new List<Guid>();

            if(crt.CharacteristicValueConfigs != null)
            {
                foreach(NhCharacteristicValueConfig charValueConfig in crt.CharacteristicValueConfigs)
                {
                    if(!charValueConfig.BearingGuid.HasValue)
                    {
                        continue;
                    }

                    Guid bearingGuid = charValueConfig.BearingGuid.Value;
                    if(bearingGuid.Equals(Guid.Empty) || bearingGuids.Contains(bearingGuid))
                    {
                        continue;
                    }

                    var bearingCacheSearchCriteria = new NhBearingCacheSearchCriteria
                    {
                        CurrentUuid = new NhUuidSearchCriteria()
                        {
                            Operand = new[] { bearingGuid },
                            Operator = SearchCriteriaOperator.Equal
                        }
                    };

                    if(!searchAllBearings)
                    {
                        bearingCacheSearchCriteria.ReadOnly = false; // search for custom bearings
                    }

                    bearingGuids.Add(bearingGuid);
                    bearingCacheSearchCriterias.Add(bearingCacheSearchCriteria);
                }
            }

            return bearingCacheSearchCriterias.ToArray();
        }
    }
}
