/*
 * Copies the From and To values of a time range between NhTimeRange and the SCv20200825
 * TimeRangeType, unchanged, in both directions. Neither method has a try block, so an exception
 * raised while reading the input propagates as it was raised, not as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

using SCv20200825 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhTimeRangeTranslator :EntityMapperTranslator<NhTimeRange, SCv20200825.TimeRangeType>
    {
        protected override SCv20200825.TimeRangeType BusinessToService(IEntityTranslatorService service, NhTimeRange value)
        {
            return new SCv20200825.TimeRangeType
            {
                From = value.From,
                To = value.To,
            };
        }

        protected override NhTimeRange ServiceToBusiness(IEntityTranslatorService service, SCv20200825.TimeRangeType value)
        {
            return new NhTimeRange
            {
                From = value.From,
                To = value.To,
            };
        }
    }
}
