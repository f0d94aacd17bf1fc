/*
 * Translates trigger details between NhTriggerDetails and TriggerDetailsXmlType. Edge and
 * calculation type are enumerations translated through the service, and the threshold is copied.
 * The optional lead time is carried on the service side as an int plus a LeadTimeSpecified flag.
 * Exceptions are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, TriggerDetailsXmlType>
    {
        #region Protected Methods

        /// <summary>
        /// A missing CalculationType is sent as calculation_type_dc, so the service side always
        /// holds one. A LeadTime of null becomes LeadTime 0 with LeadTimeSpecified false, while a
        /// LeadTime of 30 becomes 30 with the flag true.
        /// </summary>
        protected override TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTriggerDetails value)
        {
            try
            {
                return new TriggerDetailsXmlType
                       {
                           Edge = service.Translate<EdgeType>(value.Edge),
                           Threshold = value.Threshold,
                           CalculationType = value.CalculationType.HasValue
                                                 ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                                                 : TriggerValidatorCalculationType.calculation_type_dc,
                           LeadTime = value.LeadTime ?? default(int),
                           LeadTimeSpecified = value.LeadTime.HasValue
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTriggerDetails)}", ex);
            }
        }

        /// <summary>
        /// The flag decides the lead time: false yields null whatever LeadTime holds, and true
        /// yields its value, so the 0 written for a missing value is never read back as 0.
        /// CalculationType is always translated, with no null case on this path.
        /// </summary>
        protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service, TriggerDetailsXmlType value)
        {
            try
            {
                return new NhTriggerDetails
                       {
                           Edge = service.Translate<TriggerEdge>(value.Edge),
                           Threshold = value.Threshold,
                           CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType),
                           LeadTime = value.LeadTimeSpecified
                                          ? value.LeadTime
                                          : (int?)null
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerDetailsXmlType)}", ex);
            }
        }

        #endregion
    }
}
