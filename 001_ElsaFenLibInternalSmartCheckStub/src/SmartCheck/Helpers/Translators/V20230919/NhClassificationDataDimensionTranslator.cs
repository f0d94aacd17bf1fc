/*
 * Converts one classification axis between NhClassificationDataDimension and
 * ClassificationDataDimensionType. The upper and lower borders, class count and unit text are
 * copied. The unit id changes between a Guid on the business side and a string on the service
 * side.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhClassificationDataDimensionTranslator : EntityMapperTranslator<NhClassificationDataDimension,
    ClassificationDataDimensionType>
{
    protected override ClassificationDataDimensionType BusinessToService(IEntityTranslatorService service,
        NhClassificationDataDimension value)
    {
        try
        {
            // UnitUuid is written as the default hyphenated Guid text in upper case, e.g.
            // 3f2504e0-4f89-11d3-9a0c-0305e82c3301 becomes 3F2504E0-4F89-11D3-9A0C-0305E82C3301.
            return new ClassificationDataDimensionType()
            {
                UpperBorder = value.UpperBorder,
                LowerBorder = value.LowerBorder,
                NumClasses = value.NumClasses,
                UnitString = value.UnitString,
                UnitUuid = value.UnitUuid.ToString().ToUpperInvariant(),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataDimension)}", ex);
        }
    }

    protected override NhClassificationDataDimension ServiceToBusiness(IEntityTranslatorService service,
        ClassificationDataDimensionType value)
    {
        try
        {
            // new Guid(string) parses that upper-case text and other standard layouts. A null or
            // malformed UnitUuid throws, and the catch turns that into a
            // CommunicationTranslatorException naming ClassificationDataDimensionType.
            return new NhClassificationDataDimension()
            {
                UpperBorder = value.UpperBorder,
                LowerBorder = value.LowerBorder,
                NumClasses = value.NumClasses,
                UnitString = value.UnitString,
                UnitUuid = new Guid(value.UnitUuid),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataDimensionType)}", ex);
        }
    }
}
