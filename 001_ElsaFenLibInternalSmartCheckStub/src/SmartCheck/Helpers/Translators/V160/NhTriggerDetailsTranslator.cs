/*
 * Translates trigger details between the business entity and the V160 service type. The edge and
 * the calculation type go through the translator service as enumeration mappings, and the
 * threshold is copied unchanged. The two directions treat the calculation type differently.
 * Outgoing code supplies a fallback when the nullable business value is empty, while incoming code
 * always translates the service field.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, SmartCheckStub.SmartCheckV160.TriggerDetailsXmlType>
    {
        protected override SmartCheckStub.SmartCheckV160.TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTriggerDetails value)
        {
            try
            {
                return new SmartCheckV160.TriggerDetailsXmlType
                {
                    Edge = service.Translate<SmartCheckV160.TriggerDetailsXmlTypeEdge>(value.Edge),
                    Threshold = value.Threshold,
                    CalculationType = value.CalculationType.HasValue
                        ? service.Translate<SmartCheckV160.TriggerValidatorCalculationType>(value.CalculationType)
                        : SmartCheckV160.TriggerValidatorCalculationType.calculation_type_dc
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhTriggerDetails)), e);
            }
        }

        protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV160.TriggerDetailsXmlType value)
        {
            try
            {
                return new NhTriggerDetails
                {
                    Edge = service.Translate<Basics.Enumerations.TriggerEdge>(value.Edge),
                    Threshold = value.Threshold,
                    CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV160.TriggerDetailsXmlType)), e);
            }
        }
    }
}
