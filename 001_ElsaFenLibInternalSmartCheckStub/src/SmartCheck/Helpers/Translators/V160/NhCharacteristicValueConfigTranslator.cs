/*
 * Maps the characteristic value configuration entity to and from its V160 service message.
 * Outgoing, Guid links become strings, with null nullable links staying null. Nullable dates and
 * the outer-race flag become a value plus a "Specified" flag. The two nested detail objects are
 * passed to the shared translator service. Incoming, the same conversions run in reverse, and the
 * name also goes through OnTheFlyTranslator.CheckAndTranslate. Any exception in either direction
 * is rethrown as a CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using System;
using SmartCheckHelpers = ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// Translator calss. Translate business object CharacteristicValueConfigType and service object CharacteristicValueConfig.
    /// </summary>
    public class NhCharacteristicValueConfigTranslator : EntityMapperTranslator<NhCharacteristicValueConfig, CharacteristicValueConfigType>
    {
        /// <summary>
        /// Entity translation from a business object.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value">Object to be translated.</param>
        /// <returns>Translated object.</returns>
        protected override CharacteristicValueConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfig value)
        {
            // A null nullable field does not stay null on the wire. It becomes the type's default
            // value with its Specified flag set to false. For example, a missing ChangeDate is
            // sent as default(DateTime) with ChangeDateSpecified = false, and a missing
            // FixedOuterRace is sent as false with FixedOuterRaceSpecified = false. Receivers must
            // read the flag to tell that case from a real false. AlarmConfigDetailsObject is
            // translated only when it is non-null. CharacteristicValueConfigDetailsObject is
            // passed to the service even when null, so the service decides what happens in that
            // case.
            try
            {
                //V1.2 = LA V1.6
                return new CharacteristicValueConfigType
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
            }
            catch (Exception e)
            {
                // Exceptions from the nested service calls and from the conversions all end up
                // here. The original exception is kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueConfig)}", e);
            }
        }

        /// <summary>
        /// Entity translation from a service object.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value">Object to be translated.</param>
        /// <returns>Translated object.</returns>
        protected override NhCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigType value)
        {
            // The reverse direction rebuilds nullables from the "Specified" flags and null
            // strings. BaseUuid, CurrentUuid and Unit are parsed unconditionally, so a
            // null or malformed string in any of them fails the whole translation.
            try
            {
                // Whether a field is present is decided by its Specified flag or by a null string,
                // not by the value itself. For example, a ChangeDate carrying a real date still
                // becomes null when ChangeDateSpecified is false. An optional link that is
                // non-null but not a valid Guid throws and fails the whole entity; it is not
                // treated as absent. AlarmConfigDetails is handed to the service even when null,
                // which differs from the outgoing direction.
                return new NhCharacteristicValueConfig
                {
                    Active = value.Active,                    
                    AlarmConfigDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhAlarmConfigDetails>(value.AlarmConfigDetails),
                    BaseUuid = new Guid(value.BaseUuid),
                    BearingGuid = value.Bearing != null ? (Guid?)new Guid(value.Bearing) : null,
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
                    CharacteristicValueConfigDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacteristicValueConfigDetails>(value.CharacteristicValueConfigDetails),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = value.Device != null ? (Guid?)new Guid(value.Device) : null,
                    FixedOuterRace = value.FixedOuterRaceSpecified ? (bool?)value.FixedOuterRace : null,
                    MachineGuid = value.Machine != null ? (Guid?)new Guid(value.Machine) : null,
                    Name = OnTheFlyTranslator.CheckAndTranslate(value.Name),
                    TemplateGuid = value.Template != null ? (Guid?)new Guid(value.Template) : null,
                    Unit = new Guid(value.Unit),
                    SpeedSourceGuid = value.SpeedSource != null ? (Guid?)new Guid(value.SpeedSource) : null,
                    AlarmMapFirstDimensionGuid = value.AlarmMapFirstDimension != null ? (Guid?)new Guid(value.AlarmMapFirstDimension) : null,
                    AlarmMapSecondDimensionGuid = value.AlarmMapSecondDimension != null ? (Guid?)new Guid(value.AlarmMapSecondDimension) : null
                };
            }
            catch (Exception e)
            {
                // Guid parse errors from any of the fields above surface as the inner exception of
                // this wrapper.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueConfigType)}", e);
            }
        }
    }
}
