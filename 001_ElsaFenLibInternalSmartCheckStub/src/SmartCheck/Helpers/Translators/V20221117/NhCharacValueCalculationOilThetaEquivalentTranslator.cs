/*
 * Copies the single OilType member between the oil theta-equivalent business entity and its
 * V20221117 contract type, in both directions, without calling the translator service.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    using V20221117 = SmartCheckStub.SmartCheckV20221117;

    public class NhCharacValueCalculationOilThetaEquivalentTranslator :
        EntityMapperTranslator<NhCharacValueCalculationOilThetaEquivalent,
            V20221117.OilThetaEquivalentType>
    {
        protected override V20221117.OilThetaEquivalentType BusinessToService(
            IEntityTranslatorService service,
            NhCharacValueCalculationOilThetaEquivalent value)
        {
            try
            {
                // No nested member needs the service here, so OilType is assigned directly. The
                // try block still matters when value is null: reading value.OilType then throws,
                // and the catch below rewraps the exception.
                return new V20221117.OilThetaEquivalentType
                       {
                           OilType = value.OilType
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(NhCharacValueCalculationOilThetaEquivalent)}",
                     ex);
            }
        }

        protected override NhCharacValueCalculationOilThetaEquivalent ServiceToBusiness(
            IEntityTranslatorService service, V20221117.OilThetaEquivalentType value)
        {
            try
            {
                // In the reverse mapping, a null contract object makes value.OilType throw a
                // NullReferenceException. The catch turns it into a
                // CommunicationTranslatorException naming OilThetaEquivalentType.
                return new NhCharacValueCalculationOilThetaEquivalent
                       {
                           OilType = value.OilType
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(V20221117.OilThetaEquivalentType)}", ex);
            }
        }
    }
}
