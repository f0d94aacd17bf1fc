/*
 * Converts external-source detail settings between the business entity NhExternalSourceDetails and
 * the service type ExternalSourceDetailsXmlType, in both directions. Scalar limits are copied
 * directly. Optional values travel through the service type's Specified flags. The polymorphic
 * Item is handed to the translator service as either a Mitsubishi source or an OPC UA source. Both
 * directions wrap any failure in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhExternalSourceDetailsTranslator : EntityMapperTranslator<NhExternalSourceDetails, ExternalSourceDetailsXmlType>
    {
        protected override ExternalSourceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalSourceDetails value)
        {
            try
            {
                // Each nullable business value becomes a value plus a Specified flag. A
                // PollingInterval of 2.5 gives 2.5 and true, while null gives 0 and false. A null
                // DefaultCalculationType gives calculation_type_dc with its flag false; any other
                // value is mapped through the service.
                var result =  new ExternalSourceDetailsXmlType
                {
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingInterval ?? 0,
                    PollingIntervalSpecified = value.PollingInterval.HasValue,
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,
                    DefaultCalculationType = value.DefaultCalculationType == null ? TriggerValidatorCalculationType.calculation_type_dc : service.Translate<TriggerValidatorCalculationType>(value.DefaultCalculationType.GetValueOrDefault()),
                    DefaultCalculationTypeSpecified = value.DefaultCalculationType.HasValue
                };

                // Item is dispatched on its runtime type. If Item is null, or is neither an
                // NhMitsubishiSource nor an NhOpcuaSource, result.Item is left unset.
                if(value.Item is NhMitsubishiSource)
                    result.Item = value.Item == null ? null : service.Translate<MitsubishiSourceType>(value.Item);
              
                if(value.Item is NhOpcuaSource)
                    result.Item = value.Item == null ? null : service.Translate<OPCUAType>(value.Item);
              
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalSourceDetails)),
                    ex);
            }
        }

        /// <summary>
        /// Reverses the mapping. A cleared Specified flag turns PollingInterval or
        /// DefaultCalculationType back into null, so a null polling interval survives a round trip
        /// instead of becoming 0.
        /// </summary>
        protected override NhExternalSourceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalSourceDetailsXmlType value)
        {
            try
            {
                var result = new NhExternalSourceDetails
                {
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingIntervalSpecified ? (double?)value.PollingInterval : null,
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,
                    DefaultCalculationType = value.DefaultCalculationTypeSpecified? service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType) : (Basics.Enumerations.TriggerValidatorCalculation?)null
                };

                // As in the other direction, the Item subtype chooses the business source class,
                // and Item values of any other type are dropped.
                if (value.Item is MitsubishiSourceType)
                    result.Item = service.Translate<NhMitsubishiSource>(value.Item);
              
                if (value.Item is OPCUAType)
                    result.Item = service.Translate<NhOpcuaSource>(value.Item);
              
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalSourceDetailsXmlType)),
                    ex);
            }
        }
    }
}
