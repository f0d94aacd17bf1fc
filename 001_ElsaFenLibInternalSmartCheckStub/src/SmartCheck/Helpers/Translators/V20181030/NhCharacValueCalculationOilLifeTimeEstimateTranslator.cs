/*
 * Copies an oil lifetime estimate between the business characteristic-value entity and the
 * V20181030 service type. Plain fields are copied directly, and the torque correction and the
 * temperature channel are handed to the translator service to convert into the matching type on
 * the other side. Any exception in either direction is wrapped in
 * CommunicationTranslatorException, which names the source type and keeps the original as the
 * inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationOilLifeTimeEstimateTranslator : EntityMapperTranslator<NhCharacValueCalculationOilLifeTimeEstimate, OilLifeTimeEstimateType>
    {
        protected override OilLifeTimeEstimateType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilLifeTimeEstimate value)
        {
            try
            {
                // TorqueCorrection is optional: a null stays null without calling the service.
                // TemperatureChannel is always passed to service.Translate, whatever its value.
                return new OilLifeTimeEstimateType
                {
                    TorqueCorrection = value.TorqueCorrection == null ? null : service.Translate<TorqueCorrectionType>(value.TorqueCorrection),

                    OilType = value.OilType,
                    TemperatureChannel = service.Translate<LddDimensionType>(value.TemperatureChannel),
                    Comment = value.Comment,
                    RuntimeCorrection = value.RuntimeCorrection
                };
            }
            catch (Exception exc)
            {
                // This also catches the NullReferenceException thrown when value itself is null,
                // because the first property access happens inside the try.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilLifeTimeEstimate)}", exc);
            }
        }

        protected override NhCharacValueCalculationOilLifeTimeEstimate ServiceToBusiness(IEntityTranslatorService service, OilLifeTimeEstimateType value)
        {
            try
            {
                // The inverse of BusinessToService, with the same null rule for TorqueCorrection.
                // OilType, Comment and RuntimeCorrection are assigned as they are.
                return new NhCharacValueCalculationOilLifeTimeEstimate
                {
                    TorqueCorrection = value.TorqueCorrection == null ? null : service.Translate<NhTorqueCorrection>(value.TorqueCorrection),

                    OilType = value.OilType,
                    TemperatureChannel = service.Translate<NhLddDimension>(value.TemperatureChannel),
                    Comment = value.Comment,
                    RuntimeCorrection = value.RuntimeCorrection
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilLifeTimeEstimateType)}", exc);
            }

        }

    }
}
