/*
 * Maps a characteristic value configuration between the business entity and the service type in
 * both directions. Guid references become strings on the way out and are parsed back with new Guid
 * on the way in. Nullable dates and FixedOuterRace travel as a value plus a Specified flag. The
 * two nested detail objects are handed to service.Translate for their own mapping. Each direction
 * builds the whole target in one object initializer, so a single failing field aborts the record
 * and surfaces as one CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using AlarmConfigDetails = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmConfigDetails;
using CharacteristicValueConfigDetails =
    ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.
    NhCharacteristicValueConfigDetails;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacteristicValueConfigTranslator :
        Basics.EntityTranslator.Helpers.EntityMapperTranslator
        <NhCharacteristicValueConfig, CharacteristicValueConfigType>
    {
        /// <summary>
        /// Alarm details are optional on the way out: a null AlarmConfigDetailsObject gives a null
        /// AlarmConfigDetails without calling the service, while the configuration details object
        /// is always passed to service.Translate.
        /// </summary>
        protected override CharacteristicValueConfigType BusinessToService(
            IEntityTranslatorService service, NhCharacteristicValueConfig value)
        {
            try
            {
                // Each nullable business value is split in two. For example, a null ChangeDate
                // gives ChangeDate = default(DateTime), which is DateTime.MinValue, with
                // ChangeDateSpecified = false, while a set CreateDate gives its value and true.
                // Optional Guids use ?.ToString(), so a null Guid becomes a null string, and set
                // Guids are written in the default 36-character hyphenated format that new Guid
                // parses on the way back.
                return new CharacteristicValueConfigType
                {
                    Active = value.Active,
                    AlarmConfigDetails = value.AlarmConfigDetailsObject == null
                        ? null
                        : service.Translate<AlarmConfigDetailsXmlType>(value.AlarmConfigDetailsObject),
                    BaseUuid = value.BaseUuid.ToString(),
                    Bearing = value.BearingGuid?.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CharacteristicValueConfigDetails =
                        service.Translate<CharacteristicValueConfigDetailsXmlType>(value
                            .CharacteristicValueConfigDetailsObject),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    FixedOuterRace = value.FixedOuterRace ?? default,
                    FixedOuterRaceSpecified = value.FixedOuterRace != null,
                    Machine = value.MachineGuid?.ToString(),
                    Name = value.Name,
                    Template = value.TemplateGuid?.ToString(),
                    Unit = (value.Unit).ToString(),
                    SpeedSource = value.SpeedSourceGuid?.ToString(),
                    AlarmMapFirstDimension = value.AlarmMapFirstDimensionGuid?.ToString(),
                    AlarmMapSecondDimension = value.AlarmMapSecondDimensionGuid?.ToString()
                };
            }
            catch (Exception e)
            {
                // Wraps every failure in the initializer, including exceptions from the nested
                // service.Translate calls, with the business type name, and keeps the original
                // exception as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfig)}",
                    e);
            }
        }

        /// <summary>
        /// Reverse mapping. BaseUuid, CurrentUuid and Unit are always parsed, so a null or
        /// malformed string in any of them fails the whole record. Optional references stay null
        /// when the string is null.
        /// </summary>
        protected override NhCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service,
            CharacteristicValueConfigType value)
        {
            // Each optional reference string is checked for null before parsing, so only a present
            // but malformed string throws. For example, Bearing = null gives BearingGuid = null,
            // while Bearing = "abc" throws FormatException, which the catch below turns into
            // CommunicationTranslatorException. Both detail objects are passed to
            // service.Translate as they are, and Name goes through
            // OnTheFlyTranslator.CheckAndTranslate rather than being copied as on the outgoing
            // side.
            try
            {
                // Dates and FixedOuterRace are taken only when their Specified flag is set;
                // otherwise they stay null, whatever value the field holds. DeviceGuid stays null
                // when no device is given, matching the outgoing side.
                return new NhCharacteristicValueConfig
                {
                    Active = value.Active,
                    AlarmConfigDetailsObject =
                        service.Translate<AlarmConfigDetails>(value.AlarmConfigDetails),
                    BaseUuid = new Guid(value.BaseUuid),
                    BearingGuid = value.Bearing != null ? new Guid(value.Bearing) : (Guid?) null,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?) null,
                    ChangeUser =  value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?) null,
                    CharacteristicValueConfigDetailsObject =
                        service.Translate<CharacteristicValueConfigDetails>(value.CharacteristicValueConfigDetails),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?) null,
                    CreateUser = value.CreateUser!=null? new Guid(value.CreateUser):(Guid?) null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?) null,
                    FixedOuterRace = value.FixedOuterRaceSpecified ? value.FixedOuterRace : (bool?) null,
                    MachineGuid = value.Machine != null ? new Guid(value.Machine) : (Guid?) null,
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    TemplateGuid = value.Template!=null ? new Guid(value.Template) : (Guid?) null,
                    Unit = new Guid(value.Unit),
                    SpeedSourceGuid = value.SpeedSource != null ? new Guid(value.SpeedSource) : (Guid?) null,
                    AlarmMapFirstDimensionGuid = value.AlarmMapFirstDimension!=null ? new Guid(value.AlarmMapFirstDimension):(Guid?) null,
                    AlarmMapSecondDimensionGuid = value.AlarmMapSecondDimension!=null ? new Guid(value.AlarmMapSecondDimension):(Guid?) null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValueConfigType)}", e);
            }
        }
    }
}
