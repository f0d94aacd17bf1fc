using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Defines an Translator between NH Business Details / SmartCheck external gray areaobjects for classification data dimension.
    /// </summary>
    /// <seealso cref="ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator{NhClassificationDataDimension, ClassificationDataDimensionType}" />
    public class NhClassificationDataDimensionTranslator : EntityMapperTranslator<NhClassificationDataDimension, ClassificationDataDimensionType>
    {
        #region Protected methods: overrides.

        /// <summary>
        /// Maps a business object to a service object.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The business object.</param>
        /// <returns>The service object.</returns>
        protected override ClassificationDataDimensionType BusinessToService(IEntityTranslatorService service, NhClassificationDataDimension value)
        {
            // The numeric and unit fields are copied unchanged; only the unit identifier changes
            // format between the two models.
            try
            {
                // The unit identifier is sent as an upper-case string in the default hyphenated
                // form, for example "0A1B2C3D-0000-0000-0000-00000000000F".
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
                // A failure here is reported under the business dimension type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataDimension)}", ex);
            }
        }

        /// <summary>
        /// Maps a service object to a business object.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The service object.</param>
        /// <returns>The business object.</returns>
        protected override NhClassificationDataDimension ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDimensionType value)
        {
            // Parsing the unit identifier is the step that can fail: a null string throws
            // ArgumentNullException and a malformed one throws FormatException, and both surface
            // as a translation error.
            try
            {
                // The Guid constructor accepts either letter case, so the upper-case text written
                // on the way out reads back as the same value.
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
                // A failure here is reported under the service dimension type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataDimensionType)}", ex);
            }
        }
        #endregion
    }
}
