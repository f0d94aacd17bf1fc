/*
 * Maps the oil theta equivalent characteristic value to and from its V20250623 service type by
 * copying its single OilType field. No nested value needs the translator service. Both methods
 * still wrap any exception in CommunicationTranslatorException naming the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationOilThetaEquivalentTranslator : EntityMapperTranslator<NhCharacValueCalculationOilThetaEquivalent, OilThetaEquivalentType>
    {
        protected override OilThetaEquivalentType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilThetaEquivalent value)
        {
            try
            {
                return new OilThetaEquivalentType
                {
                    OilType = value.OilType
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationOilThetaEquivalent)), e);
            }
        }

        /// <summary>
        /// Builds a fresh entity on each call. OilType is assigned directly, not converted, so both
        /// sides must declare it with compatible types or this assignment stops compiling.
        /// </summary>
        protected override NhCharacValueCalculationOilThetaEquivalent ServiceToBusiness(IEntityTranslatorService service, OilThetaEquivalentType value)
        {
            try
            {
                return new NhCharacValueCalculationOilThetaEquivalent
                {
                    OilType = value.OilType
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OilThetaEquivalentType)), e);
            }
        }
    }
}
