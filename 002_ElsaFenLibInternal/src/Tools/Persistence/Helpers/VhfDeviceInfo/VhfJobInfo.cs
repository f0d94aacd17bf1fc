/*
 * Represents one job revision inside a device description: its ids, name, type, active flag, alarm
 * status, plain and alarm characteristic values, and, for the current revision, the older inactive
 * revisions. Calls arriving from VhfDeviceInfo are applied to the job itself and, when the job is
 * active, first to each of its inactive revisions. Alarm data flows down to the characteristic
 * values, and the job keeps the highest status any of them reaches. Jobs compare and sort by name,
 * ignoring case.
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
    public class VhfJobInfo : IComparer<VhfJobInfo>, IComparable<VhfJobInfo>
    {
        private bool active;
        private List<VhfCharacteristicValueInfo> alarmCharacteristicValues;
        private AlarmStatus alarmStatus;
        private List<VhfCharacteristicValueInfo> characteristicValues;
        private List<VhfJobInfo> inactiveJobs;
        private Guid jobBaseUuid;
        private Guid jobCurrentUuid;
        private string jobName;

        /// <summary>
        /// Active has no ProtoMember, so only the XML form stores it; after a protobuf round trip
        /// it is false.
        /// </summary>
        [XmlElement("Active", Order = 3)]
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        [ProtoMember(5)]
        [XmlElement("AlarmCharacteristicValues", Order = 5)]
        public List<VhfCharacteristicValueInfo> AlarmCharacteristicValues
        {
            get { return alarmCharacteristicValues; }
            set { alarmCharacteristicValues = value; }
        }

        [ProtoMember(4)]
        [XmlElement("AlarmStatus", Order = 4)]
        public AlarmStatus AlarmStatus
        {
            get { return alarmStatus; }
            set { alarmStatus = value; }
        }

        [ProtoMember(6)]
        [XmlElement("CharacteristicValues", Order = 6)]
        public List<VhfCharacteristicValueInfo> CharacteristicValues
        {
            get { return characteristicValues; }
            set { characteristicValues = value; }
        }

        [ProtoMember(7)]
        [XmlElement("InactiveJobs", Order = 7)]
        public List<VhfJobInfo> InactiveJobs
        {
            get { return inactiveJobs; }
            set { inactiveJobs = value; }
        }

        [ProtoMember(2)]
        [XmlElement("BaseUuid", Order = 1)]
        public Guid JobBaseUuid
        {
            get { return jobBaseUuid; }
            set { jobBaseUuid = value; }
        }

        [ProtoMember(1)]
        [XmlElement("CurrentUuid", Order = 0)]
        public Guid JobCurrentUuid
        {
            get { return jobCurrentUuid; }
            set { jobCurrentUuid = value; }
        }

        [ProtoMember(3)]
        [XmlElement("Name", Order = 2)]
        public string JobName
        {
            get { return jobName; }
            set { jobName = value; }
        }


        /// <summary>
        /// This uses its own XML element name "JobType", so the XML serializer can tell it apart
        /// from JobName.
        /// </summary>
        [ProtoMember(8)]
        [XmlElement("JobType", Order = 8)]
        public int? JobType { get; set; }


        public void AddCharacteristicValueConfigOnDemand(NhCharacteristicValueConfig characteristicValueConfig, Guid jobUuid, bool hasChilds)
        {
            // An active job holds the inactive revisions, so it forwards the call to each of them
            // first; InactiveJobs must then be non-null.
            if (Active)
            {
                foreach (var inactiveJob in InactiveJobs)
                {
                    inactiveJob.AddCharacteristicValueConfigOnDemand(characteristicValueConfig, jobUuid, hasChilds);
                }
            }
            if (AlarmCharacteristicValues == null)
            {
                AlarmCharacteristicValues = new List<VhfCharacteristicValueInfo>();
            }
            // Only the job whose current id equals jobUuid records the value, and only once for
            // each characteristic-value current id in the alarm list.
            if (jobUuid.Equals(JobCurrentUuid) &&
                AlarmCharacteristicValues.Where(ch => ch.CharacteristicValueCurrentUuid.Equals(characteristicValueConfig.CurrentUuid)).ToList().Count == 0)
            {
                // Values with children go to the alarm list with an empty child list. Others go to
                // the plain list if they are not already there, which requires
                // CharacteristicValues to be non-null at this point.
                if (hasChilds)
                {
                    AlarmCharacteristicValues.Add(new VhfCharacteristicValueInfo
                    {
                        CharacteristicValueBaseUuid = characteristicValueConfig.BaseUuid,
                        CharacteristicValueCurrentUuid = characteristicValueConfig.CurrentUuid,
                        CharacteristicValueName = characteristicValueConfig.Name,
                        TemplateGuid = characteristicValueConfig.TemplateGuid,
                        CharacteristicValues = new List<VhfCharacteristicValueInfo>(),
                        Bearing = characteristicValueConfig.BearingGuid.GetValueOrDefault(),
                        UnitGuid = characteristicValueConfig.Unit,
                        AlarmStatus = (AlarmStatus)characteristicValueConfig.AlarmLevel.GetValueOrDefault()
                    });
                }
                else if (CharacteristicValues.Where(ch => ch.CharacteristicValueCurrentUuid.Equals(characteristicValueConfig.CurrentUuid)).ToList().Count == 0)
                {
                    CharacteristicValues.Add(new VhfCharacteristicValueInfo
                    {
                        CharacteristicValueBaseUuid = characteristicValueConfig.BaseUuid,
                        CharacteristicValueCurrentUuid = characteristicValueConfig.CurrentUuid,
                        CharacteristicValueName = characteristicValueConfig.Name,
                        TemplateGuid = characteristicValueConfig.TemplateGuid,
                        Bearing = characteristicValueConfig.BearingGuid.GetValueOrDefault(),
                        UnitGuid = characteristicValueConfig.Unit,
                        AlarmStatus = (AlarmStatus)characteristicValueConfig.AlarmLevel.GetValueOrDefault()
                    });
                }
            }
            // Both lists are sorted again using VhfCharacteristicValueInfo's own ordering; a null
            // plain list is skipped.
            AlarmCharacteristicValues.Sort();
            CharacteristicValues?.Sort();
        }

        public void AddCharacteristicValueConfigOnDemand(NhCharacteristicValueConfig characteristicValueConfig, List<Guid> mappings)
        {
            if (Active)
            {
                foreach (var inactiveJob in InactiveJobs)
                {
                    inactiveJob.AddCharacteristicValueConfigOnDemand(characteristicValueConfig, mappings);
                }
            }
            // Unlike the other overload, this one throws when the alarm list is missing instead of
            // creating it.
            CheckAlarmCharacteristicValuesForNull();
            foreach (var alarmCharacteristicValue in AlarmCharacteristicValues)
            {
                // An inactive config adds nothing; an active one is passed to every alarm value
                // together with mappings.
                if (characteristicValueConfig.Active)
                {
                    alarmCharacteristicValue.AddCharacteristicValueConfigOnDemand(characteristicValueConfig, mappings);
                }
            }
            AlarmCharacteristicValues.Sort();
            // Here CharacteristicValues is sorted without a null check, so it must exist.
            CharacteristicValues.Sort();
        }

        public int Compare(VhfJobInfo x, VhfJobInfo y)
        {
            // A null on either side counts as equal; otherwise names compare under the invariant
            // culture ignoring case, so jobA and JOBA tie.
            if (x != null && y != null)
            {
                return StringComparer.InvariantCultureIgnoreCase.Compare(x.JobName, y.JobName);
            }
            return 0;
        }

        public int CompareTo(VhfJobInfo other)
        {
            // Used by List.Sort in VhfDeviceInfo; other must be non-null, because its JobName is
            // read directly.
            return StringComparer.InvariantCultureIgnoreCase.Compare(JobName, other.JobName);
        }

        public void SetAlarmStatusHierarchy(Dictionary<Guid, NhAlarmData> alarmData)
        {
            // Inactive revisions are updated first, as in the add methods.
            if (Active)
            {
                foreach (var inactiveJob in InactiveJobs)
                {
                    inactiveJob.SetAlarmStatusHierarchy(alarmData);
                }
            }
            foreach (var cur in AlarmCharacteristicValues)
            {
                // When a non-null entry is found, it sets the value's status from AlarmType, and
                // the job's status is raised to it when higher, comparing the integer values. For
                // example, a job at 1 with values mapped to 3 and 2 ends at 3; this method never
                // lowers the status.
                if (alarmData.TryGetValue(cur.CharacteristicValueCurrentUuid, out var nhAlarmData) && nhAlarmData != null)
                {
                    cur.AlarmStatus = (AlarmStatus)nhAlarmData.AlarmType;
                    if ((int)AlarmStatus < (int)cur.AlarmStatus)
                    {
                        AlarmStatus = cur.AlarmStatus;
                    }
                }
                // Lets each alarm value apply the same dictionary itself, whether or not it
                // matched here.
                cur.SetAlarmStatus(alarmData);
            }
            // Plain values get the same lookup and raise but no nested call; both lists must be
            // non-null.
            foreach (var characteristicValue in CharacteristicValues)
            {
                if (alarmData.TryGetValue(characteristicValue.CharacteristicValueCurrentUuid, out var value) && value != null)
                {
                    characteristicValue.AlarmStatus = (AlarmStatus)value.AlarmType;
                    if ((int)AlarmStatus < (int)characteristicValue.AlarmStatus)
                    {
                        AlarmStatus = characteristicValue.AlarmStatus;
                    }
                }
            }
        }

        private void CheckAlarmCharacteristicValuesForNull()
        {
            if (AlarmCharacteristicValues == null)
            {
                throw new Exception("alarmCharacteristicValues Null", null);
            }
        }
    }
}
