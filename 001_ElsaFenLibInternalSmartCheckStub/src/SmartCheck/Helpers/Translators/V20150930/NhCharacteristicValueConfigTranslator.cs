/*
 * Translates a characteristic value configuration between the business entity and the SmartCheck
 * service type. Guid references become strings on the way out and are parsed back on the way in.
 * Optional dates and the fixed outer race flag travel as a value plus a matching Specified flag.
 * The alarm details and configuration details are nested objects, so they are passed to the
 * IEntityTranslatorService and converted by that service rather than here. Any exception,
 * including one from those nested calls, is rethrown as a CommunicationTranslatorException naming
 * the source type.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;
using System;
using System.Linq.Expressions;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    /// BaseUuid, CurrentUuid and Unit are formatted and parsed unconditionally. Every other
    /// reference is a Guid? on the business side and a string that may be null on the service side.
    /// </summary>
    public class NhCharacteristicValueConfigTranslator : EntityMapperTranslator<NhCharacteristicValueConfig, CharacteristicValueConfigType>
    {
        /// Business to Service
        protected override CharacteristicValueConfigType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueConfig value)
        {
            try
            {
                // Optional references use ?. so a missing Guid becomes a null string. When a
                // nullable date or the nullable bool is absent, it is written as its default
                // (DateTime.MinValue or false) with its Specified flag set to false, so a reader
                // must check the flag rather than the value. For example, a null CreateDate gives
                // CreateDate = DateTime.MinValue and CreateDateSpecified = false. Alarm config
                // details are translated only when present and are otherwise left null.
                var tRet = new CharacteristicValueConfigType
                {
                    Active = value.Active,
                    AlarmConfigDetails = (value.AlarmConfigDetailsObject == null) ? null : service.Translate<AlarmConfigDetailsXmlType>(value.AlarmConfigDetailsObject),
                    BaseUuid = value.BaseUuid.ToString(),
                    Bearing = value.BearingGuid?.ToString(),
                    ChangeDate = value.ChangeDate ?? default(DateTime),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CharacteristicValueConfigDetails = service.Translate<CharacteristicValueConfigDetailsXmlType>(value.CharacteristicValueConfigDetailsObject),
                    CreateDate = value.CreateDate ?? default(DateTime),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    Device = value.DeviceGuid?.ToString(),
                    FixedOuterRace = value.FixedOuterRace ?? default(Boolean),
                    FixedOuterRaceSpecified = value.FixedOuterRace.HasValue,
                    Machine = value.MachineGuid?.ToString(),
                    Name = value.Name,
                    Template = value.TemplateGuid?.ToString(),
                    Unit = value.Unit.ToString(),
                    SpeedSource = value.SpeedSourceGuid?.ToString(),
                    AlarmMapFirstDimension = value.AlarmMapFirstDimensionGuid?.ToString(),
                    AlarmMapSecondDimension = value.AlarmMapSecondDimensionGuid?.ToString()
                };

                return tRet;
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueConfig)), e);
            }
        }

        /// Service to Business
        protected override NhCharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueConfigType value)
        {
            try
            {
                // This reverses the mapping above. Each optional string maps null to a null Guid?
                // and sends anything else through new Guid, so an empty or malformed string fails
                // instead of becoming null. A date or the flag is kept only when its Specified
                // flag is true, so ChangeDateSpecified = false yields null whatever ChangeDate
                // holds. Required strings such as BaseUuid throw when null, and that error is
                // wrapped below.
                var tRet = new NhCharacteristicValueConfig
                {
                    Active = value.Active,
                    AlarmConfigDetailsObject = service.Translate<NhAlarmConfigDetails>(value.AlarmConfigDetails),
                    BaseUuid = new Guid(value.BaseUuid),
                    BearingGuid = (value.Bearing == null) ? (Guid?)null : new Guid(value.Bearing),
                    ChangeDate = (!value.ChangeDateSpecified) ? (DateTime?)null : value.ChangeDate,
                    ChangeUser = (value.ChangeUser == null) ? (Guid?)null : new Guid(value.ChangeUser),
                    CharacteristicValueConfigDetailsObject = service.Translate<NhCharacteristicValueConfigDetails>(value.CharacteristicValueConfigDetails),
                    CreateDate = (!value.CreateDateSpecified) ? (DateTime?)null : value.CreateDate,
                    CreateUser = (value.CreateUser == null) ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    DeviceGuid = (value.Device == null) ? (Guid?)null : new Guid(value.Device),
                    FixedOuterRace = (!value.FixedOuterRaceSpecified) ? (Boolean?)null : value.FixedOuterRace,
                    MachineGuid = (value.Machine == null) ? (Guid?)null : new Guid(value.Machine),
                    Name = value.Name.CheckAndTranslate(),
                    TemplateGuid = (value.Template == null) ? (Guid?)null : new Guid(value.Template),
                    Unit = new Guid(value.Unit),
                    SpeedSourceGuid = (value.SpeedSource == null) ? (Guid?)null : new Guid(value.SpeedSource),
                    AlarmMapFirstDimensionGuid = (value.AlarmMapFirstDimension == null) ? (Guid?)null : new Guid(value.AlarmMapFirstDimension),
                    AlarmMapSecondDimensionGuid = (value.AlarmMapSecondDimension == null) ? (Guid?)null : new Guid(value.AlarmMapSecondDimension)
                };

                return tRet;
            }

            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueConfigType)), e);
            }
        }
    }
}
