/*
 * Translates a full characteristic value configuration between the business entity and the service
 * type. The nested alarm and characteristic value details go through the translator service. Guid
 * references become strings, with null for absent optional ones, and the nullable dates and
 * FixedOuterRace use the value-plus-Specified pair. The reverse direction parses those strings
 * back, leaves an optional reference null when its string is null, and routes Name through
 * OnTheFlyTranslator.CheckAndTranslate. Errors in either direction are rethrown as
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckV20160713;
    using Tools.EntityTranslator.Helpers;

    public class NhCharacteristicValueConfigTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig, CharacteristicValueConfigType>
    {
        protected override CharacteristicValueConfigType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig value)
        {
            try
            {
                // Only AlarmConfigDetailsObject is checked for null before Translate; the
                // characteristic value details object is passed to the service as it is. An absent
                // date maps to DateTime.MinValue with its Specified flag false. For example, a
                // null CreateDate gives CreateDate = DateTime.MinValue and CreateDateSpecified =
                // false. BaseUuid, CurrentUuid and Unit are non-nullable Guids, so they always
                // produce a string.
                return new CharacteristicValueConfigType
                {
                    Active = value.Active,
                    AlarmConfigDetails = value.AlarmConfigDetailsObject == null ? null : service.Translate<AlarmConfigDetailsXmlType>(value.AlarmConfigDetailsObject),
                    BaseUuid = value.BaseUuid.ToString(),
                    Bearing = value.BearingGuid?.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate != null,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CharacteristicValueConfigDetails = service.Translate<CharacteristicValueConfigDetailsXmlType>(value.CharacteristicValueConfigDetailsObject),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate != null,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    FixedOuterRace = value.FixedOuterRace ?? default(bool),
                    FixedOuterRaceSpecified = value.FixedOuterRace != null,
                    Machine = value.MachineGuid?.ToString(),
                    Name = value.Name,
                    Template = value.TemplateGuid?.ToString(),
                    Unit = value.Unit.ToString(),
                    SpeedSource = value.SpeedSourceGuid?.ToString(),
                    AlarmMapFirstDimension = value.AlarmMapFirstDimensionGuid?.ToString(),
                    AlarmMapSecondDimension = value.AlarmMapSecondDimensionGuid?.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigType value)
        {
            try
            {
                // BaseUuid, CurrentUuid and Unit are required: a null or malformed string throws
                // in new Guid, and the whole translation fails wrapped. An optional reference
                // becomes null only for a null string; an empty string still reaches new Guid and
                // throws. AlarmConfigDetails goes to the service without a null check in this
                // direction. ChangeDate, CreateDate and FixedOuterRace are taken only when their
                // Specified flag is true.
                return new NhBusinessEntities.BusinessEntities.NhCharacteristicValueConfig
                {
                    Active = value.Active,
                    AlarmConfigDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmConfigDetails>(value.AlarmConfigDetails),
                    BaseUuid = new Guid(value.BaseUuid),
                    BearingGuid = value.Bearing != null ? new Guid(value.Bearing) : (Guid?)null,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (System.DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CharacteristicValueConfigDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails>(value.CharacteristicValueConfigDetails),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (System.DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? new Guid(value.Device) : (Guid?)null,
                    FixedOuterRace = value.FixedOuterRaceSpecified ? value.FixedOuterRace : (bool?)null,
                    MachineGuid = value.Machine != null ? new Guid(value.Machine) : (Guid?)null,
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    TemplateGuid = value.Template != null ? new Guid(value.Template) : (Guid?)null,
                    Unit = new Guid(value.Unit),
                    SpeedSourceGuid = value.SpeedSource != null ? new Guid(value.SpeedSource) : (Guid?)null,
                    AlarmMapFirstDimensionGuid = value.AlarmMapFirstDimension != null ? new Guid(value.AlarmMapFirstDimension) : (Guid?)null,
                    AlarmMapSecondDimensionGuid = value.AlarmMapSecondDimension != null ? new Guid(value.AlarmMapSecondDimension) : (Guid?)null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigType)), ex);
            }
        }
    }
}
