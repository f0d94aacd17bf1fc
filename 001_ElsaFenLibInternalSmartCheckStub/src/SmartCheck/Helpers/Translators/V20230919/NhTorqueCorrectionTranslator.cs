/*
 * Converts a torque correction (nominal torque, offset and slope) between the business entity and
 * the SmartCheck V20230919 service type. The three numeric values are copied unchanged. The torque
 * channel, a dimension, goes through the shared translator service into the matching dimension
 * type on the other side. Either direction rethrows any failure as
 * CommunicationTranslatorException naming the source type, so an error in the nested channel
 * translation surfaces under the torque correction's name, with the original as inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

    public class NhTorqueCorrectionTranslator : EntityMapperTranslator<NhBusinessEntities.Details.CharacteristicValue.NhTorqueCorrection, SmartCheckV20230919.TorqueCorrectionType>
    {
        protected override SmartCheckV20230919.TorqueCorrectionType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.Details.CharacteristicValue.NhTorqueCorrection value)
        {
            try
            {
                // TorqueChannel is handed to the service as is, with no null check here.
                var result = new SmartCheckV20230919.TorqueCorrectionType
                {
                    NominalTorque = value.NominalTorque,

                    Offset = value.Offset,

                    Slope = value.Slope,

                    TorqueChannel = service.Translate<SmartCheckV20230919.LddDimensionType>(value.TorqueChannel)
                };

                return result;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhBusinessEntities.Details.CharacteristicValue.NhTorqueCorrection)),
                    exception);
            }
        }

        protected override NhBusinessEntities.Details.CharacteristicValue.NhTorqueCorrection ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.TorqueCorrectionType value)
        {
            try
            {
                // Mirrors the mapping above and produces the business dimension type for the
                // channel.
                var result = new NhBusinessEntities.Details.CharacteristicValue.NhTorqueCorrection
                {
                    NominalTorque = value.NominalTorque,

                    Offset = value.Offset,

                    Slope = value.Slope,

                    TorqueChannel = service.Translate<NhBusinessEntities.Details.CharacteristicValue.NhLddDimension>(value.TorqueChannel)
                };

                return result;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(SmartCheckV20230919.TorqueCorrectionType)),
                    exception);
            }
        }
    }
}
