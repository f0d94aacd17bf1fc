/*
 * Copies the Delay of a condition guard between the business entity and the service type, in both
 * directions. No other fields are involved and the translator service is not called.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930;

public  class NhCharacValueCalculationConditionGuardTranslator : EntityMapperTranslator<NhCharacValueCalculationConditionGuard, ConditionGuardType>
{
    protected override ConditionGuardType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationConditionGuard value)
    {
        // A null value throws a NullReferenceException at the property read. The catch below wraps
        // it in a CommunicationTranslatorException that names the source type.
        try
        {
            return new ConditionGuardType
            {
                Delay = value.Delay,
            };
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationConditionGuard)), exception);
        }
    }

    protected override NhCharacValueCalculationConditionGuard ServiceToBusiness(IEntityTranslatorService service, ConditionGuardType value)
    {
        try
        {
            // Delay is assigned as-is, with no range check or unit conversion in either direction.
            return new NhCharacValueCalculationConditionGuard
            {
                 Delay = value.Delay,
            };
        }
        catch (Exception exception)
        {
            throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ConditionGuardType)), exception);
        }
    }
}
