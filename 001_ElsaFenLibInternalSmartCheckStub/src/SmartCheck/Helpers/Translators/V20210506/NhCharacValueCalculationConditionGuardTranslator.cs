/*
 * Converts a condition guard between its business and service forms by copying its single Delay
 * member in each direction. Both methods build a new object rather than reusing the input. They
 * wrap any exception in a CommunicationTranslatorException, such as the one raised when Delay is
 * read from a null input.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public  class NhCharacValueCalculationConditionGuardTranslator : EntityMapperTranslator<NhCharacValueCalculationConditionGuard, ConditionGuardType>
    {
        protected override ConditionGuardType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationConditionGuard value)
        {
            try
            {
                return new ConditionGuardType
                    {
                        Delay = value.Delay,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationConditionGuard)}", e);
            }
        }

        protected override NhCharacValueCalculationConditionGuard ServiceToBusiness(IEntityTranslatorService service, ConditionGuardType value)
        {
            try
            {
                // Delay is assigned straight across, so no conversion or range check happens here.
                // Whatever value the service object holds reaches the business object unchanged.
                return new NhCharacValueCalculationConditionGuard
                    {
                        Delay = value.Delay,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConditionGuardType)}", e);
            }
        }
    }
}
