/*
 * Maps between NhTemperatureInputChannel and TemperatureInputChannelType without copying any data.
 * Each direction returns a newly constructed target object whose properties are only what its
 * constructor sets.
 */
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    [SuppressMessage("Minor Code Smell", "S2436:.NET types and methods should not have too many generic parameters, interfaces should have none", Justification = "Types are actually needed")]
    public class NhTemperatureInputChannelTranslator : EntityMapperTranslator<NhTemperatureInputChannel, TemperatureInputChannelType>
    {
        /// <inheritdoc />
        protected override TemperatureInputChannelType BusinessToService(IEntityTranslatorService service, NhTemperatureInputChannel value)
        {
            // The incoming value is never read, so a null value still yields a new object and no
            // exception.
            return new TemperatureInputChannelType();
        }

        /// <inheritdoc />
        protected override NhTemperatureInputChannel ServiceToBusiness(IEntityTranslatorService service, TemperatureInputChannelType value)
        {
            // Like the outgoing direction, this ignores the service and the input.
            return new NhTemperatureInputChannel();
        }
    }
}
