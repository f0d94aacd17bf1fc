/*
 * Copies a time range's From and To unchanged between NhTimeRange and TimeRangeType in both
 * directions, with no comparison of the two values.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhTimeRangeTranslator : EntityMapperTranslator<NhTimeRange, TimeRangeType>
    {
        /// <summary>
        /// This translator has no try block, unlike the others here, so an exception such as one
        /// from a null value propagates as it is.
        /// </summary>
        protected override TimeRangeType BusinessToService(IEntityTranslatorService service, NhTimeRange value)
        {
            return new TimeRangeType
            {
                From = value.From,
                To = value.To
            };
        }

        protected override NhTimeRange ServiceToBusiness(IEntityTranslatorService service, TimeRangeType value)
        {
            return new NhTimeRange
            {
                From = value.From,
                To = value.To
            };
        }
    }
}
