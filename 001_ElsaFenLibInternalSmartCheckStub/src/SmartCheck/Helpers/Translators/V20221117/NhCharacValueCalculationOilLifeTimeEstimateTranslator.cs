/*
 * Converts an oil life-time estimate calculation between the business entity and the V20221117
 * service contract, in both directions, as an EntityMapperTranslator subclass. Oil type, comment
 * and runtime correction are copied across. The torque correction and temperature channel are
 * nested objects, so they are handed to the shared IEntityTranslatorService and converted to the
 * target type. Each direction wraps any failure in a CommunicationTranslatorException that names
 * the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

    using V20221117 = SmartCheckStub.SmartCheckV20221117;

    public class NhCharacValueCalculationOilLifeTimeEstimateTranslator :
        EntityMapperTranslator<NhCharacValueCalculationOilLifeTimeEstimate, V20221117.OilLifeTimeEstimateType>
    {
        protected override V20221117.OilLifeTimeEstimateType BusinessToService
            (IEntityTranslatorService service, NhCharacValueCalculationOilLifeTimeEstimate value)
        {
            try
            {
                // A null torque correction is kept as null instead of being passed to the service.
                // The temperature channel has no such guard and is always sent through
                // service.Translate, so what happens with a null channel depends on that service.
                return new V20221117.OilLifeTimeEstimateType
                       {
                           TorqueCorrection = value.TorqueCorrection != null
                                                  ? service
                                                      .Translate<V20221117.TorqueCorrectionType>
                                                          (value.TorqueCorrection)
                                                  : null,
                           OilType  = value.OilType,
                           TemperatureChannel = service
                               .Translate<V20221117.LddDimensionType>(value.TemperatureChannel),
                           Comment    = value.Comment,
                           RuntimeCorrection = value.RuntimeCorrection
                       };
            }
            catch (Exception ex)
            {
                // Any exception thrown while building the object is rethrown with the original
                // attached as the inner exception, including the NullReferenceException raised
                // when value itself is null.
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(NhCharacValueCalculationOilLifeTimeEstimate)}", ex);
            }
        }

        protected override NhCharacValueCalculationOilLifeTimeEstimate ServiceToBusiness
            (IEntityTranslatorService service, V20221117.OilLifeTimeEstimateType value)
        {
            try
            {
                // Mirror of BusinessToService: the same five members map back, with
                // TorqueCorrection and TemperatureChannel translated into NhTorqueCorrection and
                // NhLddDimension under the same null rules.
                return new NhCharacValueCalculationOilLifeTimeEstimate
                       {
                           TorqueCorrection = value.TorqueCorrection != null
                                                  ? service.Translate<NhTorqueCorrection>
                                                      (value.TorqueCorrection)
                                                  : null,
                           OilType = value.OilType,
                           TemperatureChannel =
                               service.Translate<NhLddDimension>(value.TemperatureChannel),
                           Comment = value.Comment,
                           RuntimeCorrection = value.RuntimeCorrection
                       };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException
                    ($"Cannot translate {typeof(V20221117.OilLifeTimeEstimateType)}", ex);
            }
        }
    }
}
