/*
 * Converts an external output record between the business entity and the generated service type.
 * Guid identifiers become strings and are parsed back. Optional dates travel as a value plus a
 * Specified flag, and the nested output details are translated through the service only when
 * present. Optional references to the device, measurement configuration, characteristic value
 * configuration and users map to null on both sides when absent. Failures are wrapped in
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Service and default business entity translator
    /// </summary>
    public class NhExternalOutputTranslator : EntityMapperTranslator<NhExternalOutput, ExternalOutputType>
    {
        /// <inheritdoc />
        protected override ExternalOutputType BusinessToService(IEntityTranslatorService  service,
                                                                         NhExternalOutput value)
        {
            try
            {
                // Optional Guids use ?.ToString(), so an absent value goes out as a null string,
                // not the empty string the device translator writes. A null ChangeDate or
                // CreateDate becomes default(DateTime) with its Specified flag false. For example,
                // ChangeDate null gives ChangeDateSpecified false.
                return new ExternalOutputType
                       {
                           Active                       = value.Active,
                           BaseUuid                     = value.BaseUuid.ToString(),
                           ChangeDate                   = value.ChangeDate.GetValueOrDefault(),
                           ChangeDateSpecified          = value.ChangeDate != null,
                           ChangeUser                   = value.ChangeUser?.ToString(),
                           CharacteristicValueConfig    = value.CharacteristicValueConfigGuid?.ToString(),
                           CreateDate                   = value.CreateDate.GetValueOrDefault(),
                           CreateDateSpecified          = value.CreateDate != null,
                           CreateUser                   = value.CreateUser?.ToString(),
                           CurrentUuid                  = value.CurrentUuid.ToString(),
                           ExternalDevice               = value.ExternalDeviceGuid?.ToString(),
                           ExternalOutputDetails        = value.ExternalOutputDetailsObject == null
                                                              ? null
                                                              : service.Translate<ExternalOutputDetailsXmlType>(value.ExternalOutputDetailsObject),
                           MeasurementConfig            = value.MeasurementConfigGuid?.ToString(),
                           Name                         = value.Name
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutput)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhExternalOutput ServiceToBusiness(IEntityTranslatorService       service,
                                                              ExternalOutputType value)
        {
            try
            {
                // Only a null string means an absent optional Guid here. An empty or malformed
                // string reaches the Guid constructor, which throws a FormatException that the
                // catch wraps. BaseUuid and CurrentUuid are required and also throw when null.
                // Dates come back only if their Specified flag is set.
                return new NhExternalOutput
                       {
                           Active                       = value.Active,
                           BaseUuid                     = new Guid(value.BaseUuid),
                           ChangeDate                   = value.ChangeDateSpecified ? value.ChangeDate : (DateTime?)null,
                           ChangeUser                   = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
                           CharacteristicValueConfigGuid = value.CharacteristicValueConfig != null ? new Guid(value.CharacteristicValueConfig) : (Guid?)null,
                           CreateDate                   = value.CreateDateSpecified ? value.CreateDate : (DateTime?)null,
                           CreateUser                   = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
                           CurrentUuid                  = new Guid(value.CurrentUuid),
                           ExternalDeviceGuid           = value.ExternalDevice != null ? new Guid(value.ExternalDevice) : (Guid?)null,
                           ExternalOutputDetailsObject  = value.ExternalOutputDetails == null 
                                                              ? null
                                                              : service.Translate<NhExternalOutputDetails>(value.ExternalOutputDetails),
                           MeasurementConfigGuid        = value.MeasurementConfig != null ? new Guid(value.MeasurementConfig) : (Guid?)null,
                           Name                         = value.Name
                       };
            }
            catch (Exception e)
            {
                // Wraps Guid parsing errors and failures of the nested details translation alike.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputType)}", e);
            }
        }
    }
}
