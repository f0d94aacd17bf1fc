/*
 * Converts torque correction data between the business and service forms of this interface
 * version. Nominal torque, offset and slope are copied directly. The torque channel is translated
 * through the translator service into the matching dimension type for each side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhTorqueCorrectionTranslator :
        EntityMapperTranslator<NhTorqueCorrection, TorqueCorrectionType>
    {
        /// <summary>
        /// Any failure, including a null value or a failing channel translation, is rethrown as a
        /// CommunicationTranslatorException that names NhTorqueCorrection and carries the cause.
        /// </summary>
        protected override TorqueCorrectionType BusinessToService(IEntityTranslatorService service,
            NhTorqueCorrection value)
        {
            try
            {
                return
                    new TorqueCorrectionType
                    {
                        NominalTorque = value.NominalTorque,
                        Offset = value.Offset,
                        Slope = value.Slope,
                        TorqueChannel = service.Translate<LddDimensionType>(value.TorqueChannel),
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (NhTorqueCorrection)}", ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService field for field, with the channel translated back into
        /// NhLddDimension. Failures are wrapped in an exception that names TorqueCorrectionType, so
        /// the message shows which direction failed.
        /// </summary>
        protected override NhTorqueCorrection ServiceToBusiness(IEntityTranslatorService service,
            TorqueCorrectionType value)
        {
            try
            {
                return
                    new NhTorqueCorrection
                    {
                        NominalTorque = value.NominalTorque,
                        Offset = value.Offset,
                        Slope = value.Slope,
                        TorqueChannel = service.Translate<NhLddDimension>(value.TorqueChannel),
                    };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof (TorqueCorrectionType)}", ex);
            }
        }
    }
}
