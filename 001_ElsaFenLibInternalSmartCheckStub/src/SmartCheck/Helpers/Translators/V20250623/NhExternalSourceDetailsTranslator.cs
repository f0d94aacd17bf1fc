/*
 * Maps the details of an external source between the business entity and the versioned XML type.
 * Range and polling settings are copied directly, and the default calculation type is converted
 * through the translator service. The polymorphic Item is translated for one of three source
 * kinds: Mitsubishi, OPC UA or PROFINET. Unlike the output details translator, an item of no
 * listed type raises no error and simply leaves Item unassigned on the new object.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.PROFINET;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhExternalSourceDetailsTranslator : EntityMapperTranslator<NhExternalSourceDetails, ExternalSourceDetailsXmlType>
    {
        protected override ExternalSourceDetailsXmlType BusinessToService(
          IEntityTranslatorService service,
          NhExternalSourceDetails value)
        {
            try
            {
                // A null PollingInterval becomes 0 with PollingIntervalSpecified false, while 2.5
                // becomes 2.5 with the flag true. When DefaultCalculationType has no value, the
                // XML field gets the enum value 1 cast directly, without the service, and its
                // Specified flag is false, so ServiceToBusiness ignores it.
                ExternalSourceDetailsXmlType sourceDetailsXmlType = new ExternalSourceDetailsXmlType()
                {
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingInterval.GetValueOrDefault(),
                    PollingIntervalSpecified = value.PollingInterval.HasValue,
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,
                    DefaultCalculationType = value.DefaultCalculationType.HasValue ? service.Translate<TriggerValidatorCalculationType>(value.DefaultCalculationType.GetValueOrDefault()) : (TriggerValidatorCalculationType)1,
                    DefaultCalculationTypeSpecified = value.DefaultCalculationType.HasValue
                };
                // The three type tests are independent ifs, not a chain, and each one assigns
                // Item, so an item matching several would keep the last match. A null item matches
                // none and leaves Item at the new object's initial value.
                if (value.Item is NhMitsubishiSource)
                    sourceDetailsXmlType.Item = (object)value.Item == null ? (object)null : (object)service.Translate<MitsubishiSourceType>(value.Item);
                if (value.Item is NhOpcuaSource)
                    sourceDetailsXmlType.Item = (object)value.Item == null ? (object)null : (object)service.Translate<OPCUAType>(value.Item);
                if (value.Item is NhProfiNetSource)
                    sourceDetailsXmlType.Item = (object)value.Item == null ? (object)null : (object)service.Translate<PROFINETType>(value.Item);
                return sourceDetailsXmlType;
            }
            catch (Exception ex)
            {
                // Any failure, including one from a nested Translate call, is rewrapped with
                // NhExternalSourceDetails named in the message.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhExternalSourceDetails)), ex);
            }
        }

        protected override NhExternalSourceDetails ServiceToBusiness(
          IEntityTranslatorService service,
          ExternalSourceDetailsXmlType value)
        {
            try
            {
                // PollingInterval and DefaultCalculationType return to null when their Specified
                // flags are false, so the two directions round-trip them. MaxRegisterValue,
                // MinRegisterValue, MaxValue and MinValue are copied unchanged.
                NhExternalSourceDetails externalSourceDetails = new NhExternalSourceDetails()
                {
                    MaxRegisterValue = value.MaxRegisterValue,
                    PollingInterval = value.PollingIntervalSpecified ? new double?(value.PollingInterval) : new double?(),
                    MinRegisterValue = value.MinRegisterValue,
                    MaxValue = value.MaxValue,
                    MinValue = value.MinValue,
                    DefaultCalculationType = value.DefaultCalculationTypeSpecified ? new TriggerValidatorCalculation?(service.Translate<TriggerValidatorCalculation>(value.DefaultCalculationType)) : new TriggerValidatorCalculation?()
                };
                // Each result is cast to INhExternalSourceDetails. As on the business side, an
                // unmatched or null XML item leaves Item unassigned instead of throwing.
                if (value.Item is MitsubishiSourceType)
                    externalSourceDetails.Item = (INhExternalSourceDetails)service.Translate<NhMitsubishiSource>(value.Item);
                if (value.Item is OPCUAType)
                    externalSourceDetails.Item = (INhExternalSourceDetails)service.Translate<NhOpcuaSource>(value.Item);
                if (value.Item is PROFINETType)
                    externalSourceDetails.Item = (INhExternalSourceDetails)service.Translate<NhProfiNetSource>(value.Item);
                return externalSourceDetails;
            }
            catch (Exception ex)
            {
                // The wrapped message names the XML type, which tells failures in this direction
                // apart from those in BusinessToService.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ExternalSourceDetailsXmlType)), ex);
            }
        }
    }
}
