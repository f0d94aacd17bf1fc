/*
 * Converts a full characteristic value configuration between the business entity and its service
 * type. BaseUuid and CurrentUuid travel as Guid strings. The optional references (bearing, device,
 * machine, template, speed source, both alarm map dimensions, and the change and create users)
 * travel as strings that are null when the Guid is absent. Nullable dates and FixedOuterRace
 * travel as a value plus a Specified flag. The alarm and characteristic value detail objects are
 * handed to the translator service, and any exception, including one raised by a nested
 * translation, is rethrown as a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhCharacteristicValueConfigTranslator :
        EntityMapperTranslator<NhCharacteristicValueConfig, CharacteristicValueConfigType>
    {
        protected override CharacteristicValueConfigType BusinessToService(IEntityTranslatorService service,
            NhCharacteristicValueConfig value)
        {
            try
            {
                // Each optional Guid is checked for null before ToString because a null Guid?
                // would print as an empty string instead of staying null; for example, a null
                // BearingGuid gives a null Bearing, while a set Guid gives its hyphenated text.
                // AlarmConfigDetails stays null when the entity has no alarm details object. A
                // missing date is written as default(DateTime) with its Specified flag false, so
                // readers must test the flag, not the date.
                return new CharacteristicValueConfigType
                {
                    Active = value.Active,
                    AlarmConfigDetails = value.AlarmConfigDetailsObject == null
                        ? null
                        : service.Translate<AlarmConfigDetailsXmlType>(value.AlarmConfigDetailsObject),
                    BaseUuid = value.BaseUuid.ToString(),
                    Bearing = value.BearingGuid == null ? null : value.BearingGuid.ToString(),
                    ChangeDate = value.ChangeDate == null ? default(DateTime) : (DateTime)value.ChangeDate,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CharacteristicValueConfigDetails =
                        service.Translate<CharacteristicValueConfigDetailsXmlType>(
                            value.CharacteristicValueConfigDetailsObject),
                    CreateDate = value.CreateDate == null ? default(DateTime) : (DateTime)value.CreateDate,
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid == null ? null : value.DeviceGuid.ToString(),
                    FixedOuterRace =
                        value.FixedOuterRace == null ? default(bool) : (bool)value.FixedOuterRace,
                    FixedOuterRaceSpecified = value.FixedOuterRace != null,
                    Machine = value.MachineGuid == null ? null : value.MachineGuid.ToString(),
                    Name = value.Name,
                    Template = value.TemplateGuid == null ? null : value.TemplateGuid.ToString(),
                    Unit = value.Unit.ToString(),
                    SpeedSource = value.SpeedSourceGuid == null ? null : value.SpeedSourceGuid.ToString(),
                    AlarmMapFirstDimension = value.AlarmMapFirstDimensionGuid == null
                        ? null
                        : value.AlarmMapFirstDimensionGuid.ToString(),
                    AlarmMapSecondDimension =
                        value.AlarmMapSecondDimensionGuid == null
                            ? null
                            : value.AlarmMapSecondDimensionGuid.ToString()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(NhCharacteristicValueConfig)), exception);
            }
        }

        /// <summary>
        /// Rebuilds the entity field by field. Each optional reference string becomes null when it
        /// is absent and a parsed Guid otherwise, and ChangeDate, CreateDate and FixedOuterRace
        /// become null unless their Specified flag is set. Name is passed through
        /// OnTheFlyTranslator.CheckAndTranslate only in this direction, while BusinessToService
        /// copies it unchanged.
        /// </summary>
        protected override NhCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service,
            CharacteristicValueConfigType value)
        {
            try
            {
                // Reading back is not fully symmetric: Unit is parsed without a null
                // check, so a missing one throws, while the other references may be absent.
                return new NhCharacteristicValueConfig
                {
                    Active = value.Active,
                    AlarmConfigDetailsObject =
                        service.Translate<NhAlarmConfigDetails>(value.AlarmConfigDetails),
                    BaseUuid = new Guid(value.BaseUuid),
                    BearingGuid = value.Bearing == null ? (Guid?)null : new Guid(value.Bearing),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CharacteristicValueConfigDetailsObject =
                        service.Translate<NhCharacteristicValueConfigDetails>(
                            value.CharacteristicValueConfigDetails),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device == null ? (Guid?)null : new Guid(value.Device),
                    FixedOuterRace = value.FixedOuterRaceSpecified ? (bool?)value.FixedOuterRace : null,
                    MachineGuid = value.Machine == null ? (Guid?)null : new Guid(value.Machine),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    TemplateGuid = value.Template == null ? (Guid?)null : new Guid(value.Template),
                    Unit = new Guid(value.Unit),
                    SpeedSourceGuid = value.SpeedSource == null ? (Guid?)null : new Guid(value.SpeedSource),
                    AlarmMapFirstDimensionGuid =
                        value.AlarmMapFirstDimension == null ? (Guid?)null : new Guid(value.AlarmMapFirstDimension),
                    AlarmMapSecondDimensionGuid =
                        value.AlarmMapSecondDimension == null ? (Guid?)null : new Guid(value.AlarmMapSecondDimension)
                };
            }
            catch (Exception exception)
            {
                // The message names the service type here and the entity type in
                // BusinessToService, so it shows which direction failed; the cause stays as the
                // inner exception, for example a FormatException from a malformed Device string.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}",
                        typeof(CharacteristicValueConfigType)), exception);
            }
        }
    }
}
