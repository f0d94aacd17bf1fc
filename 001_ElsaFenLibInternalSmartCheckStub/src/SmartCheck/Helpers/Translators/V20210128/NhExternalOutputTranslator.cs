/*
 * Converts an external output record between NhExternalOutput and ExternalOutputType. Guids become
 * strings and back, nullable dates become a date plus a Specified flag, and the nested output
 * details are handed to the translator service. Optional references are written with ?.ToString(),
 * so an absent Guid travels as null. On the way back, only null is treated as absent.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Maps an external output record, which optionally points to its device, a measurement config
    /// and a characteristic value config by Guid.
    /// </summary>
    public class NhExternalOutputTranslator : EntityMapperTranslator<NhExternalOutput, ExternalOutputType>
    {
        protected override ExternalOutputType BusinessToService(IEntityTranslatorService service, NhExternalOutput value)
        {
            try
            {
                // A missing date becomes default DateTime with Specified false. The details object
                // is translated only when present, and the details translator itself returns null
                // when its Item is null, so ExternalOutputDetails can be null even when the
                // business details object exists.
                return new ExternalOutputType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate ?? default,
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid?.ToString(),
                    CreateDate = value.CreateDate ?? default,
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                    ExternalOutputDetails = value.ExternalOutputDetailsObject == null ? null :
                        service.Translate<ExternalOutputDetailsXmlType>(value.ExternalOutputDetailsObject),
                    MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutput)}", ex);
            }
        }

        /// <summary>
        /// A reference string that is not null must parse as a Guid. For example, a null ChangeUser
        /// gives a null Guid, but an empty string makes new Guid throw, and the catch turns that
        /// into CommunicationTranslatorException. BaseUuid and CurrentUuid have no null check, so
        /// they are required.
        /// </summary>
        protected override NhExternalOutput ServiceToBusiness(IEntityTranslatorService service, ExternalOutputType value)
        {
            try
            {
                // ExternalOutputDetails is passed on only when it is not null. A service details
                // object whose Item is null or of an unknown type makes the details translator
                // throw, and that fails the whole record.
                return new NhExternalOutput()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : default(DateTime?),
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new Guid(value.CharacteristicValueConfig) : default(Guid?),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : default(DateTime?),
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : (Guid?)null,
                    ExternalOutputDetailsObject = value.ExternalOutputDetails == null ? null :
                        service.Translate<NhExternalOutputDetails>(value.ExternalOutputDetails),
                    MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid(value.MeasurementConfig) : default(Guid?),
                    Name = value.Name
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputType)}", ex);
            }
        }
    }
}
