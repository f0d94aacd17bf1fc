/*
 * Converts an oil-lifetime-estimate characteristic value between the business entity and the
 * SmartCheck V20250623 service type, in both directions. OilType, Comment and RuntimeCorrection
 * are copied as they are. The nested torque correction and temperature channel are handed to the
 * translator service passed in, so their own mapping happens outside this class. Any exception in
 * either direction is rethrown as a CommunicationTranslatorException that names the source type
 * and keeps the original as inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationOilLifeTimeEstimateTranslator : EntityMapperTranslator<NhCharacValueCalculationOilLifeTimeEstimate, OilLifeTimeEstimateType>
    {
        protected override OilLifeTimeEstimateType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilLifeTimeEstimate value)
        {
            try
            {
                // TorqueCorrection is translated only when present, so a missing correction stays
                // null on the service side. TemperatureChannel goes to the service without that
                // check.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationOilLifeTimeEstimate)), e);
            }
        }

        protected override NhCharacValueCalculationOilLifeTimeEstimate ServiceToBusiness(IEntityTranslatorService service, OilLifeTimeEstimateType value)
        {
            try
            {
                // Mirrors the mapping above with the same five properties, translating the nested
                // parts back to NhTorqueCorrection and NhLddDimension.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OilLifeTimeEstimateType)), e);
            }
        }
    }
}
