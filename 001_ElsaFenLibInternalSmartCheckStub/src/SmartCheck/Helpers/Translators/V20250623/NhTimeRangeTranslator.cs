/*
 * Copies a time range between the business NhTimeRange and the service TimeRangeType, assigning
 * From and To field by field in both directions.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public partial class NhTimeRangeTranslator : EntityMapperTranslator<NhTimeRange, TimeRangeType>
{
    /// <summary>
    /// There is no try block here, so an exception while reading value reaches the caller unwrapped
    /// rather than as CommunicationTranslatorException.
    /// </summary>
    protected override TimeRangeType BusinessToService(IEntityTranslatorService service, NhTimeRange value) =>
        new()
        {
            From = value.From,
            To = 
            value.To,
        };

    protected override NhTimeRange ServiceToBusiness(IEntityTranslatorService service, TimeRangeType value) =>
        new()
        {
            From = value.From,
            To = 
            value.To,
        };
}
