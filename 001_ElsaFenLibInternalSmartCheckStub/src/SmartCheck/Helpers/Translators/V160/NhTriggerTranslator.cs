/*
 * Maps a trigger between the business entity and the V160 service type, including its audit
 * fields. Nullable dates are split into a value plus a Specified flag. Nullable user and
 * measurement config Guids become either null or a Guid string. ServiceToBusiness reverses both
 * patterns, so absent values come back as null. The trigger details object is delegated to the
 * translator service, and every failure is wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhTriggerTranslator : EntityMapperTranslator<NhTrigger, SmartCheckStub.SmartCheckV160.TriggerType>
    {
        protected override SmartCheckStub.SmartCheckV160.TriggerType BusinessToService(IEntityTranslatorService service, NhTrigger value)
        {
            try
            {
                return new SmartCheckV160.TriggerType
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser == null ? null : value.ChangeUser.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser == null ? null : value.CreateUser.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid == null ? null : value.MeasurementConfigGuid.ToString(),
                    Name = value.Name,
                    TriggerDetails = service.Translate<SmartCheckV160.TriggerDetailsXmlType>(value.TriggerDetailsObject)                    
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTrigger)), e);
            }
        }

        protected override NhTrigger ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.TriggerType value)
        {
            try
            {
                return new NhTrigger
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
                    ChangeUser = value.ChangeUser == null ? (Guid?)null : new Guid(value.ChangeUser),
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
                    CreateUser = value.CreateUser == null ? (Guid?)null : new Guid(value.CreateUser),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig == null ? (Guid?)null : new Guid(value.MeasurementConfig),
                    Name = value.Name,
                    TriggerDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Measurement.NhTriggerDetails>(value.TriggerDetails)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV160.TriggerType)), e);
            }
        }
    }
}
