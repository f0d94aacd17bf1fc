/*
 * Maps torque correction data between the business entity and the service type. Nominal torque,
 * offset and slope are copied as they are. The torque channel is handed to the translator service,
 * which converts between the service's LddDimensionType and the business NhLddDimension. Both
 * directions wrap any failure, including one raised by the nested channel translation, in a
 * CommunicationTranslatorException that carries the cause.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhTorqueCorrectionTranslator : EntityMapperTranslator<NhTorqueCorrection, TorqueCorrectionType>
    {
        protected override TorqueCorrectionType BusinessToService(IEntityTranslatorService service,
            NhTorqueCorrection value)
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTorqueCorrection)}", e);
            }
        }

        protected override NhTorqueCorrection ServiceToBusiness(IEntityTranslatorService service,
            TorqueCorrectionType value)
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TorqueCorrectionType)}", e);
            }
        }
    }
}
