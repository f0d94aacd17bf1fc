/*
 * Converts external-source detail settings between the business entity NhExternalSourceDetails and
 * the service type ExternalSourceDetailsXmlType, in both directions. Scalar ranges are copied
 * directly. Optional values travel as a value plus a Specified flag. The calculation type and the
 * polymorphic Item are handed to the translator service for conversion. Both directions wrap any
 * failure in a CommunicationTranslatorException that names the source type and keeps the original
 * as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhExternalSourceDetailsTranslator : EntityMapperTranslator<NhExternalSourceDetails, ExternalSourceDetailsXmlType>
    {
        protected override ExternalSourceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalSourceDetails value)
        {
            try
            {
                // A null PollingInterval is sent as 0 with PollingIntervalSpecified false, and
                // ServiceToBusiness turns that back into null, so null survives a round trip. A
                // null DefaultCalculationType skips the service and writes the enum value cast
                // from 1, with DefaultCalculationTypeSpecified false. A set value is translated by
                // the service and cast through int.
                var details = new ExternalSourceDetailsXmlType
                {
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingInterval ?? default,
                    PollingIntervalSpecified = value.PollingInterval != null,
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,
                    DefaultCalculationType = (TriggerValidatorCalculationType)(value.DefaultCalculationType == null ? 1 : (int)service.Translate<TriggerValidatorCalculationType>(value.DefaultCalculationType.GetValueOrDefault())),
                    DefaultCalculationTypeSpecified = value.DefaultCalculationType != null
                };

                //MITSUBISHI
                if (value.Item is NhMitsubishiSource)
                    details.Item = value.Item == null ? null : service.Translate<MitsubishiSourceType>(value.Item);

                //OPC UA
                if (value.Item is NhOpcuaSource)
                    details.Item = value.Item == null ? null : service.Translate<OPCUAType>(value.Item);

                // Item is set only when the source item is an NhMitsubishiSource or an
                // NhOpcuaSource, and any other item type, or no item, leaves details.Item unset.
                return details;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSourceDetails)}", ex);
            }
        }

        protected override NhExternalSourceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalSourceDetailsXmlType value)
        {
            try
            {
                // Optional fields are read only when their Specified flag is true. Otherwise they
                // become null, whatever number the service object holds.
                var details = new NhExternalSourceDetails()
                {
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingIntervalSpecified ? value.PollingInterval : default(double?),
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,
                    DefaultCalculationType = value.DefaultCalculationTypeSpecified ? service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType) : default(Basics.Enumerations.TriggerValidatorCalculation?)
                };

                //MITSUBISHI
                if (value.Item is MitsubishiSourceType)
                    details.Item = service.Translate<NhMitsubishiSource>(value.Item);

                //OPC UA
                if (value.Item is OPCUAType)
                    details.Item = service.Translate<NhOpcuaSource>(value.Item);

                // As in the other direction, an Item that is neither MitsubishiSourceType nor
                // OPCUAType is not carried over, and the business Item stays unset.
                return details;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalSourceDetailsXmlType)}", ex);
            }
        }
    }
}
