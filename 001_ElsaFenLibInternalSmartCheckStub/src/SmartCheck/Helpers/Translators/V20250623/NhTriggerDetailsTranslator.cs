/*
 * Converts trigger details between NhTriggerDetails and TriggerDetailsXmlType. Edge and
 * CalculationType are translated through the service, Threshold is copied, and the optional
 * LeadTime is carried through the service type's value-plus-Specified pair.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public partial class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, TriggerDetailsXmlType>
{
    protected override TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTriggerDetails value)
    {
        try
        {
            // A null CalculationType is sent as Peak rather than skipped. A null LeadTime becomes
            // the default value with LeadTimeSpecified false, while a lead time of 250 gives 250
            // and true.
            return new()
            {
                Edge = service.Translate<EdgeType>(value.Edge),
                Threshold = value.Threshold,
                CalculationType = (value.CalculationType != null) ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType) : TriggerValidatorCalculationType.Peak,
                LeadTime = value.LeadTime ?? default,
                LeadTimeSpecified = (value.LeadTime != null),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTriggerDetails)}", ex);
        }
    }

    protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service, TriggerDetailsXmlType value)
    {
        try
        {
            // CalculationType is always translated, so a business object that had none comes back
            // holding whatever the service maps Peak to. LeadTime returns as null whenever
            // LeadTimeSpecified is false.
            return new()
            {
                Edge = service.Translate<Basics.Enumerations.TriggerEdge>(value.Edge),
                Threshold = value.Threshold,
                CalculationType = service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType),
                LeadTime = (!value.LeadTimeSpecified) ? default(int?) : value.LeadTime,
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerDetailsXmlType)}", ex);
        }
    }
}
