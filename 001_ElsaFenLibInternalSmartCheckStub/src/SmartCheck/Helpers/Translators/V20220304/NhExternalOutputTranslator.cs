/*
 * Translates an external output record between the business entity and the service type.
 * Identifier Guids become strings and back, nullable dates become a value plus a Specified flag,
 * and the output details are handed to the translator service, which routes them to the details
 * translator. Optional references to the external device, the measurement configuration and the
 * characteristic value configuration are null on both sides when absent. Any failure is wrapped in
 * a CommunicationTranslatorException naming the input type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Translate from and to <see cref="NhExternalOutput"/> and <see cref="ExternalOutputType"/>
    /// </summary>
    public class NhExternalOutputTranslator : EntityMapperTranslator<NhExternalOutput, ExternalOutputType>
    {
        /// <inheritdoc />
        protected override ExternalOutputType BusinessToService(IEntityTranslatorService service, NhExternalOutput value)
        {
            try
            {
                // Missing nullable Guids become null strings here, through ?. or a HasValue test,
                // rather than empty strings; ServiceToBusiness treats only null as absent.
                // GetValueOrDefault fills a missing date with DateTime.MinValue, and the Specified
                // flag, not the date, records whether it was set. For example, a null ChangeDate
                // gives DateTime.MinValue with ChangeDateSpecified false.
                return new ExternalOutputType()
                {
                    Active = value.Active,
                    BaseUuid = value.BaseUuid.ToString(),
                    ChangeDate = value.ChangeDate.GetValueOrDefault(),
                    ChangeDateSpecified = value.ChangeDate.HasValue,
                    ChangeUser = value.ChangeUser?.ToString(),
                    CharacteristicValueConfig = !value.CharacteristicValueConfigGuid.HasValue ? null : value.CharacteristicValueConfigGuid.ToString(),
                    CreateDate = value.CreateDate.GetValueOrDefault(),
                    CreateDateSpecified = value.CreateDate.HasValue,
                    CreateUser = value.CreateUser?.ToString(),
                    CurrentUuid = value.CurrentUuid.ToString(),
                    ExternalDevice = value.ExternalDeviceGuid?.ToString(),
                    ExternalOutputDetails = value.ExternalOutputDetailsObject == null ? null :
                        service.Translate<ExternalOutputDetailsXmlType>(value.ExternalOutputDetailsObject),
                    MeasurementConfig = !value.MeasurementConfigGuid.HasValue ? null : value.MeasurementConfigGuid.ToString(),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhExternalOutput)), e);
            }
        }

        /// <inheritdoc />
        protected override NhExternalOutput ServiceToBusiness(IEntityTranslatorService service, ExternalOutputType value)
        {
            try
            {
                // For the optional Guid strings only null counts as absent. An empty string
                // reaches the Guid constructor, which throws, and the catch wraps the error.
                // BaseUuid and CurrentUuid are required, so a null or malformed value for either
                // fails the whole translation.
                return new NhExternalOutput()
                {
                    Active = value.Active,
                    BaseUuid = new Guid(value.BaseUuid),
                    ChangeDate = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                    ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? (Guid?)null : new Guid(value.CharacteristicValueConfig),
                    CreateDate = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                    CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                    CurrentUuid = new Guid(value.CurrentUuid),
                    ExternalDeviceGuid = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : (Guid?)null,
                    ExternalOutputDetailsObject = value.ExternalOutputDetails == null ?
                        null : service.Translate<NhBusinessEntities.BusinessEntities.Details.External.NhExternalOutputDetails>(value.ExternalOutputDetails),
                    MeasurementConfigGuid = value.MeasurementConfig == null ? (Guid?)null : new Guid(value.MeasurementConfig),
                    Name = value.Name
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    String.Format("Cannot translate {0}", typeof(ExternalOutputType)), e);
            }
        }
    }
}
