/*
 * Maps trigger settings (edge, calculation type, lead time and threshold) between business and
 * service form. Edge and calculation type are enumerations mapped by the translator service, and
 * the threshold is copied. On the service side, lead time is carried as a value plus a
 * LeadTimeSpecified flag, so an absent lead time can travel out and come back as null.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, TriggerDetailsXmlType>
    {
        protected override TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTriggerDetails value)
        {
            try
            {
                // A null CalculationType is not sent to the service and becomes
                // calculation_type_dc. A lead time of 250 is sent as 250 with LeadTimeSpecified
                // true. A null lead time is sent as the default value with LeadTimeSpecified
                // false.
                return new TriggerDetailsXmlType()
                {
                    Edge = service.Translate<EdgeType>(value.Edge),

                    CalculationType = value.CalculationType != null ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType) : TriggerValidatorCalculationType.calculation_type_dc,
                    
                    LeadTime = value.LeadTime != null ? (int)value.LeadTime : default,
                    LeadTimeSpecified = value.LeadTime != null,

                    Threshold = value.Threshold
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTriggerDetails)}", e);
            }
        }

        protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service, TriggerDetailsXmlType value)
        {
            try
            {
                // CalculationType is always passed to the service here, with no null branch.
                // LeadTime is read only when LeadTimeSpecified is true, so a default value with
                // the flag false comes back as null, which reverses the encoding in
                // BusinessToService.
                return new NhTriggerDetails()
                {
                    Edge = service.Translate<Basics.Enumerations.TriggerEdge>(value.Edge),

                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),

                    LeadTime = value.LeadTimeSpecified ? (int?)value.LeadTime : null,

                    Threshold = value.Threshold
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerDetailsXmlType)}", e);
            }
        }
    }
}
