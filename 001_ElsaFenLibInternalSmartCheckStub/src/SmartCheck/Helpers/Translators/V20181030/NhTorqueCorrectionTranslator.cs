/*
 * Translates torque correction parameters between NhTorqueCorrection and TorqueCorrectionType.
 * Nominal torque, offset and slope are copied unchanged. The torque channel dimension goes through
 * the translator service as LddDimensionType or NhLddDimension. Any failure is rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTorqueCorrectionTranslator : EntityMapperTranslator<NhTorqueCorrection, TorqueCorrectionType>
    {
        /// <summary>
        /// No arithmetic is applied, so the numeric values keep their units and magnitudes.
        /// TorqueChannel is passed to the service without a null check, so the service decides what
        /// a missing channel yields.
        /// </summary>
        protected override TorqueCorrectionType BusinessToService(IEntityTranslatorService service, NhTorqueCorrection value)
        {
            try
            {
                return new TorqueCorrectionType
                {
                    NominalTorque = value.NominalTorque,
                    Offset = value.Offset,
                    Slope = value.Slope,
                    TorqueChannel = service.Translate<LddDimensionType>(value.TorqueChannel)
                };
            }
            catch (Exception ex)
            {
                // Wraps the caught exception with the business type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTorqueCorrection)}", ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService; the channel dimension is translated back through the same
        /// service.
        /// </summary>
        protected override NhTorqueCorrection ServiceToBusiness(IEntityTranslatorService service, TorqueCorrectionType value)
        {
            try
            {
                return new NhTorqueCorrection
                {
                    NominalTorque = value.NominalTorque,
                    Offset = value.Offset,
                    Slope = value.Slope,
                    TorqueChannel = service.Translate<NhLddDimension>(value.TorqueChannel)
                };
            }
            catch (Exception ex)
            {
                // Wraps the caught exception with the service type's name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TorqueCorrectionType)}", ex);
            }
        }
    }
}
