/*
 * Maps one classification dimension between business and service form: its upper and lower
 * borders, class count, unit text and unit GUID. The numbers and unit text are copied directly.
 * Only the unit GUID changes representation, from Guid to string and back.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506;

public class NhClassificationDataDimensionTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhClassificationDataDimension, ClassificationDataDimensionType>
{
    /// <inheritdoc />
    protected override ClassificationDataDimensionType BusinessToService(IEntityTranslatorService service, NhClassificationDataDimension value)
    {
        try
        {
            // UnitUuid is written in the default hyphenated form and then upper-cased; for
            // example, 0a1b2c3d-4e5f-6a7b-8c9d-0e1f2a3b4c5d becomes
            // 0A1B2C3D-4E5F-6A7B-8C9D-0E1F2A3B4C5D.
            return new ClassificationDataDimensionType
            {
                UpperBorder = value.UpperBorder,
                LowerBorder = value.LowerBorder,
                NumClasses = value.NumClasses,
                UnitString = value.UnitString,
                UnitUuid = value.UnitUuid.ToString().ToUpperInvariant(),
            };
        }
        catch (Exception exception)
        {
            var message = $"Cannot translate {typeof(NhClassificationDataDimension)}";
            throw new CommunicationTranslatorException(message, exception);
        }
    }

    /// <inheritdoc />
    protected override NhClassificationDataDimension ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDimensionType value)
    {
        try
        {
            // new Guid accepts the string in either letter case, so the upper-case form written by
            // BusinessToService parses back to the same value. A null or malformed UnitUuid
            // throws, and that exception is wrapped below.
            return new NhClassificationDataDimension
            {
                UpperBorder = value.UpperBorder,
                LowerBorder = value.LowerBorder,
                NumClasses = value.NumClasses,
                UnitString = value.UnitString,
                UnitUuid = new Guid(value.UnitUuid),
            };
        }
        catch (Exception exception)
        {
            var message = $"Cannot translate {typeof(ClassificationDataDimensionType)}";
            throw new CommunicationTranslatorException(message, exception);
        }
    }
}
