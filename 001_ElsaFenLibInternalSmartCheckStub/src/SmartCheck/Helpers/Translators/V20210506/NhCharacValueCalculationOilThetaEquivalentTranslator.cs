/*
 * Converts an oil theta equivalent between business and service objects by copying its only
 * member, OilType, in each direction. Each method builds a new target object. Any exception, for
 * example from a null input, is wrapped in a CommunicationTranslatorException that names the
 * source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public  class NhCharacValueCalculationOilThetaEquivalentTranslator : EntityMapperTranslator<NhCharacValueCalculationOilThetaEquivalent, OilThetaEquivalentType>
    {
        protected override OilThetaEquivalentType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilThetaEquivalent value)
        {
            try
            {
                // OilType is assigned directly, as in the other oil translators here, so it needs
                // no call to the translator service.
                return new OilThetaEquivalentType
                    {
                        OilType = value.OilType,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilThetaEquivalent)}", e);
            }
        }

        protected override NhCharacValueCalculationOilThetaEquivalent ServiceToBusiness(IEntityTranslatorService service, OilThetaEquivalentType value)
        {
            try
            {
                return new NhCharacValueCalculationOilThetaEquivalent
                    {
                        OilType = value.OilType,
                    };
            }
            catch(Exception e)
            {
                // As in every catch in these translators, the original exception is kept as the
                // inner exception, so callers can still see the root cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilThetaEquivalentType)}", e);
            }
        }
    }
}
