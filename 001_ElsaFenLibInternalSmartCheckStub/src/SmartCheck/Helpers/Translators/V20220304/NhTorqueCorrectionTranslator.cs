/*
 * Converts torque correction parameters between NhTorqueCorrection and TorqueCorrectionType. The
 * nominal torque, offset and slope are copied directly. The torque channel is a nested dimension
 * object that the translator service converts. Any exception in either direction is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    [SuppressMessage("Minor Code Smell", "S2436:.NET types and methods should not have too many generic parameters, interfaces should have none", Justification = "Types are actually needed")]
    public class NhTorqueCorrectionTranslator : EntityMapperTranslator<NhTorqueCorrection, TorqueCorrectionType>
    {
        /// <inheritdoc />
        protected override TorqueCorrectionType BusinessToService(IEntityTranslatorService service, NhTorqueCorrection value)
        {
            try
            {
                // TorqueChannel is passed to the service without a null check, so how a missing
                // channel is handled depends on that service.
                var result = new TorqueCorrectionType
                {
                    NominalTorque = value.NominalTorque,
                    Offset = value.Offset,
                    Slope = value.Slope,
                    TorqueChannel = service.Translate<LddDimensionType>(value.TorqueChannel)
                };
                return result;
            }
            catch (Exception e)
            {
                // This also catches errors from the nested channel translation and a null value.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTorqueCorrection)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTorqueCorrection ServiceToBusiness(IEntityTranslatorService service, TorqueCorrectionType value)
        {
            try
            {
                // The reverse mapping converts the channel into NhLddDimension and copies the
                // three numbers unchanged.
                var result = new NhTorqueCorrection
                {
                    NominalTorque = value.NominalTorque,
                    Offset = value.Offset,
                    Slope = value.Slope,
                    TorqueChannel = service.Translate<NhLddDimension>(value.TorqueChannel)
                };
                return result;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TorqueCorrectionType)}", e);
            }
        }
    }
}
