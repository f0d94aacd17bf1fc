/*
 * Copies the From and To bounds of a time range between the business entity and the SmartCheck
 * V20230919 service type, field for field, in both directions.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

    public class NhTimeRangeTranslator : EntityMapperTranslator<NhBusinessEntities.Details.CharacteristicValue.NhTimeRange, SmartCheckV20230919.TimeRangeType>
    {
        protected override SmartCheckV20230919.TimeRangeType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.Details.CharacteristicValue.NhTimeRange value)
        {
            // There is no try/catch here, so any exception from reading value, such as on a null
            // input, leaves this method unwrapped instead of as a
            // CommunicationTranslatorException.
            var result = new SmartCheckV20230919.TimeRangeType
            {
                From = value.From,
                To = value.To
            };

            return result;
        }

        protected override NhBusinessEntities.Details.CharacteristicValue.NhTimeRange ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20230919.TimeRangeType value)
        {
            var result = new NhBusinessEntities.Details.CharacteristicValue.NhTimeRange
            {
                From = value.From,
                To = value.To
            };

            return result;
        }
    }
}
