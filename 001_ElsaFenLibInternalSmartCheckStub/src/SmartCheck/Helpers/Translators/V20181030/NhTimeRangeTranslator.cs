/*
 * Copies the From and To bounds unchanged between NhTimeRange and TimeRangeType in both
 * directions. There is no try/catch, so unlike most translators here, errors are not wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhTimeRangeTranslator : EntityMapperTranslator<NhTimeRange, TimeRangeType>
    {
        /// <summary>
        /// A null value reaching this method throws NullReferenceException directly.
        /// </summary>
        protected override TimeRangeType BusinessToService(IEntityTranslatorService service, NhTimeRange value)
        {
            return new TimeRangeType
            {
                From = value.From,
                To = value.To
            };
        }

        /// <summary>
        /// No ordering check is made, so a range with From after To passes through as it is.
        /// </summary>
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
