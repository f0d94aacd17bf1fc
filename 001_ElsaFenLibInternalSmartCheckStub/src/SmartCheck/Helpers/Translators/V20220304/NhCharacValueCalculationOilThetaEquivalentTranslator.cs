/*
 * Carries the oil type of an oil theta equivalent calculation between business entity and service
 * type, in both directions. OilType is the only mapped field and is copied without the translator
 * service. Each direction wraps any exception, such as one from reading a null input, in
 * CommunicationTranslatorException naming its input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationOilThetaEquivalentTranslator : EntityMapperTranslator<NhCharacValueCalculationOilThetaEquivalent, OilThetaEquivalentType>
    {
        protected override OilThetaEquivalentType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilThetaEquivalent value)
        {
            try
            {
                var retVal = new OilThetaEquivalentType
                {
                    OilType = value.OilType
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilThetaEquivalent)}", ex);
            }
        }
        protected override NhCharacValueCalculationOilThetaEquivalent ServiceToBusiness(IEntityTranslatorService service, OilThetaEquivalentType value)
        {
            try
            {
                var retVal = new NhCharacValueCalculationOilThetaEquivalent
                {
                    OilType = value.OilType
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilThetaEquivalentType)}", ex);
            }
        }
    }
}
