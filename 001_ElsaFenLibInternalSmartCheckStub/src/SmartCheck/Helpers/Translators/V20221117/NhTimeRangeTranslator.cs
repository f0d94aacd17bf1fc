/*
 * Copies a time range between the business and service forms of this interface version by
 * assigning From and To as they are. Unlike most translators here it has no exception wrapping, so
 * a null value throws a NullReferenceException straight to the caller.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhTimeRangeTranslator :
        EntityMapperTranslator<NhTimeRange, TimeRangeType>
    {
        protected override TimeRangeType BusinessToService(IEntityTranslatorService service, NhTimeRange value) =>
            new TimeRangeType
            {
                From = value.From,
                To = value.To,
            };

        protected override NhTimeRange ServiceToBusiness(IEntityTranslatorService service, TimeRangeType value) =>
            new NhTimeRange
            {
                From = value.From,
                To = value.To,
            };
    }
}
