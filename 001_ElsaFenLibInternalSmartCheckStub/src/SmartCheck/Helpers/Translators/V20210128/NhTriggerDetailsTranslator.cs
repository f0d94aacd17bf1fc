/*
 * Translates trigger details between business and service form. The edge and the calculation type
 * go through the translator service, the threshold is copied, and the optional lead time maps onto
 * the service's value-plus-Specified pair. Any failure is rethrown as a
 * CommunicationTranslatorException with the cause kept.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, TriggerDetailsXmlType>
    {
        protected override TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhTriggerDetails value)
        {
            try
            {
                return new TriggerDetailsXmlType
                {
                    Edge = service.Translate<EdgeType>(value.Edge),
                    Threshold = value.Threshold,
                    CalculationType = value.CalculationType.HasValue
                        ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                        : TriggerValidatorCalculationType.calculation_type_rms,
                    LeadTime = value.LeadTime ?? default(int),
                    LeadTimeSpecified = value.LeadTime.HasValue
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTriggerDetails)}", e);
            }
        }

        protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service,
            TriggerDetailsXmlType value)
        {
            try
            {
                return new NhTriggerDetails
                {
                    Edge = service.Translate<Basics.Enumerations.TriggerEdge>(value.Edge),
                    Threshold = value.Threshold,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    LeadTime = !value.LeadTimeSpecified ? default(int?) : value.LeadTime
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerDetailsXmlType)}", e);
            }
        }
    }
}
