using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.ClassificationData;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Helper class for NhClassificationDataDimension.
    /// </summary>
    public class NhClassificationDataDimensionTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhClassificationDataDimension, ClassificationDataDimensionType>
    {
        /// <summary>
        /// Translates an object from a business instance to a service instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The service instance of the object.</returns>
        protected override ClassificationDataDimensionType BusinessToService(IEntityTranslatorService service, NhClassificationDataDimension value)
        {
            // A default Guid (all zeros) is still formatted and sent. There is no check for an
            // empty unit here.
            try
            {
                // Borders and class count are copied without validation. Their order and range are
                // passed on exactly as the business object holds them.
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
        /// Translates an object from a service instance to a business instance.
        /// </summary>
        /// <param name="service">The translator service to use for translation.</param>
        /// <param name="value">The value to translate.</param>
        /// <returns>The business instance of the object.</returns>
        protected override NhClassificationDataDimension ServiceToBusiness(IEntityTranslatorService service, ClassificationDataDimensionType value)
        {
            // Parse errors from the unit id are wrapped here, so callers see a
            // CommunicationTranslatorException.
            try
            {
                // new Guid(string) accepts either casing. It throws on a null or malformed
                // UnitUuid, and that failure is caught below.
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
