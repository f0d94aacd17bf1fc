/*
 * Converts external-source detail settings between the business entity and the V20210506 service
 * type, in both directions. Scalar limits are copied unchanged. Nullable values become a service
 * value plus its Specified flag, and back again. The calculation-type enum and the polymorphic
 * Item are passed to the shared translator service. Any failure is rethrown as
 * CommunicationTranslatorException naming the source type.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using SmartCheckV20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    public class NhExternalSourceDetailsTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.Details.External.NhExternalSourceDetails, SmartCheckV20210506.ExternalSourceDetailsXmlType>
    {
        protected override SmartCheckV20210506.ExternalSourceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.Details.External.NhExternalSourceDetails value)
        {
            try
            {
                // A null PollingInterval becomes 0 with PollingIntervalSpecified false. If
                // DefaultCalculationType is present, the translated enum is written. If it is
                // absent, the constant 1 is cast instead, but DefaultCalculationTypeSpecified is
                // false, so under XmlSerializer's Specified convention the element is omitted.
                SmartCheckV20210506.ExternalSourceDetailsXmlType result = new SmartCheckV20210506.ExternalSourceDetailsXmlType() { MaxRegisterValue = value.MaxRegisterValue, PollingInterval = value.PollingInterval.GetValueOrDefault(), PollingIntervalSpecified = value.PollingInterval.HasValue, MinRegisterValue = value.MinRegisterValue, MaxValue = value.MaxValue, MinValue = value.MinValue, DefaultCalculationType = (SmartCheckV20210506.TriggerValidatorCalculationType)(value.DefaultCalculationType.HasValue ? (int)service.Translate<SmartCheckV20210506.TriggerValidatorCalculationType>(value.DefaultCalculationType.GetValueOrDefault()) : 1), DefaultCalculationTypeSpecified = value.DefaultCalculationType.HasValue };
                // Item is translated only when it is one of the two known source classes. A null
                // Item or any other class leaves result.Item unset, because an is test is false
                // for null.
                if (value.Item is NhBusinessEntities.Details.External.Mitsubishi.NhMitsubishiSource)
                    result.Item = value.Item == null ? null : service.Translate<SmartCheckV20210506.MitsubishiSourceType>(value.Item);
                if (value.Item is NhBusinessEntities.Details.External.OPCUA.NhOpcuaSource)
                    result.Item = value.Item == null ? null : service.Translate<SmartCheckV20210506.OPCUAType>(value.Item);
                return result;
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException, and the message names only the
                // type being translated from.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.Details.External.NhExternalSourceDetails)), ex);
            }
        }

        protected override NhBusinessEntities.Details.External.NhExternalSourceDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.ExternalSourceDetailsXmlType value)
        {
            try
            {
                // An unspecified PollingInterval or DefaultCalculationType becomes null whatever
                // number is in the service field. So the constant 1 written by BusinessToService
                // does not come back on a round trip.
                NhBusinessEntities.Details.External.NhExternalSourceDetails result = new NhBusinessEntities.Details.External.NhExternalSourceDetails() { MaxRegisterValue = value.MaxRegisterValue, PollingInterval = value.PollingIntervalSpecified ? new Nullable<double>(value.PollingInterval) : null, MinRegisterValue = value.MinRegisterValue, MaxValue = value.MaxValue, MinValue = value.MinValue, DefaultCalculationType = value.DefaultCalculationTypeSpecified ? service.Translate<ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation>(value.DefaultCalculationType) : new Nullable<ElsaFen.LibInternal.Basics.Enumerations.TriggerValidatorCalculation>() };
                // Only the Mitsubishi and OPCUA service types are translated. Any other Item, or a
                // null one, leaves result.Item at its default.
                if (value.Item is SmartCheckV20210506.MitsubishiSourceType)
                    result.Item = service.Translate<NhBusinessEntities.Details.External.Mitsubishi.NhMitsubishiSource>(value.Item);
                if (value.Item is SmartCheckV20210506.OPCUAType)
                    result.Item= service.Translate<NhBusinessEntities.Details.External.OPCUA.NhOpcuaSource>(value.Item);
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20210506.ExternalSourceDetailsXmlType)), ex);
            }
        }
    }
}
