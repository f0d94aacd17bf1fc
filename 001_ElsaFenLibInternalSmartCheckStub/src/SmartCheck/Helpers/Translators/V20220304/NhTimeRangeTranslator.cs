/*
 * Copies a time range's From and To values between NhTimeRange and TimeRangeType, both ways, with
 * no conversion of the values themselves.
 */
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    [SuppressMessage("Minor Code Smell", "S2436:.NET types and methods should not have too many generic parameters, interfaces should have none", Justification = "Types are actually needed")]
    public class NhTimeRangeTranslator : EntityMapperTranslator<NhTimeRange, TimeRangeType>
    {
        /// <inheritdoc />
        protected override TimeRangeType BusinessToService(IEntityTranslatorService service, NhTimeRange value)
        {
            // There is no try/catch here, so a null value raises a plain NullReferenceException
            // rather than a CommunicationTranslatorException.
            return new TimeRangeType
            {
                From = value.From,
                To = value.To
            };
        }

        /// <inheritdoc />
        protected override NhTimeRange ServiceToBusiness(IEntityTranslatorService service, TimeRangeType value)
        {
            // The reverse mapping likewise copies both ends directly and lets exceptions pass
            // through unwrapped.
            return new NhTimeRange
            {
                From = value.From,
                To = value.To
            };
        }
    }
}
