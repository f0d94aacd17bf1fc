/*
 * Converts a characteristic value config, the largest entity here, between the business type and
 * its service type. Scalars are copied, and Guid identifiers become GUID text and back. Nullable
 * dates and the outer race flag use value plus Specified pairs. The alarm config and config
 * details objects are converted by the translator service; the details use the same type pair that
 * NhCharacteristicValueConfigDetailsTranslator handles. Only the incoming direction passes the
 * name through OnTheFlyTranslator.CheckAndTranslate. Every failure is rethrown as
 * CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Nh characteristic value config translator class.
    /// </summary>
    public class NhCharacteristicValueConfigTranslator :
        LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhCharacteristicValueConfig, CharacteristicValueConfigType>
    {
        #region Protected Methods

        /// <inheritdoc />
        protected override CharacteristicValueConfigType BusinessToService(
            IEntityTranslatorService service,
            NhCharacteristicValueConfig value)
        {
            try
            {
                // Absent alarm config details stay null without a service call, whereas the config
                // details object is always passed to service.Translate. Optional identifiers use
                // ?. so a null Guid gives null text. BaseUuid, CurrentUuid and Unit are
                // non-nullable and always produce text. A null ChangeDate leaves default(DateTime)
                // with ChangeDateSpecified false, which ServiceToBusiness maps back to null.
                return new CharacteristicValueConfigType()
                {
                    Active = value.Active,
                    AlarmConfigDetails = value.AlarmConfigDetailsObject == null ? null :
                        service.Translate<AlarmConfigDetailsXmlType>(value.AlarmConfigDetailsObject),
                    BaseUuid = value.BaseUuid.ToString(),
                    Bearing = value.BearingGuid?.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CharacteristicValueConfigDetails =
                        service.Translate<CharacteristicValueConfigDetailsXmlType>(
                            value.CharacteristicValueConfigDetailsObject),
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
                // Exceptions from the nested alarm or details translations are caught here too, so
                // they reach the caller as the inner exception of this one.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacteristicValueConfig)}",
                    e);
            }
        }

        /// <inheritdoc />
        protected override NhCharacteristicValueConfig ServiceToBusiness(
            IEntityTranslatorService service,
            CharacteristicValueConfigType value)
        {
            // ChangeDate, CreateDate and FixedOuterRace are read only when their Specified flag is
            // set, otherwise the value field is discarded. For example, FixedOuterRace true with
            // FixedOuterRaceSpecified false still yields null.
            try
            {
                // Reverse rules: BaseUuid, CurrentUuid and Unit must hold valid GUID text,
                // while the other identifiers map null text to a null Guid.
                return new NhCharacteristicValueConfig()
                {
                    Active = value.Active,
                    AlarmConfigDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmConfigDetails>(
                        value.AlarmConfigDetails),
                    BaseUuid = new Guid(value.BaseUuid),
                    BearingGuid = value.Bearing != null ? new Guid(value.Bearing) : (Guid?)null,
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CharacteristicValueConfigDetailsObject =
                        service.Translate<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails>(
                            value.CharacteristicValueConfigDetails),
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
                    AlarmMapSecondDimensionGuid = value.AlarmMapSecondDimension != null ? new Guid(value.AlarmMapSecondDimension) : (Guid?)null
                };
            }
            catch (Exception e)
            {
                // The inner exception keeps the real cause: ArgumentNullException or
                // FormatException from a Guid constructor, or a failure inside a nested
                // translation.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValueConfigType)}",
                    e);
            }
        }

        #endregion
    }
}
