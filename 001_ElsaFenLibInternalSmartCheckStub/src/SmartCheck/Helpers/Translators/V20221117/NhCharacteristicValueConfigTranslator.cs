/*
 * Converts a full characteristic value config between NhCharacteristicValueConfig and
 * CharacteristicValueConfigType. Optional references such as bearing, machine, template and the
 * alarm map dimensions travel as nullable strings. Optional dates and FixedOuterRace travel as a
 * value plus a Specified flag. The alarm and details sub-objects are translated through the
 * service passed in, and BaseUuid, CurrentUuid and Unit are required in both directions. Any
 * failure is rethrown as CommunicationTranslatorException carrying the type that could not be
 * translated.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhCharacteristicValueConfigTranslator : EntityMapperTranslator<NhCharacteristicValueConfig, CharacteristicValueConfigType>
    {
        /// <summary>
        /// Each optional business value follows one rule: a null Guid becomes a null string, and a
        /// null date or bool becomes its default with Specified false. For example, a null
        /// CreateDate yields DateTime.MinValue with CreateDateSpecified false, while a set date is
        /// copied with the flag true. AlarmConfigDetailsObject is checked for null before
        /// translation, so a config without alarm details yields null AlarmConfigDetails.
        /// </summary>
        protected override CharacteristicValueConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfig value)
        {
            try
            {
                // Unit has no null-conditional, unlike the other Guid references, so it is always
                // emitted as a Guid string.
                return new CharacteristicValueConfigType
                {
                    Active = value.Active,
                    AlarmConfigDetails = value.AlarmConfigDetailsObject == null ? null : service.Translate<AlarmConfigDetailsXmlType>(value.AlarmConfigDetailsObject),
                    BaseUuid = value.BaseUuid.ToString(),
                    Bearing = value.BearingGuid?.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = (value.ChangeDate != null),
                    ChangeUser = value.ChangeUser?.ToString(),
                    CharacteristicValueConfigDetails = service.Translate<CharacteristicValueConfigDetailsXmlType>(value.CharacteristicValueConfigDetailsObject),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = (value.CreateDate != null),
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    FixedOuterRace = value.FixedOuterRace ?? default(bool),
                    FixedOuterRaceSpecified = (value.FixedOuterRace != null),
                    Machine = value.MachineGuid?.ToString(),
                    Name = value.Name,
                    Template = value.TemplateGuid?.ToString(),
                    Unit = value.Unit.ToString(),
                    SpeedSource = value.SpeedSourceGuid?.ToString(),
                    AlarmMapFirstDimension = value.AlarmMapFirstDimensionGuid?.ToString(),
                    AlarmMapSecondDimension = value.AlarmMapSecondDimensionGuid?.ToString(),
                };
            }
            catch (Exception ex)
            {
                // The caught exception is kept as the inner exception, so the failing parse or
                // nested translation error stays available to callers.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfig)}", ex);
            }
        }

        /// <summary>
        /// Dates and FixedOuterRace are read only when their Specified flag is set, because the
        /// contract always holds some value for them. Name is passed through
        /// OnTheFlyTranslator.CheckAndTranslate rather than assigned directly as in
        /// BusinessToService.
        /// </summary>
        protected override NhCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigType value)
        {
            try
            {
                // Like the other optional references, Device is parsed only when present, so a
                // missing Device string stays null.
                return new NhCharacteristicValueConfig
                {
                    Active = value.Active,
                    AlarmConfigDetailsObject = service.Translate<NhAlarmConfigDetails>(value.AlarmConfigDetails),
                    BaseUuid = new Guid(value.BaseUuid),
                    BearingGuid = value.Bearing != null ? new Guid(value.Bearing) : null as Guid?,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : null as DateTime?,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : null as Guid?,
                    CharacteristicValueConfigDetailsObject = service.Translate<NhCharacteristicValueConfigDetails>(value.CharacteristicValueConfigDetails),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : null as DateTime?,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : null as Guid?,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? new Guid(value.Device) : null as Guid?,
                    FixedOuterRace = value.FixedOuterRaceSpecified ? value.FixedOuterRace : null as bool?,
                    MachineGuid = value.Machine != null ? new Guid(value.Machine) : null as Guid?,
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    TemplateGuid = value.Template != null ? new Guid(value.Template) : null as Guid?,
                    Unit = new Guid(value.Unit),
                    SpeedSourceGuid = value.SpeedSource != null ? new Guid(value.SpeedSource) : null as Guid?,
                    AlarmMapFirstDimensionGuid = value.AlarmMapFirstDimension != null ? new Guid(value.AlarmMapFirstDimension) : null as Guid?,
                    AlarmMapSecondDimensionGuid = value.AlarmMapSecondDimension != null ? new Guid(value.AlarmMapSecondDimension) : null as Guid?,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigType)}", ex);
            }
        }
    }
}
