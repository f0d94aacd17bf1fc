/*
 * Translates a characteristic value config both ways between NhCharacteristicValueConfig and
 * CharacteristicValueConfigType. Alarm config details and characteristic value config details are
 * passed to the IEntityTranslatorService, and Guids become strings and back. Nullable dates and
 * the FixedOuterRace flag travel as a value plus a Specified flag. The name goes through
 * OnTheFlyTranslator only when coming in from the contract, and any exception is rethrown as
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Maps a characteristic value config. Required Guids are BaseUuid, CurrentUuid and Unit. Other
    /// references are optional: null in the business model means absent or null text in the
    /// contract.
    /// </summary>
    public class NhCharacteristicValueConfigTranslator : EntityMapperTranslator<NhCharacteristicValueConfig, CharacteristicValueConfigType>
    {
        public NhCharacteristicValueConfigTranslator()
        {
        }

        /// <summary>
        /// Only AlarmConfigDetailsObject is checked for null before delegating, while
        /// CharacteristicValueConfigDetailsObject is always handed to the service. A null date or
        /// flag gives its type's default with Specified false, so a null CreateDate gives
        /// DateTime.MinValue and CreateDateSpecified false, and a set date gives that date and
        /// true. Optional Guids go through ?. and so become null strings.
        /// </summary>
        protected override CharacteristicValueConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfig value)
        {
            try
            {
                var characteristicValueConfig = new CharacteristicValueConfigType
                {
                    Active = value.Active,
                    AlarmConfigDetails = value.AlarmConfigDetailsObject == null ? null : service.Translate<AlarmConfigDetailsXmlType>(value.AlarmConfigDetailsObject),
                    BaseUuid = value.BaseUuid.ToString(),
                    Bearing = value.BearingGuid?.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CharacteristicValueConfigDetails = service.Translate<CharacteristicValueConfigDetailsXmlType>(value.CharacteristicValueConfigDetailsObject),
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
                    Unit = value.Unit.ToString(),
                    SpeedSource = value.SpeedSourceGuid?.ToString(),
                    AlarmMapFirstDimension = value.AlarmMapFirstDimensionGuid?.ToString(),
                    AlarmMapSecondDimension = value.AlarmMapSecondDimensionGuid?.ToString()
                };
                return characteristicValueConfig;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfig)}", e);
            }
        }

        /// <summary>
        /// BaseUuid, CurrentUuid and Unit must parse, and so must any optional Guid string that is
        /// not null, or new Guid throws and the catch wraps it. Dates and FixedOuterRace are read
        /// only when their Specified flag is true, so a DateTime.MinValue sent with the flag false
        /// comes back as null.
        /// </summary>
        protected override NhCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigType value)
        {
            try
            {
                // AlarmConfigDetails goes to the service without the null check used in
                // BusinessToService, so what a missing element yields is up to the service. Name
                // is the only field passed through OnTheFlyTranslator.CheckAndTranslate, while the
                // outgoing direction copies it unchanged.
                var characteristicValueConfig = new NhCharacteristicValueConfig
                {
                    Active = value.Active,
                    AlarmConfigDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmConfigDetails>(value.AlarmConfigDetails),
                    BaseUuid = new Guid(value.BaseUuid),
                    BearingGuid = value.Bearing == null ? (Guid?)null : new Guid(value.Bearing),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CharacteristicValueConfigDetailsObject = service.Translate<NhCharacteristicValueConfigDetails>(value.CharacteristicValueConfigDetails),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device == null ? (Guid?)null : new Guid(value.Device),
                    FixedOuterRace = value.FixedOuterRaceSpecified ? value.FixedOuterRace : (bool?)null,
                    MachineGuid = value.Machine == null ? (Guid?)null : new Guid(value.Machine),
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    TemplateGuid = value.Template == null ? (Guid?)null : new Guid(value.Template),
                    Unit = new Guid(value.Unit),
                    SpeedSourceGuid = value.SpeedSource == null ? (Guid?)null : new Guid(value.SpeedSource),
                    AlarmMapFirstDimensionGuid = value.AlarmMapFirstDimension == null ? (Guid?)null : new Guid(value.AlarmMapFirstDimension),
                    AlarmMapSecondDimensionGuid = value.AlarmMapSecondDimension == null ? (Guid?)null : new Guid(value.AlarmMapSecondDimension),
                };
                return characteristicValueConfig;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigType)}", e);
            }
        }
    }
}
