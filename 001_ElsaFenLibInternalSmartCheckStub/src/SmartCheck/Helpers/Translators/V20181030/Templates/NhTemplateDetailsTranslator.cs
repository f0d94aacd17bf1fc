/*
 * Converts template details between NhTemplateDetails and TemplateDetailsXmlType, where Item holds
 * either a characteristic value template or a component template. Each direction switches on the
 * runtime type of Item to choose the target type it requests from the translator service. Both
 * branches copy IsValidFormula, Wizard, TemplateVersion and the product id list the same way. The
 * two private helpers convert that list between Guid arrays on the business side and string arrays
 * on the service side. Any failure, including an unsupported Item, ends as a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    using System;
    using System.Collections.Generic;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
    
    /// <summary>
    /// The Nh Template Details Translator.
    /// </summary>
    public class NhTemplateDetailsTranslator : EntityMapperTranslator<NhTemplateDetails, TemplateDetailsXmlType>
    {
        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.BusinessToService"/>
        protected override TemplateDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateDetails value)
        {
            try
            {
                // A null Item matches neither type pattern and falls to the default branch, as
                // does any other subtype.
                switch (value.Item)
                {
                    case NhCharacteristicValueTemplate valueTemplate:
                        // The cast to uint does no range check; in the default unchecked context a
                        // TemplateVersion of -1 becomes 4294967295. Product ids are converted only
                        // when UsableByDevice is not null.
                        return new TemplateDetailsXmlType
                        {
                            IsValidFormula = value.IsValidFormula,
                            Wizard = value.Wizard == null ? null : service.Translate<WizardType>(value.Wizard),
                            Item = value.Item == null ? null : service.Translate<CharacteristicValueTemplateType>(value.Item),
                            TemplateVersion = (uint)value.TemplateVersion,
                            UsableByProduct = value.UsableByDevice == null ? null : this.GetProductIdAsString(value.UsableByDevice)
                        };

                    case NhComponentTemplate componentTemplate:
                        return new TemplateDetailsXmlType
                        {
                            IsValidFormula = value.IsValidFormula,
                            Wizard = value.Wizard == null ? null : service.Translate<WizardType>(value.Wizard),
                            Item = value.Item == null ? null : service.Translate<ComponentTemplateType>(value.Item),
                            TemplateVersion = (uint)value.TemplateVersion,
                            UsableByProduct = value.UsableByDevice == null ? null : this.GetProductIdAsString(value.UsableByDevice)
                        };

                    default:
                        // This is thrown inside the try, so the catch below wraps it again.
                        // Callers see a 'Cannot translate' exception with this 'No choice' message
                        // as its inner exception.
                        throw new CommunicationTranslatorException($@"No choice for: {typeof(NhTemplateDetails)}");
                }
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhTemplateDetails)}", ex);
            }
        }

        /// <inheritdoc cref="EntityMapperTranslator{TIn,TOut}.ServiceToBusiness"/>
        protected override NhTemplateDetails ServiceToBusiness(IEntityTranslatorService service, TemplateDetailsXmlType value)
        {
            try
            {
                // The discard patterns only pick the branch. Item needs no null check in these
                // branches because a null Item never matches a type pattern.
                switch (value.Item)
                {
                    case CharacteristicValueTemplateType _:
                        // The cast back to int turns uint versions above 2147483647 into negative
                        // numbers in an unchecked context.
                        return new NhTemplateDetails
                        {
                            IsValidFormula = value.IsValidFormula,
                            Wizard = value.Wizard == null ? null : service.Translate<NhWizard>(value.Wizard),
                            Item = service.Translate<NhCharacteristicValueTemplate>(value.Item),
                            TemplateVersion = (int)value.TemplateVersion,
                            UsableByDevice = value.UsableByProduct == null ? null : this.GetProductIdAsGuid(value.UsableByProduct)
                        };

                    case ComponentTemplateType _:
                        return new NhTemplateDetails
                        {
                            IsValidFormula = value.IsValidFormula,
                            Wizard = value.Wizard == null ? null : service.Translate<NhWizard>(value.Wizard),
                            Item = service.Translate<NhComponentTemplate>(value.Item),
                            TemplateVersion = (int)value.TemplateVersion,
                            UsableByDevice = value.UsableByProduct == null ? null : this.GetProductIdAsGuid(value.UsableByProduct)
                        };

                    default:
                        throw new CommunicationTranslatorException($@"No choice for: {typeof(TemplateDetailsXmlType)}");
                }
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(TemplateDetailsXmlType)}", ex);
            }
        }

        /// <summary>
        /// Turns each Guid into its default string form, keeping the order; two ids give a
        /// two-element string array. Both callers check for null first, so a null array never
        /// reaches the loop.
        /// </summary>
        private string[] GetProductIdAsString(Guid[] ids)
        {
            var productId = new List<string>();
            foreach (var id in ids)
            {
                productId.Add(id.ToString());
            }

            // An empty input gives null rather than an empty array, so an empty product list comes
            // back as null after a round trip.
            return productId.Count > 0 ? productId.ToArray() : null;
        }

        /// <summary>
        /// Builds each Guid with the Guid constructor, which throws FormatException on a malformed
        /// id and ArgumentNullException on a null element. Either exception reaches the catch in
        /// ServiceToBusiness and fails the whole translation.
        /// </summary>
        private Guid[] GetProductIdAsGuid(string[] ids)
        {
            var productId = new List<Guid>();
            foreach (var id in ids)
            {
                productId.Add(new Guid(id));
            }

            return productId.Count > 0 ? productId.ToArray() : null;
        }
    }
}
