/*
 * Converts torque correction settings between NhTorqueCorrection and TorqueCorrectionType.
 * NominalTorque, Offset and Slope are copied as they are, and only the torque channel is handed to
 * the translator service to map between NhLddDimension and LddDimensionType. Any failure,
 * including one from that nested call, is rethrown as a CommunicationTranslatorException that
 * keeps the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhTorqueCorrectionTranslator : EntityMapperTranslator<NhTorqueCorrection, TorqueCorrectionType>
    {
        protected override TorqueCorrectionType BusinessToService(IEntityTranslatorService service, NhTorqueCorrection value)
        {
            try
            {
                // A null value fails on the first property read inside the try, so it too surfaces
                // as a CommunicationTranslatorException and not as a bare NullReferenceException.
                return new TorqueCorrectionType()
                {
                    NominalTorque = value.NominalTorque,
                    Offset = value.Offset,
                    Slope = value.Slope,
                    TorqueChannel = service.Translate<LddDimensionType>(value.TorqueChannel)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTorqueCorrection)}", exc);
            }
        }

        protected override NhTorqueCorrection ServiceToBusiness(IEntityTranslatorService service, TorqueCorrectionType value)
        {
            try
            {
                // This mirrors the forward mapping field for field, so a round trip keeps the
                // three numbers exactly and relies on the service for the channel.
                return new NhTorqueCorrection()
                {
                    NominalTorque = value.NominalTorque,
                    Offset = value.Offset,
                    Slope = value.Slope,
                    TorqueChannel = service.Translate<NhLddDimension>(value.TorqueChannel)
                };
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TorqueCorrectionType)}", exc);
            }
        }
    }
}
