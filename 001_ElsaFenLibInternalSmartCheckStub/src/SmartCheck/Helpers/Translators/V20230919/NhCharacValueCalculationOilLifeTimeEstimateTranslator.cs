/*
 * Converts an oil life-time estimate calculation between its business entity and its SmartCheck
 * service contract form, in both directions. The oil type, comment and runtime correction are
 * copied as they stand. The nested torque correction and temperature channel are handed to the
 * shared translator service, which converts them into the matching type on the other side. Any
 * exception thrown inside either direction is rethrown as a CommunicationTranslatorException that
 * names the source type and keeps the original as its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationOilLifeTimeEstimateTranslator : EntityMapperTranslator<
        NhCharacValueCalculationOilLifeTimeEstimate, OilLifeTimeEstimateType>
    {
        protected override OilLifeTimeEstimateType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationOilLifeTimeEstimate value)
        {
            // The torque correction is optional and is translated only when present, so null stays
            // null; the temperature channel goes to the service without such a check.
            try
            {
                return new OilLifeTimeEstimateType
                {
                    TorqueCorrection = value.TorqueCorrection != null ? service.Translate<TorqueCorrectionType>(value.TorqueCorrection) : null,
                    OilType = value.OilType,
                    TemperatureChannel = service.Translate<LddDimensionType>(value.TemperatureChannel),
                    Comment = value.Comment,
                    RuntimeCorrection = value.RuntimeCorrection
                };
            }
            catch (Exception e)
            {
                // The catch also covers a failing nested translation, so callers get one exception
                // type from this method while the inner exception keeps the real cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilLifeTimeEstimate)}", e);
            }
        }

        protected override NhCharacValueCalculationOilLifeTimeEstimate ServiceToBusiness(
            IEntityTranslatorService service, OilLifeTimeEstimateType value)
        {
            try
            {
                return new NhCharacValueCalculationOilLifeTimeEstimate
                {
                    TorqueCorrection = value.TorqueCorrection != null ? service.Translate<NhTorqueCorrection>(value.TorqueCorrection) : null,
                    OilType = value.OilType,
                    TemperatureChannel = service.Translate<NhLddDimension>(value.TemperatureChannel),
                    Comment = value.Comment,
                    RuntimeCorrection = value.RuntimeCorrection
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilLifeTimeEstimateType)}", e);
            }
        }
    }
}
