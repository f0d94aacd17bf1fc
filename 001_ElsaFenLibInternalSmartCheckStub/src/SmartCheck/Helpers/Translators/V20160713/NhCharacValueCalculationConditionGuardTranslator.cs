/*
 * Maps a condition guard between business and service forms by copying its single Delay value each
 * way. Any failure during the copy is wrapped in a CommunicationTranslatorException that names the
 * source type and keeps the cause.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhCharacValueCalculationConditionGuardTranslator : EntityMapperTranslator<NhCharacValueCalculationConditionGuard, ConditionGuardType>
    {
        protected override ConditionGuardType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationConditionGuard value)
        {
            try
            {
                // Delay is assigned directly, with no range check or unit conversion, so whatever
                // the business entity holds is sent unchanged.
                return new ConditionGuardType { Delay = value.Delay };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhCharacValueCalculationConditionGuard)), ex);
            }
        }

        protected override NhCharacValueCalculationConditionGuard ServiceToBusiness(IEntityTranslatorService service, ConditionGuardType value)
        {
            try
            {
                // If the value argument were null, reading Delay would throw, and the catch below
                // would wrap that exception.
                return new NhCharacValueCalculationConditionGuard { Delay = value.Delay };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(ConditionGuardType)), ex);
            }
        }
    }
}
