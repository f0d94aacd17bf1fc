/*
 * Converts an external source record in both directions between business and V20221117 service
 * form, using the same scheme as the output translator. GUID fields travel as strings, nullable
 * dates as a value plus a Specified flag, and the nested details object is translated by the
 * service into or out of ExternalSourceDetailsXmlType. The business UnitGuid travels as the
 * InputUnit string. Each direction wraps any exception in CommunicationTranslatorException naming
 * the type it started from.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Maps an external source between business and service records. As in the output record, the
    /// change and create users are optional here.
    /// </summary>
    public class NhExternalSourceTranslator : EntityMapperTranslator<NhExternalSource, ExternalSourceType>
    {
        /// <summary>
        /// In the business-to-service direction, a date absent on the entity is sent as
        /// DateTime.MinValue with Specified false. A null details object stays null rather than
        /// being passed to the service.
        /// </summary>
        protected override ExternalSourceType BusinessToService(
            IEntityTranslatorService service,
            NhExternalSource value)
        {
            try
            {
                // Missing users, device and unit become null strings instead of failing. Base and
                // current GUIDs are always written.
                ExternalSourceType serviceEntity = new ExternalSourceType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                    ExternalSourceDetails = value.ExternalSourceDetailsObject == null ? null : service.Translate<ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
                    InputUnit = value.UnitGuid?.ToString(),
                    Name = value.Name
                };
                return serviceEntity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSource)}", ex);
            }
        }
        /// <summary>
        /// In the service-to-business direction, a date comes back only when its Specified flag is
        /// set, so a date sent with Specified false becomes null. BaseUuid and CurrentUuid have no
        /// null branch, so a missing value makes the Guid constructor throw.
        /// </summary>
        protected override NhExternalSource ServiceToBusiness(
            IEntityTranslatorService service,
            ExternalSourceType value)
        {
            try
            {
                // Null device and unit strings become null. Malformed input throws and is
                // reported as a translation error.
                NhExternalSource businessEntity = new NhExternalSource()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? (Guid?)(new Guid(value.ChangeUser)) : null,
                    CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? (Guid?)(new Guid(value.CreateUser)) : null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice != null ? (Guid?)(new Guid(value.ExternalDevice)) : null,
                    ExternalSourceDetailsObject = value.ExternalSourceDetails == null ? null : service.Translate<NhExternalSourceDetails>(value.ExternalSourceDetails),
                    UnitGuid = value.InputUnit != null ? (Guid?)(new Guid(value.InputUnit)) : null,
                    Name = value.Name
                };
                return businessEntity;
            }
            catch (Exception ex)
            {
                // The message names the service type, which tells callers that the
                // service-to-business direction failed rather than the opposite one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalSourceType)}", ex);
            }
        }
    }
}
