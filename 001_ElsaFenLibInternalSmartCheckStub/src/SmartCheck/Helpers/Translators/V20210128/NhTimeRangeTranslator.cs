using ElsaFen.LibInternal.Basics.Attributes.Application;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Translator from  NhTimeRange to TimeRangeType
    /// </summary>
    [CommunicationMapHelper]
    public class NhTimeRangeTranslator :
        EntityMapperTranslator<NhTimeRange, TimeRangeType>
    {
        /// <summary>
        /// Translator of TimeRangeType &lt;-&gt; NhTimeRange
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">Business value</param>
        /// <returns>SOAP value</returns>
        protected override TimeRangeType BusinessToService(
                                                     IEntityTranslatorService service,
                                                     NhTimeRange value)
        {
            // This translator has no try/catch, so a null value throws a NullReferenceException
            // directly instead of a CommunicationTranslatorException. From and To are copied
            // without checking their order.
            return new TimeRangeType
            {
                From = value.From,
                To = value.To
            };
        }

        /// <summary>
        /// Basic translator of TimeRangeType &lt;-&gt; NhTimeRange
        /// </summary>
        /// <param name="service">The service invoking the translation</param>
        /// <param name="value">SOAP value</param>
        /// <returns>Business value</returns>
        protected override NhTimeRange ServiceToBusiness(
                                                     IEntityTranslatorService service,
                                                     TimeRangeType value)
        {
			// From and To are copied as received. A range with From after To passes through
			// unchanged.
			return new NhTimeRange
			{
				From = value.From,
				To = value.To
			};
        }
    }
}
