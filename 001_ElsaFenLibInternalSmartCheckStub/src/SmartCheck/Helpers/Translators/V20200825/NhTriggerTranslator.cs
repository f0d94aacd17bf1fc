/*
 * Converts a trigger business entity to its service type and back. Flags and the name are copied
 * directly, and Guid identifiers are written as text or parsed back from it. Each nullable date
 * travels as a value plus a Specified flag. The nested trigger details are passed to the supplied
 * translator service for conversion. Any exception raised during the copy, including a failed
 * parse or a null input, is rethrown as a CommunicationTranslatorException that names the source
 * type.
 */
using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using BusinessT = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhTrigger;
using BusinessDetailsT = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhTriggerDetails;
using ServiceT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.TriggerType;
using ServiceDetailsT = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825.TriggerDetailsXmlType;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhTriggerTranslator : EntityMapperTranslator<BusinessT, ServiceT>
    {
        protected override ServiceT BusinessToService(IEntityTranslatorService service, BusinessT value)
        {
            try
            {
                // A null ChangeDate or CreateDate is sent as default(DateTime) with its Specified
                // flag false, so a receiver must read the flag and not the date. Unset user Guids
                // become null strings. BaseUuid and CurrentUuid are written with ToString.
                return new ServiceT
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name,
                    TriggerDetails = service.Translate<ServiceDetailsT>(value.TriggerDetailsObject),
                };
            }
            catch (Exception e)
            {
                // The original exception is kept as the inner one, so callers catch a single
                // exception type and can still reach the cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessT)}", e);
            }
        }

        /// <summary>
        /// BaseUuid and CurrentUuid must hold valid Guid text, and MeasurementConfig must be null or
        /// valid Guid text; other values throw and surface as a translator exception.
        /// </summary>
        protected override BusinessT ServiceToBusiness(IEntityTranslatorService service, ServiceT value)
        {
            try
            {
                // This reverses BusinessToService, and only the Specified flags decide whether a
                // date survives. For example, ChangeDate null is sent as (DateTime.MinValue,
                // false) and comes back as null.
                return new BusinessT
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : default(Guid?),
                    CurrentUuid = new Guid(value.CurrentUuid),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid(value.MeasurementConfig) : default(Guid?),
                    Name = value.Name,
                    TriggerDetailsObject = service.Translate<BusinessDetailsT>(value.TriggerDetails),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceT)}", e);
            }
        }
    }
}
