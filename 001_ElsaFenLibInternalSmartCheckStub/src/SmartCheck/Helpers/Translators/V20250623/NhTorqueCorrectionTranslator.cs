/*
 * Maps a torque correction between NhTorqueCorrection and TorqueCorrectionType. NominalTorque,
 * Offset and Slope are copied unchanged, and TorqueChannel is translated through the service
 * between LddDimensionType and NhLddDimension. Both directions catch any exception, including one
 * raised by the nested channel translation, and rethrow it as CommunicationTranslatorException
 * naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public partial class NhTorqueCorrectionTranslator : EntityMapperTranslator<NhTorqueCorrection, TorqueCorrectionType>
{
    protected override TorqueCorrectionType BusinessToService(IEntityTranslatorService service, NhTorqueCorrection value)
    {
        try
        {
            // The three numeric fields pass through without scaling. Only the channel needs the
            // service, so a failure there aborts the whole object.
            return new()
            {
                NominalTorque = value.NominalTorque,
                Offset = value.Offset,
                Slope = value.Slope,
                TorqueChannel = service.Translate<LddDimensionType>(value.TorqueChannel),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTorqueCorrection)}", ex);
        }
    }

    protected override NhTorqueCorrection ServiceToBusiness(IEntityTranslatorService service, TorqueCorrectionType value)
    {
        try
        {
            // This mirrors BusinessToService, so a round trip returns the same three numbers.
            return new()
            {
                NominalTorque = value.NominalTorque,
                Offset = value.Offset,
                Slope = value.Slope,
                TorqueChannel = service.Translate<NhLddDimension>(value.TorqueChannel),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(TorqueCorrectionType)}", ex);
        }
    }
}
