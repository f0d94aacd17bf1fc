/*
 * Converts a time range between the business NhTimeRange and the service TimeRangeType by copying
 * From and To unchanged in each direction. Neither method wraps its failures the way the other
 * translators here do, so any exception reaches the caller as it was thrown.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhTimeRangeTranslator : EntityMapperTranslator<NhTimeRange, TimeRangeType>
    {
        /// <summary>
        /// Both fields are assigned directly, with no change of format or unit.
        /// </summary>
        protected override TimeRangeType BusinessToService(IEntityTranslatorService service, NhTimeRange value)
        {
            return new TimeRangeType()
            {
                From = value.From,
                To = value.To
            };
        }

        protected override NhTimeRange ServiceToBusiness(IEntityTranslatorService service, TimeRangeType value)
        {
            return new NhTimeRange()
            {
                From = value.From,
                To = value.To
            };
        }
    }
}
