/*
 * Converts the details of an external source between business and service form, including which
 * protocol-specific source the Item holds. The register and value limits are copied as they are,
 * while the optional calculation type and polling interval travel with Specified flags. The Item
 * is dispatched by its runtime type to a Mitsubishi, OPC UA or PROFINET translation through the
 * shared translator service. Failures in either direction are wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhExternalSourceDetailsTranslator : EntityMapperTranslator<NhExternalSourceDetails, ExternalSourceDetailsXmlType>
    {
        /// <summary>
        /// In the outgoing direction, the calculation type is passed to service.Translate only when
        /// it has a value. Otherwise the rms placeholder is used, as described in the comment
        /// inside the method.
        /// </summary>
        protected override ExternalSourceDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhExternalSourceDetails value)
        {
            try
            {
                // When no calculation type is set, calculation_type_rms fills the field only as a placeholder. The
                // Specified flag is false, so it is not serialized and does not read back as a
                // real value.
                ExternalSourceDetailsXmlType serviceEntity = new ExternalSourceDetailsXmlType()
                {
                    DefaultCalculationType = value.DefaultCalculationType.HasValue ? service.Translate<TriggerValidatorCalculationType>(value.DefaultCalculationType.GetValueOrDefault()) : TriggerValidatorCalculationType.calculation_type_rms,
                    DefaultCalculationTypeSpecified = value.DefaultCalculationType.HasValue,
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingInterval.GetValueOrDefault(),
                    PollingIntervalSpecified = value.PollingInterval.HasValue,
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,
                };
                // The three type checks are separate ifs rather than an else-if chain, so if an
                // Item matched more than one check, the last assignment would win. An Item of any
                // other type, or a null Item, leaves serviceEntity.Item as the initializer left
                // it.
                if (value.Item is NhMitsubishiSource)
                {
                    serviceEntity.Item = value.Item == null ? null : service.Translate<MitsubishiSourceType>(value.Item);
                }
                if (value.Item is NhOpcuaSource)
                {
                    serviceEntity.Item = value.Item == null ? null : service.Translate<OPCUAType>(value.Item);
                }
                if (value.Item is NhProfiNetSource)
                {
                    serviceEntity.Item = value.Item == null ? null : service.Translate<PROFINETType>(value.Item);
                }
                return serviceEntity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSourceDetails)}", ex);
            }
        }
        /// <summary>
        /// The incoming direction mirrors the outgoing one. The Specified flags decide whether
        /// calculation type and polling interval become values or null, so the rms placeholder
        /// written for an absent type reads back as null.
        /// </summary>
        protected override NhExternalSourceDetails ServiceToBusiness(
            IEntityTranslatorService service,
            ExternalSourceDetailsXmlType value)
        {
            try
            {
                // For example, PollingIntervalSpecified false with PollingInterval 0 gives a null
                // PollingInterval, while PollingIntervalSpecified true with 500 gives 500.
                NhExternalSourceDetails businessEntity = new NhExternalSourceDetails()
                {
                    DefaultCalculationType = value.DefaultCalculationTypeSpecified ? (Basics.Enumerations.TriggerValidatorCalculation?)service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType) : null,
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingIntervalSpecified ? (double?)value.PollingInterval : null,
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,
                };
                // Each branch casts the service result to the concrete business source class
                // before storing it. An Item of another service type, or a null Item, matches no
                // branch and leaves businessEntity.Item unset.
                if (value.Item is MitsubishiSourceType)
                {
                    businessEntity.Item = (NhMitsubishiSource)service.Translate<NhMitsubishiSource>(value.Item);
                }
                if (value.Item is OPCUAType)
                {
                    businessEntity.Item = (NhOpcuaSource)service.Translate<NhOpcuaSource>(value.Item);
                }
                if (value.Item is PROFINETType)
                {
                    businessEntity.Item = (NhProfiNetSource)service.Translate<NhProfiNetSource>(value.Item);
                }
                return businessEntity;
            }
            catch (Exception ex)
            {
                // The message names the service type, which tells callers that the incoming
                // direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalSourceDetailsXmlType)}", ex);
            }
        }
    }
}
