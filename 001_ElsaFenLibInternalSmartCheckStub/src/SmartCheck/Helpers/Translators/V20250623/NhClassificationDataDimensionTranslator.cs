/*
 * Converts a classification dimension between the business entity and the service type. The
 * borders, class count and unit text are copied directly. The unit identifier is a Guid on the
 * business side and a string on the service side. This translator is reached through the header
 * information translator, once for each dimension that is present.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// A translator implementation for translating between <see cref="NhClassificationDataDimension"/> and <see cref="ClassificationDataDimensionType"/>
    /// </summary>
    public class NhClassificationDataDimensionTranslator : EntityMapperTranslator<NhClassificationDataDimension, ClassificationDataDimensionType>
    {
        /// <inheritdoc/>
        protected override ClassificationDataDimensionType BusinessToService(IEntityTranslatorService service, NhClassificationDataDimension value)
        {
            try
            {
                // UnitUuid uses Guid's default hyphenated format, upper-cased. For example,
                // 0a1b2c3d-0000-0000-0000-00000000abcd becomes
                // 0A1B2C3D-0000-0000-0000-00000000ABCD.
                return new ClassificationDataDimensionType()
                {
                    UpperBorder = value.UpperBorder,
                    LowerBorder = value.LowerBorder,
                    NumClasses = value.NumClasses,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString().ToUpperInvariant()
                };
            }
            catch (Exception exception)
            {
                // The wrapper names the business dimension type and keeps the original exception
                // as its inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataDimension)}", exception);
            }
        }

        /// <inheritdoc/>
        protected override NhClassificationDataDimension ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDimensionType value)
        {
            try
            {
                // new Guid(string) accepts hex in either case, so the upper-case string written
                // above parses back to the same Guid. A null string throws ArgumentNullException
                // and a malformed one throws FormatException; the catch below wraps both.
                return new NhClassificationDataDimension()
                {
                    UpperBorder = value.UpperBorder,
                    LowerBorder = value.LowerBorder,
                    NumClasses = value.NumClasses,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataDimensionType)}", exception);
            }
        }
    }
}
