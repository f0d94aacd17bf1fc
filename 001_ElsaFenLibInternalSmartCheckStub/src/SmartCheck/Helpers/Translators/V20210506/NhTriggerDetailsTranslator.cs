/*
 * Converts trigger settings between NhTriggerDetails and TriggerDetailsXmlType. Edge and
 * calculation type go through the translator service between the Basics.Enumerations types and
 * their service enums, while the threshold is copied unchanged. Each direction rethrows any
 * failure as a CommunicationTranslatorException that keeps the original exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    /// <summary>
    /// Maps trigger details. A missing calculation type is sent as calculation_type_dc, and the optional lead time
    /// uses the value-plus-Specified flag pair.
    /// </summary>
    public class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, TriggerDetailsXmlType>
    {
        protected override TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTriggerDetails value)
        {
            try
            {
                // A null CalculationType skips the service call, so the service is never asked to
                // translate null here. A null LeadTime becomes 0 with LeadTimeSpecified false, and
                // a lead time of 200 becomes 200 with the flag true.
                return new TriggerDetailsXmlType()
                {
                    Edge = service.Translate<EdgeType>(value.Edge),
                    Threshold = value.Threshold,
                    CalculationType = value.CalculationType != null ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType) : TriggerValidatorCalculationType.calculation_type_dc,
                    LeadTime = value.LeadTime.GetValueOrDefault(),
                    LeadTimeSpecified = value.LeadTime.HasValue
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTriggerDetails)}", exc);
            }
        }

        protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service, TriggerDetailsXmlType value)
        {
            try
            {
                // There is no null case for the calculation type in this direction: the wire value
                // always goes through the service, including the calculation_type_dc that the
                // forward direction sends for a missing one.
                var result = new NhTriggerDetails()
                {
                    Edge = service.Translate<Basics.Enumerations.TriggerEdge>(value.Edge),
                    Threshold = value.Threshold,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType)
                };

                // Only the flag decides, so an unspecified lead time becomes null whatever number
                // LeadTime holds.
                result.LeadTime = value.LeadTimeSpecified ? value.LeadTime : (int?)null;

                return result;
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerDetailsXmlType)}", exc);
            }
        }
    }
}
