/*
 * Converts the oil theta equivalent setting between business and service form, carrying only the
 * oil type across in each direction. The translator service parameter is required by the
 * overridden signature but is not used, since no nested value needs conversion.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacValueCalculationOilThetaEquivalentTranslator : EntityMapperTranslator<
        NhCharacValueCalculationOilThetaEquivalent, OilThetaEquivalentType>
    {
        protected override OilThetaEquivalentType BusinessToService(IEntityTranslatorService service,
                                                                    NhCharacValueCalculationOilThetaEquivalent value)
        {
            // Only the property read of value can fail here, so in practice the wrapped exception
            // comes from a null input; the message names the business type and the original
            // exception is kept as the inner exception.
            try
            {
                return new OilThetaEquivalentType
                {
                    OilType = value.OilType
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(NhCharacValueCalculationOilThetaEquivalent)),
                                                           ex);
            }
        }

        protected override NhCharacValueCalculationOilThetaEquivalent ServiceToBusiness(IEntityTranslatorService service,
                                                                                        OilThetaEquivalentType value)
        {
            try
            {
                // This mirrors the outbound mapping; a null service object likewise ends in a
                // CommunicationTranslatorException naming OilThetaEquivalentType.
                return new NhCharacValueCalculationOilThetaEquivalent
                {
                    OilType = value.OilType
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(OilThetaEquivalentType)), ex);
            }
        }
    }
}
