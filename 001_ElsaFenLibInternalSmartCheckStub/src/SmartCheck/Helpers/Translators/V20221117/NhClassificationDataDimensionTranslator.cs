/*
 * Converts one classification axis, with its borders, class count and unit, between the business
 * type and the V20221117 service type. Borders, class count and unit text are copied unchanged.
 * Only the unit identifier changes shape, from a Guid on the business side to a string on the
 * service side. Any failure is wrapped in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Implements the <see cref="NhClassificationDataDimension"/> and <see cref="ClassificationDataDimensionType"/> translator.
    /// </summary>
    /// <seealso cref="EntityTranslatorFactory"/>
    public class NhClassificationDataDimensionTranslator : EntityMapperTranslator<NhClassificationDataDimension, ClassificationDataDimensionType>
    {
        /// <summary>
        /// Business to Service data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override ClassificationDataDimensionType BusinessToService(IEntityTranslatorService service, NhClassificationDataDimension value)
        {
            try
            {
                // Guid.ToString() gives the hyphenated lower-case form, such as
                // 0f8fad5b-d9cb-469f-a165-70867728950e, and ToUpperInvariant turns it into
                // 0F8FAD5B-D9CB-469F-A165-70867728950E regardless of the current culture.
                return new ClassificationDataDimensionType
                {
                    UpperBorder = value.UpperBorder,
                    LowerBorder = value.LowerBorder,
                    NumClasses = value.NumClasses,
                    UnitString = value.UnitString,
                    UnitUuid = value.UnitUuid.ToString().ToUpperInvariant()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataDimension)}", ex);
            }
        }

        /// <summary>
        /// Service to Business data model translation helper.
        /// </summary>
        /// <param name="service">Method used for translation</param>
        /// <param name="value">Source</param>
        /// <returns>translated data model</returns>
        protected override NhClassificationDataDimension ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDimensionType value)
        {
            try
            {
                // new Guid(string) reads the upper-case text written by BusinessToService as well
                // as the other standard Guid formats, so a round trip returns the same Guid. A
                // null or unparsable UnitUuid makes the constructor throw, and that exception is
                // wrapped below.
                return new NhClassificationDataDimension
                {
                    UpperBorder = value.UpperBorder,
                    LowerBorder = value.LowerBorder,
                    NumClasses = value.NumClasses,
                    UnitString = value.UnitString,
                    UnitUuid = new Guid(value.UnitUuid)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataDimensionType)}", ex);
            }
        }
    }
}
