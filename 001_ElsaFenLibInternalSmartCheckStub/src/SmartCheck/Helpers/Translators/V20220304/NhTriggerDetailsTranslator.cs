/*
 * Converts trigger details (edge, threshold, calculation type and lead time) between the business
 * entity and the V20220304 service type. Edge and calculation type go through service.Translate as
 * enum pairs, and the threshold is copied. The lead time is paired with a LeadTimeSpecified flag
 * that records whether a value is present. Errors are rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, TriggerDetailsXmlType>
    {
        /// <summary>
        /// The round trip is not symmetric for the calculation type. A null business value is sent
        /// as calculation_type_dc, and ServiceToBusiness translates that back as an ordinary value,
        /// so null does not survive a round trip.
        /// </summary>
        protected override TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service,
            NhTriggerDetails value)
        {
            try
            {
                // A null calculation type is sent as calculation_type_dc; a null lead time is sent as 0 with
                // LeadTimeSpecified false, so the XML omits it.
                return new TriggerDetailsXmlType
                {
                    Edge = service.Translate<EdgeType>(value.Edge),
                    Threshold = value.Threshold,
                    CalculationType = value.CalculationType != null
                        ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                        : TriggerValidatorCalculationType.calculation_type_dc,
                    LeadTime = value.LeadTime ?? 0,
                    LeadTimeSpecified = value.LeadTime != null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTriggerDetails)}",
                    exception);
            }
        }

        /// <summary>
        /// LeadTimeSpecified alone decides the lead time. When it is false, the result is null
        /// whatever LeadTime holds; for example, LeadTime 5 with LeadTimeSpecified false yields
        /// null.
        /// </summary>
        protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service,
            TriggerDetailsXmlType value)
        {
            try
            {
                return new NhTriggerDetails
                {
                    Edge = service.Translate<TriggerEdge>(value.Edge),
                    Threshold = value.Threshold,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                    LeadTime = value.LeadTimeSpecified
                        ? value.LeadTime
                        : null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerDetailsXmlType)}", exception);
            }
        }
    }
}
