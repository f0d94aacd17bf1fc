/*
 * Converts an oil theta equivalent calculation between the business entity and the SmartCheck
 * service contract. The oil type is the only member carried across, and it is copied unchanged
 * both ways. Each direction still wraps its work in a try/catch, so any exception leaves as a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationOilThetaEquivalentTranslator : EntityMapperTranslator<
        NhCharacValueCalculationOilThetaEquivalent, OilThetaEquivalentType>
    {
        protected override OilThetaEquivalentType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationOilThetaEquivalent value)
        {
            // Should value be null, reading OilType throws, and the catch below turns that into a
            // CommunicationTranslatorException with the original as inner exception.
            try
            {
                return new OilThetaEquivalentType
                {
                    OilType = value.OilType,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilThetaEquivalent)}", e);
            }
        }

        protected override NhCharacValueCalculationOilThetaEquivalent ServiceToBusiness(
            IEntityTranslatorService service, OilThetaEquivalentType value)
        {
            try
            {
                // Because only OilType is copied, a round trip through both methods gives back an
                // equal oil type and nothing else.
                return new NhCharacValueCalculationOilThetaEquivalent
                {
                    OilType = value.OilType,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilThetaEquivalentType)}", e);
            }
        }
    }
}
