/*
 * Converts an oil lifetime estimate calculation between business entity and service type, in both
 * directions. OilType, Comment and RuntimeCorrection are copied directly; TorqueCorrection and
 * TemperatureChannel are nested objects converted through the translator service, the channel into
 * the same dimension types that the load duration distribution uses for its dimensions.
 * TorqueCorrection is optional and skipped when null. Any exception, from a null input or from a
 * nested translation, is wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationOilLifeTimeEstimateTranslator : EntityMapperTranslator<NhCharacValueCalculationOilLifeTimeEstimate, OilLifeTimeEstimateType>
    {
        protected override OilLifeTimeEstimateType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilLifeTimeEstimate value)
        {
            try
            {
                var retVal = new OilLifeTimeEstimateType
                {
                    TorqueCorrection = (value.TorqueCorrection == null) ? null : service.Translate<TorqueCorrectionType>(value.TorqueCorrection),
                    OilType = value.OilType,
                    TemperatureChannel = service.Translate<LddDimensionType>(value.TemperatureChannel),
                    Comment = value.Comment,
                    RuntimeCorrection = value.RuntimeCorrection
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilLifeTimeEstimate)}", ex);
            }
        }
        protected override NhCharacValueCalculationOilLifeTimeEstimate ServiceToBusiness(IEntityTranslatorService service, OilLifeTimeEstimateType value)
        {
            try
            {
                var retVal = new NhCharacValueCalculationOilLifeTimeEstimate
                {
                    TorqueCorrection = (value.TorqueCorrection == null) ? null : service.Translate<NhTorqueCorrection>(value.TorqueCorrection),
                    OilType = value.OilType,
                    TemperatureChannel = service.Translate<NhLddDimension>(value.TemperatureChannel),
                    Comment = value.Comment,
                    RuntimeCorrection = value.RuntimeCorrection
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilLifeTimeEstimateType)}", ex);
            }
        }
    }
}
