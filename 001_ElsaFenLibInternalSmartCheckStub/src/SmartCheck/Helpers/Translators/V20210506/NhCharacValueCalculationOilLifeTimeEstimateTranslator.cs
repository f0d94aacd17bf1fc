/*
 * Converts an oil lifetime estimate between business and service objects. OilType, Comment and
 * RuntimeCorrection are copied directly. TorqueCorrection and TemperatureChannel go through the
 * shared translator service, and TorqueCorrection is translated only when present. Any exception
 * from copying or nested translation is wrapped in a CommunicationTranslatorException that names
 * the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public  class NhCharacValueCalculationOilLifeTimeEstimateTranslator : EntityMapperTranslator<NhCharacValueCalculationOilLifeTimeEstimate, OilLifeTimeEstimateType>
    {
        protected override OilLifeTimeEstimateType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilLifeTimeEstimate value)
        {
            try
            {
                return new OilLifeTimeEstimateType
                    {
                        TorqueCorrection = value.TorqueCorrection is not null ?  service.Translate<TorqueCorrectionType>(value.TorqueCorrection): null,
                        OilType = value.OilType,
                        TemperatureChannel = service.Translate<LddDimensionType>(value.TemperatureChannel),
                        Comment = value.Comment,
                        RuntimeCorrection = value.RuntimeCorrection,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilLifeTimeEstimate)}", e);
            }
        }

        protected override NhCharacValueCalculationOilLifeTimeEstimate ServiceToBusiness(IEntityTranslatorService service, OilLifeTimeEstimateType value)
        {
            try
            {
                return new NhCharacValueCalculationOilLifeTimeEstimate
                    {
                        TorqueCorrection = value.TorqueCorrection is not null ?  service.Translate<NhTorqueCorrection>(value.TorqueCorrection): null,
                        OilType = value.OilType,
                        TemperatureChannel = service.Translate<NhLddDimension>(value.TemperatureChannel),
                        Comment = value.Comment,
                        RuntimeCorrection = value.RuntimeCorrection,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilLifeTimeEstimateType)}", e);
            }
        }
    }
}
