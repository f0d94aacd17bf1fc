using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.ViewerHybridFile;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo
{
    [Serializable]
    [XmlTypeAttribute(Namespace = "http://vendor.example/synergia/")]
    [ProtoContract]
    public class VhfCharacteristicValueInfo : IComparer<VhfCharacteristicValueInfo>, IComparable<VhfCharacteristicValueInfo>
    {
        /// <summary>
        /// The XML Order values and the ProtoMember tags form two separate wire layouts.
        /// Renumbering either one breaks files that are already written.
        /// </summary>
        private FrequenciesRoot alarmLevelOverruns;
        private AlarmStatus alarmStatus;
        private byte alarmTresholdOverruns;
        private Guid bearing;
        private Guid characteristicValueBaseUuid;
        private Guid characteristicValueCurrentUuid;
        private string characteristicValueName;
        private List<VhfCharacteristicValueInfo> characteristicValues;
        private AlarmStatus highestSubCharacAlarmStatus;
        private Guid? templateGuid;
        private List<VhfTimesignalInfo> timesignals;
        private string trendFileName;

        #region Properties
        /// <summary>
        /// Gets or sets the alarm level overruns.
        /// </summary>
        /// <value>
        /// The alarm level overruns.
        /// </value>
        [XmlElement("AlarmLevelOverruns", Order = 10)]
        [ProtoMember(9)]
        public FrequenciesRoot AlarmLevelOverruns
        {
            get { return alarmLevelOverruns; }
            set { alarmLevelOverruns = value; }
        }

        /// <summary>
        ///     Gets or sets the alarm status.
        /// </summary>
        [XmlElement("AlarmStatus", Order = 7)]
        [ProtoMember(6)]
        public AlarmStatus AlarmStatus
        {
            get { return alarmStatus; }
            set { alarmStatus = value; }
        }

        /// <summary>
        /// Gets or sets the alarm treshold overruns.
        /// </summary>
        [XmlElement("AlarmTresholdOverruns", Order = 3)]
        [ProtoMember(2)]
        public byte AlarmTresholdOverruns
        {
            get { return alarmTresholdOverruns; }
            set { alarmTresholdOverruns = value; }
        }

        /// <summary>
        /// Gets or sets the bearing.
        /// </summary>
        /// <value>
        /// The bearing.
        /// </value>
        [XmlElement("Bearing", Order = 9)]
        [ProtoMember(8)]
        public Guid Bearing
        {
            get { return bearing; }
            set { bearing = value; }
        }

        /// <summary>
        /// Gets or sets the characteristic value base UUID.
        /// </summary>
        /// <value>
        /// The characteristic value base UUID.
        /// </value>
        [XmlElement("BaseUuid", Order = 1)]
        public Guid CharacteristicValueBaseUuid
        {
            get { return characteristicValueBaseUuid; }
            set { characteristicValueBaseUuid = value; }
        }

        /// <summary>
        /// Gets or sets the characteristic value current UUID.
        /// </summary>
        /// <value>
        /// The characteristic value current UUID.
        /// </value>
        [ProtoIgnore]
        [XmlElement("CurrentUuid", Order = 0)]
        public Guid CharacteristicValueCurrentUuid
        {
            get { return characteristicValueCurrentUuid; }
            set { characteristicValueCurrentUuid = value; }
        }

        /// <summary>
        ///     Gets or sets the characteristic name.
        /// </summary>
        [XmlElement("Name", Order = 2)]
        [ProtoMember(1)]
        public string CharacteristicValueName
        {
            get { return characteristicValueName; }
            set { characteristicValueName = value; }
        }

        /// <summary>
        ///     Gets or sets the sub characteristic values.
        /// </summary>
        [XmlElement("CharacteristicValues", Order = 5)]
        [ProtoMember(4)]
        public List<VhfCharacteristicValueInfo> CharacteristicValues
        {
            get { return characteristicValues; }
            set { characteristicValues = value; }
        }

        /// <summary>
        ///     Gets or sets the highest alarm status for any characteristic value in tree.
        /// </summary>
        [XmlElement("HighestSubCharacAlarmStatus", Order = 8)]
        [ProtoMember(7)]
        public AlarmStatus HighestSubCharacAlarmStatus
        {
            get { return highestSubCharacAlarmStatus; }
            set { highestSubCharacAlarmStatus = value; }
        }

        /// <summary>
        /// Gets or sets the template guid.
        /// </summary>
        /// <value>
        /// The template guid.
        /// </value>
        [XmlElement("TemplateGuid", Order = 11)]
        [ProtoMember(10)]
        public Guid? TemplateGuid
        {
            get { return templateGuid; }
            set { templateGuid = value; }
        }

        /// <summary>
        ///     Gets or sets all the default time signals for the characteristic value. Only serialized when that is at least one
        ///     time signal.
        /// </summary>
        [XmlElement("Timesignals", Order = 4)]
        [ProtoMember(3)]
        public List<VhfTimesignalInfo> Timesignals
        {
            get { return timesignals; }
            set { timesignals = value; }
        }

        /// <summary>
        /// Gets or sets the name of the trend file.
        /// </summary>
        /// <value>
        /// The name of the trend file.
        /// </value>
        [XmlElement("TrendFileName", Order = 6)]
        [ProtoMember(5)]
        public string TrendFileName
        {
            get { return trendFileName; }
            set { trendFileName = value; }
        }

        /// <summary>
        ///     Gets or sets the unit guid. This member is not serialized to xml and only for internal use (for creating
        ///     ViewerPoints)
        /// </summary>
        [XmlIgnore()]
        public Guid UnitGuid { get; set; }
        #endregion //Properties

        /// <summary>
        /// Adds the characteristic value config on demand.
        /// </summary>
        /// <param name="characteristicValueConfig">The characteristic value config.</param>
        /// <param name="mappings">The mappings.</param>
        public void AddCharacteristicValueConfigOnDemand(NhCharacteristicValueConfig characteristicValueConfig,
                                                         List<Guid> mappings)
        {
            // Returns silently when any input is null; without an early return,
            // AlarmConfigDetailsObject and the mapping lookup would dereference null.
            if (characteristicValueConfig == null || mappings == null || characteristicValueConfig.AlarmConfigDetails == null)
            {
                return;
            }
            // Makes sure the child list exists and contains no null entries, because the lookup
            // and Sort below dereference every element.
            CheckForCharacteristicValues();


            //If this is the wanted characteristic value read the time signals and alarm data
            if (mappings.Contains(CharacteristicValueCurrentUuid) &&
                CharacteristicValues.Where(ch => ch.CharacteristicValueCurrentUuid.Equals(characteristicValueConfig.CurrentUuid)).Count() == 0)
            {
                // A child is added only when this node's CurrentUuid is among the mappings and no
                // child already has the config's CurrentUuid, so repeated calls do not create
                // duplicates.
                CharacteristicValues.Add(new VhfCharacteristicValueInfo()
                {
                    AlarmTresholdOverruns = characteristicValueConfig.AlarmConfigDetailsObject.AlarmThresholdOverruns,
                    CharacteristicValueBaseUuid = characteristicValueConfig.BaseUuid,
                    CharacteristicValueCurrentUuid = characteristicValueConfig.CurrentUuid,
                    CharacteristicValueName = characteristicValueConfig.Name,
                    TemplateGuid = characteristicValueConfig.TemplateGuid,
                    Bearing = characteristicValueConfig.BearingGuid.GetValueOrDefault(),
                    UnitGuid = characteristicValueConfig.Unit, //Only for internal use, not serialized to xml!
                    AlarmStatus = (AlarmStatus)characteristicValueConfig.AlarmLevel.GetValueOrDefault()
                });
            }

            // After a change, the children are kept sorted by name, case-insensitively, through
            // CompareTo.
            if (this.CharacteristicValues.Count > 0)
            {
                CharacteristicValues.Sort();
            }
        }

        /// <summary>
        /// Adds the time signal to a characVaules object.
        /// </summary>
        /// <param name="file">The name of the trend file.</param>
        /// <param name="frequencies">The frequency bands.</param>
        /// <param name="vhfInfo">The vhf info.</param>
        /// <param name="signalId">The signal id, can be empty guid</param>
        /// <param name="characteristicValuesData">The characteristic values data.</param>
        public void AddTimeSignal(string file, FrequenciesRoot frequencies, VhfConfigurationInfo vhfInfo, Guid signalId, List<NhCharacteristicValueData> characteristicValuesData)
        {
            // A null data list adds nothing, and it is not passed on to the children either.
            if (characteristicValuesData == null)
            {
                return;
            }

            //Get all matching entries
            var times = characteristicValuesData.Where(match => match.CharacteristicValueConfigGuid.Equals(CharacteristicValueCurrentUuid)).Select(
                (match) => new { AlarmType = match.AlarmType, Timestamp = match.TimeStamp });
            // Timesignals is created only when there is at least one match, so a node without data
            // keeps a null list and that element is left out of serialization.
            foreach (var data in times)
            {
                if (Timesignals == null)
                {
                    Timesignals = new List<VhfTimesignalInfo>();
                }

                Timesignals.Add(new VhfTimesignalInfo()
                {
                    AlarmStatus = (AlarmStatus)data.AlarmType,
                    Filename = file,
                    Timestamp = DataContainerHelper.ConvertDateTimeToOleDateTimeHexString(data.Timestamp),
                    SignalId = signalId,
                    ConfigurationInfo = vhfInfo,
                    FrequencyBands = frequencies,
                });
            }

            if (CharacteristicValues != null)
            {
                //Add all alarms of the sub characteristic values
                foreach (VhfCharacteristicValueInfo subCharac in CharacteristicValues)
                {
                    // Recurses through the whole subtree with the same arguments. Each node picks
                    // only the entries whose config GUID equals its own CurrentUuid.
                    subCharac.AddTimeSignal(file, frequencies, vhfInfo, signalId, characteristicValuesData);
                }
            }
        }

        /// <summary>
        /// Compares to characvalues objects by name.
        /// </summary>
        /// <param name="x">The first characvalues object.</param>
        /// <param name="y">The second characvalues object.</param>
        /// <returns>Equal 0, greater as is 1 and less is -1</returns>
        public int Compare(VhfCharacteristicValueInfo x, VhfCharacteristicValueInfo y)
        {
            if (x == null && y == null)
            {
                return 0;
            }
            if (x == null & y != null)
            {
                return 1;
            }
            if (y == null)
            {
                return -1;
            }

            // Orders by name using invariant culture and ignoring case; a null name sorts before
            // any non-null name.
            return StringComparer.InvariantCultureIgnoreCase.Compare(x.CharacteristicValueName, y.CharacteristicValueName);
        }

        /// <summary>
        /// Compares to an other characavules by the name.
        /// </summary>
        /// <param name="other">The other characvalues.</param>
        /// <returns>Indefines whether the characavels object is equal, less or greater as the other characvalues.</returns>
        public int CompareTo(VhfCharacteristicValueInfo other)
        {
            if (other == null)
            {
                return 1;
            }
            // A null other sorts before this instance, because this instance compares as greater.
            return StringComparer.InvariantCultureIgnoreCase.Compare(CharacteristicValueName, other.CharacteristicValueName);
        }

        /// <summary>
        /// Sets the alarm status for all characteristic values in tree.
        /// </summary>
        /// <param name="alarmData">The alarm data.</param>
        public void SetAlarmStatus(Dictionary<Guid, NhAlarmData> alarmData)
        {
            if (alarmData == null)
            {
                return;
            }

            //Reset the highest alarms
            HighestSubCharacAlarmStatus = AlarmStatus.NotDefined;
            CheckForCharacteristicValues();
            //Sets the alarm status for the current Char Value
            foreach (VhfCharacteristicValueInfo subCharac in CharacteristicValues)
            {
                // Only direct children are updated here, and this node's own AlarmStatus stays
                // untouched. A child with no entry keeps its previous status.
                if (alarmData.ContainsKey(subCharac.CharacteristicValueCurrentUuid))
                {
                    NhAlarmData temp = alarmData[subCharac.CharacteristicValueCurrentUuid];
                    // A null entry and alarm types above 3 are ignored for both the child status and
                    // the maximum.
                    if (temp != null && temp.AlarmType <= 3)
                    {
                        //Set highest alarm
                        if (HighestSubCharacAlarmStatus < (AlarmStatus)temp.AlarmType)
                        {
                            HighestSubCharacAlarmStatus = (AlarmStatus)temp.AlarmType;
                        }

                        //Set alarm for char
                        subCharac.AlarmStatus = (AlarmStatus)temp.AlarmType;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the alarm status.
        /// </summary>
        /// <param name="alarms">The alarms.</param>
        public void UpdateAlarmStatus(Dictionary<Guid, AlarmStatus> alarms)
        {
            // Unlike SetAlarmStatus, a null dictionary throws here instead of being ignored.
            if (alarms == null)
            {
                throw new ArgumentNullException("alarms");
            }

            //Update this characvalue
            if (alarms.ContainsKey(characteristicValueCurrentUuid))
            {
                this.AlarmStatus = alarms[characteristicValueCurrentUuid];
            }

            //Update all sub characvalues
            this.highestSubCharacAlarmStatus = AlarmStatus.NotDefined;
            if (characteristicValues != null)
            {
                foreach (VhfCharacteristicValueInfo sub in characteristicValues)
                {
                    sub.UpdateAlarmStatus(alarms);
                    //Also look for the highest alarm
                    if (sub.AlarmStatus > highestSubCharacAlarmStatus)
                    {
                        highestSubCharacAlarmStatus = sub.AlarmStatus;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the child list if it is missing and removes null entries, so callers can iterate
        /// and sort without null checks.
        /// </summary>
        private void CheckForCharacteristicValues()
        {
            if (CharacteristicValues == null)
            {
                CharacteristicValues = new List<VhfCharacteristicValueInfo>();
            }

            // Remove null entries from the list
            CharacteristicValues.RemoveAll(c => c == null);
        }
    }
}
