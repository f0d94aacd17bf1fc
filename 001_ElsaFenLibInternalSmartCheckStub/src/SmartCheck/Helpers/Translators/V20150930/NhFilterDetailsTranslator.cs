using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    /// <summary>
    ///     Translator for filterDetails inside a FilterConfigMo <see cref="NhFilterDetails" /> to its
    ///     communication equivalent <see cref="FilterDetailsXmlType" />.
    /// </summary>
    public class NhFilterDetailsTranslator : EntityMapperTranslator<NhFilterDetails, FilterDetailsXmlType>
    {
        /// <summary>
        ///     Translates the given business entity to its corresponding communication equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The business entity to translate.</param>
        /// <returns>The translated communication entity.</returns>
        protected override FilterDetailsXmlType BusinessToService(IEntityTranslatorService service, NhFilterDetails value)
        {
            // Specification is delegated to the translator service; its failures are wrapped here
            // under the business type name.
            try
            {
                // CreateComment is copied as is, including null.
                return new FilterDetailsXmlType
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<SpecificationType>(value.Specification)
                };
            }
            catch (Exception ex)
            {
                // The original exception stays available as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterDetails)}", ex);
            }
        }

        /// <summary>
        ///     Translates the given communication entity to its corresponding business equivalent entity.
        /// </summary>
        /// <param name="service">The current translator service, it will be passed to be able to translate other domain entities.</param>
        /// <param name="value">The communication entity to translate.</param>
        /// <returns>The translated business entity.</returns>
        protected override NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, FilterDetailsXmlType value)
        {
            // Any failure in the nested specification translation is reported as a failure of the
            // message type.
            try
            {
                // The comment text passes through unchanged in both directions.
                return new NhFilterDetails
                {
                    CreateComment = value.CreateComment,
                    Specification = service.Translate<NhSpecification>(value.Specification)
                };
            }
            catch (Exception ex)
            {
                // The inner exception holds the actual cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FilterDetailsXmlType)}", ex);
            }
        }
    }
}
