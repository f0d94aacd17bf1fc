/*
 * Describes one device for persistence: its ids, name, serial number, alarm status, version,
 * bearings and jobs, mapped for both XmlSerializer and protobuf-net. AddJobOnDemand and
 * AddBearingOnDemand fill the lists from configuration entities, keeping one top-level entry per
 * job base id and nesting the other revisions in that entry's inactive list. The
 * characteristic-value and alarm methods then pass the call to every job, and an active job passes
 * it on to its inactive revisions. Jobs must be filled before those methods run, because they
 * throw on a null job list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo
{
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [Serializable]
    [ProtoContract]
    public class VhfDeviceInfo : IVhfDeviceInfo
    {
        #region Fields

        private AlarmStatus alarmStatus;
        private List<VhfBearingInfo> bearings;
        private Guid deviceBaseUuid;
        private Guid deviceCurrentUuid;
        private string deviceName;
        private List<VhfJobInfo> jobs;
        private string serialNumber;
        private int version;

        #endregion

        #region Properties

        /// <summary>
        /// IsRequired makes protobuf-net write the status even when it holds the default value.
        /// </summary>
        [ProtoMember(4, IsRequired = true)]
        [XmlElement("AlarmStatus", Order = 5)]
        public AlarmStatus AlarmStatus
        {
            get { return alarmStatus; }
            set { alarmStatus = value; }
        }

        [ProtoMember(6)]
        [XmlElement("Bearings", Order = 8)]
        public List<VhfBearingInfo> Bearings
        {
            get { return bearings; }
            set { bearings = value; }
        }

        [ProtoMember(7)]
        [XmlElement("Converted", Order = 9)]
        public bool? Converted { get; set; }

        /// <summary>
        /// The two device ids have no ProtoMember, so only the XML form stores them; a protobuf
        /// round trip leaves them at their default.
        /// </summary>
        [XmlElement("BaseUuid", Order = 1)]
        public Guid DeviceBaseUuid
        {
            get { return deviceBaseUuid; }
            set { deviceBaseUuid = value; }
        }

        [XmlElement("CurrentUuid", Order = 0)]
        public Guid DeviceCurrentUuid
        {
            get { return deviceCurrentUuid; }
            set { deviceCurrentUuid = value; }
        }

        [ProtoMember(1)]
        [XmlElement("Name", Order = 2)]
        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        [ProtoMember(3)]
        [XmlElement("Jobs", Order = 4)]
        public List<VhfJobInfo> Jobs
        {
            get { return jobs; }
            set { jobs = value; }
        }

        [ProtoMember(2)]
        [XmlElement("SerialNumber", Order = 3)]
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        [ProtoMember(5)]
        [XmlElement("Version", Order = 6)]
        public int Version
        {
            get { return version; }
            set { version = value; }
        }

        #endregion

        #region Methods

        public void AddBearingOnDemand(NhBearing bearing, NhBearingManufacturer manufacturer)
        {
            // A missing bearing or manufacturer is ignored without error, and the bearing list is
            // created on first use.
            if (bearing == null || manufacturer == null)
            {
                return;
            }
            if (bearings == null)
            {
                bearings = new List<VhfBearingInfo>();
            }
            // The bearing's frequencies are narrowed to float through Convert.ToSingle, and only
            // the manufacturer's name is kept.
            var bearingInfo = new VhfBearingInfo
            {
                BallSpinFrequency = Convert.ToSingle(bearing.BallSpinFrequency),
                Comment = bearing.Comment,
                CurrentUuid = bearing.CurrentUuid,
                FundamentalTrainFrequency = Convert.ToSingle(bearing.FundamentalTrainFrequency),
                InnerRaceFrequency = Convert.ToSingle(bearing.InnerRaceFrequency),
                Manufacturer = manufacturer.Name,
                Name = bearing.Name,
                OuterRaceFrequency = Convert.ToSingle(bearing.OuterRaceFrequency)
            };
            // Contains uses VhfBearingInfo's equality, so that equality decides whether the new
            // entry counts as a duplicate.
            if (!bearings.Contains(bearingInfo))
            {
                bearings.Add(bearingInfo);
            }
        }

        public void AddCharacteristicValueConfigOnDemand(NhCharacteristicValueConfig characteristicValueConfig, Guid jobCurrentUuid, bool hasChilds)
        {
            // Throws when Jobs is null; each job records the value only when jobCurrentUuid
            // matches its own current id.
            CheckIfJoblistIsNull();
            foreach (var job in Jobs)
            {
                job.AddCharacteristicValueConfigOnDemand(characteristicValueConfig, jobCurrentUuid, hasChilds);
            }
        }

        public void AddCharacteristicValueConfigOnDemand(NhCharacteristicValueConfig characteristicValueConfig, List<Guid> mappings)
        {
            CheckIfJoblistIsNull();
            foreach (var job in Jobs)
            {
                job.AddCharacteristicValueConfigOnDemand(characteristicValueConfig, mappings);
            }
        }

        public void AddJobOnDemand(NhJobConfig jobConfig)
        {
            if (jobConfig == null)
            {
                return;
            }
            if (jobs == null)
            {
                jobs = new List<VhfJobInfo>();
            }
            VhfJobInfo job = CreateNewJobInfoEntry(jobConfig);
            // Entries sharing the config's BaseUuid; the code below expects at most one, since
            // Single throws when two jobs share a base id.
            List<VhfJobInfo> local = jobs
                .Where(jobInfo => jobInfo.JobBaseUuid.Equals(jobConfig.BaseUuid))
                .ToList();
            // There are three cases. With no entry for this base id, the job is added. An entry
            // with a different current id that is not already among its inactive revisions is
            // merged below. A repeat of a known revision changes nothing.
            if (local.Count == 0)
            {
                jobs.Add(job);
            }
            else if (!jobConfig.CurrentUuid.Equals(local.Single().JobCurrentUuid)
                     && local.Single().InactiveJobs.Where(inactive => inactive.JobCurrentUuid.Equals(jobConfig.CurrentUuid)).ToList().Count == 0)
            {
                // new item
                if (jobConfig.Active)
                {
                    // An active new revision takes over. For example, active entry A (current C1)
                    // and an active config with current C2 give a new entry J in A's slot, with A
                    // marked inactive and placed first in J's list, followed by A's former
                    // inactive revisions.
                    local[0].Active = false;
                    job.InactiveJobs.Add(local[0]);
                    job.InactiveJobs.AddRange(local[0].InactiveJobs);
                    // A's list is set to null because its revisions now live under J.
                    local[0].InactiveJobs = null;
                    int index = Jobs.IndexOf(local[0]);
                    Jobs.Remove(local[0]);
                    Jobs.Insert(index, job);
                }
                else
                {
                    // An inactive revision is filed first in the existing entry's list and gets no
                    // list of its own.
                    job.InactiveJobs = null;
                    local[0].InactiveJobs.Insert(0, job);
                }
            }
            // Sorts the inactive list of the entry found by base id, when it still has one, by
            // earliest time-signal timestamp.
            if (local.Count > 0 && local[0].InactiveJobs != null && local[0].InactiveJobs.Count > 0)
            {
                local[0].InactiveJobs.Sort(new VhfInactiveJobComparer());
            }
            // Top-level jobs stay sorted by name, ignoring case, through VhfJobInfo.CompareTo.
            Jobs.Sort();
        }

        public void SetAlarmStatusHierarchy(Dictionary<Guid, NhAlarmData> alarmData)
        {
            CheckIfJoblistIsNull();
            foreach (var job in Jobs)
            {
                job.SetAlarmStatusHierarchy(alarmData);
            }
        }

        private void CheckIfJoblistIsNull()
        {
            if (Jobs == null)
            {
                throw new Exception("JobList is Null in VhfDeviceInfo", null);
            }
        }

        private VhfJobInfo CreateNewJobInfoEntry(NhJobConfig jobConfig)
        {
            // The new entry starts with empty value and inactive lists; a missing AlarmLevel
            // becomes enum value 0 through GetValueOrDefault.
            var job = new VhfJobInfo
            {
                JobBaseUuid = jobConfig.BaseUuid,
                JobCurrentUuid = jobConfig.CurrentUuid,
                JobName = jobConfig.Name,
                CharacteristicValues = new List<VhfCharacteristicValueInfo>(),
                AlarmCharacteristicValues = new List<VhfCharacteristicValueInfo>(),
                InactiveJobs = new List<VhfJobInfo>(),
                Active = jobConfig.Active,
                AlarmStatus = (AlarmStatus)jobConfig.AlarmLevel.GetValueOrDefault(),
                JobType = jobConfig.JobType
            };
            return job;
        }
        #endregion
    }
}
