/*
 * Converts a full characteristic value configuration between its business entity and its service
 * contract type. The two nested detail objects are delegated to the translator service, which
 * dispatches to the matching detail translators. Guid references travel as strings, and nullable
 * values are paired with Specified flags. Three identifiers are mandatory: BaseUuid, CurrentUuid
 * and Unit. Every other reference may be absent on either side. Names are routed through
 * OnTheFlyTranslator only on the way into the business entity.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacteristicValueConfigTranslator : EntityMapperTranslator<NhCharacteristicValueConfig, CharacteristicValueConfigType>
    {
        protected override CharacteristicValueConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfig value)
        {
            try
            {
            // AlarmConfigDetails is left null when the entity has none, instead of being passed to
            // the service. Optional Guid? references use ?.ToString(), so a missing reference
            // becomes a null string. Nullable dates and FixedOuterRace become a value plus a flag.
            // For example, a null ChangeDate gives ChangeDate = DateTime.MinValue with
            // ChangeDateSpecified = false.
            return new CharacteristicValueConfigType
            {
                Active = value.Active,
                AlarmConfigDetails = value.AlarmConfigDetailsObject == null ? null : service.Translate<AlarmConfigDetailsXmlType>(value.AlarmConfigDetailsObject),
                BaseUuid = value.BaseUuid.ToString(),
                Bearing = value.BearingGuid?.ToString(),
                ChangeDate = value.ChangeDate.GetValueOrDefault(),
                ChangeDateSpecified = value.ChangeDate.HasValue,
                ChangeUser = value.ChangeUser?.ToString(),
                CharacteristicValueConfigDetails = service.Translate<CharacteristicValueConfigDetailsXmlType>(value.CharacteristicValueConfigDetailsObject),
                CreateDate = value.CreateDate.GetValueOrDefault(),
                CreateDateSpecified = value.CreateDate.HasValue,
                CreateUser = value.CreateUser?.ToString(),
                CurrentUuid = value.CurrentUuid.ToString(),
                Device = value.DeviceGuid?.ToString(),
                FixedOuterRace = value.FixedOuterRace.GetValueOrDefault(),
                FixedOuterRaceSpecified = value.FixedOuterRace.HasValue,
                Machine = value.MachineGuid?.ToString(),
                Name = value.Name,
                Template = value.TemplateGuid?.ToString(),
                Unit = value.Unit.ToString(),
                SpeedSource = value.SpeedSourceGuid?.ToString(),
                AlarmMapFirstDimension = value.AlarmMapFirstDimensionGuid?.ToString(),
                AlarmMapSecondDimension = value.AlarmMapSecondDimensionGuid?.ToString(),
            };
            }
            catch (Exception e)
            {
                // Failures from the nested translations are caught here as well, so the caller
                // sees one exception naming this entity, with the cause kept inside.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfig)}", e);
            }
        }

        protected override NhCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigType value)
        {
            try
            {
            // BaseUuid, CurrentUuid and Unit are always parsed, so a null or malformed value there
            // fails the whole translation. Optional references map a null string to a null Guid?,
            // but an empty string still reaches new Guid and throws FormatException. A false
            // Specified flag yields null regardless of the value sent, and Name passes through
            // OnTheFlyTranslator.CheckAndTranslate.
            return new NhCharacteristicValueConfig
            {
                Active = value.Active,
                AlarmConfigDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmConfigDetails>(value.AlarmConfigDetails),
                BaseUuid = new Guid(value.BaseUuid),
                BearingGuid = value.Bearing != null ? new Guid(value.Bearing) : (Guid?)null,
                ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                CharacteristicValueConfigDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails>(value.CharacteristicValueConfigDetails),
                CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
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
                AlarmMapSecondDimensionGuid = value.AlarmMapSecondDimension != null ? new Guid(value.AlarmMapSecondDimension) : (Guid?)null,
            };
            }
            catch (Exception e)
            {
                // Wrapping keeps the error type consistent with the outgoing direction and with
                // the other translators.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigType)}", e);
            }
        }
    }
}
