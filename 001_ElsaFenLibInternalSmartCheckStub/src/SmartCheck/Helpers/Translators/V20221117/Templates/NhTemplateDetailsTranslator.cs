/*
 * Converts template details between the business entity and TemplateDetailsXmlType, where Item
 * holds one of two kinds of template: a characteristic value template or a component template.
 * Each direction tests the runtime type of Item, and the matching branch builds the target with
 * that item translated to the paired type, while the shared fields are mapped the same way in both
 * branches. Two private helpers convert the product id list between Guid and string arrays, and
 * the nullable Outdated flag is carried on the service side as a value plus a Specified flag.
 */
#region

using System;
using System.Collections.Generic;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates {
    /// <summary>
    ///     Defines the <see cref="NhTemplateDetailsTranslator" />
    /// </summary>
    public class
        NhTemplateDetailsTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Template.
            NhTemplateDetails, TemplateDetailsXmlType> {
        /// <summary>
        /// Business to service. The branch is picked by Item's runtime type; Wizard and
        /// UsableByDevice stay null when absent, otherwise Wizard goes through the service and the
        /// ids through GetProductIdAsString.
        /// </summary>
        protected override TemplateDetailsXmlType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateDetails value) {
            try {
                if (value.Item is
                    NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplate) {
                    // Reaching here means Item is a non-null characteristic value template, so the
                    // Item expression always translates it. Outdated null becomes Outdated false
                    // with OutdatedSpecified false; true becomes true with OutdatedSpecified true.
                    // The (uint) cast of TemplateVersion turns a negative version such as -1 into
                    // 4294967295 in an unchecked context, or throws in a checked one, which the
                    // catch then wraps.
                    return new TemplateDetailsXmlType {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null
                            ? null
                            : service.Translate<WizardType>(value.Wizard),
                        Item = value.Item != null
                            ? service.Translate<CharacteristicValueTemplateType>(value.Item)
                            : null,
                        TemplateVersion = (uint)value.TemplateVersion,
                        UsableByProduct = value.UsableByDevice == null
                            ? null
                            : GetProductIdAsString(value.UsableByDevice),
                        Outdated = value.Outdated ?? false, OutdatedSpecified = value.Outdated.HasValue
                    };
                }

                // Same mapping as the branch above, except that Item is translated to
                // ComponentTemplateType.
                if (value.Item is NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate) {
                    return new TemplateDetailsXmlType {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null
                            ? null
                            : service.Translate<WizardType>(value.Wizard),
                        Item = value.Item != null
                            ? service.Translate<ComponentTemplateType>(value.Item)
                            : null,
                        TemplateVersion = (uint)value.TemplateVersion,
                        UsableByProduct = value.UsableByDevice == null
                            ? null
                            : GetProductIdAsString(value.UsableByDevice),
                        Outdated = value.Outdated ?? false, OutdatedSpecified = value.Outdated.HasValue
                    };
                }

                // A null Item or one of any other type matches neither test. This throw sits
                // inside the try, so the catch below wraps it again: callers see the "Cannot
                // translate" message with the "No choice" exception as inner exception.
                throw new CommunicationTranslatorException(
                    $"No choice for: {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateDetails)}");
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateDetails)}",
                    ex);
            }
        }

        /// <summary>
        /// Service to business, mirroring the method above. Item needs no null check here because a
        /// passing is test already proves it non-null.
        /// </summary>
        protected override
            NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateDetails
            ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
                TemplateDetailsXmlType value) {
            try {
                if (value.Item is CharacteristicValueTemplateType) {
                    // OutdatedSpecified false gives null whatever Outdated holds, so the pair
                    // false/false written by BusinessToService comes back as null. The (int) cast
                    // of TemplateVersion maps a value above int.MaxValue, e.g. 3000000000, to a
                    // negative number when unchecked, or throws when checked.
                    return new NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateDetails {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null
                            ? null
                            : service.Translate<NhBusinessEntities.BusinessEntities.Details.
                                Template.NhWizard>(
                                value.Wizard),
                        Item = service
                            .Translate<NhBusinessEntities.BusinessEntities.Details.
                                Template.NhCharacteristicValueTemplate>(
                                value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = value.UsableByProduct == null
                            ? null
                            : GetProductIdAsGuid(value.UsableByProduct),
                        Outdated = value.OutdatedSpecified ? value.Outdated : default(bool?)
                    };
                }

                // Same mapping as the branch above, except that Item is translated to
                // NhComponentTemplate.
                if (value.Item is ComponentTemplateType) {
                    return new NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateDetails {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null
                            ? null
                            : service.Translate<NhBusinessEntities.BusinessEntities.Details.
                                Template.NhWizard>(
                                value.Wizard),
                        Item = service
                            .Translate<NhBusinessEntities.BusinessEntities.Details.Template.
                                NhComponentTemplate>(value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = value.UsableByProduct == null
                            ? null
                            : GetProductIdAsGuid(value.UsableByProduct),
                        Outdated = value.OutdatedSpecified ? value.Outdated : default(bool?)
                    };
                }

                // As in BusinessToService, this no-choice exception is caught right below and
                // becomes the inner exception of a "Cannot translate" exception.
                throw new CommunicationTranslatorException(
                    $"No choice for: {typeof(TemplateDetailsXmlType)}");
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateDetailsXmlType)}",
                    ex);
            }
        }

        /// <summary>
        /// Turns each Guid into its default string form, keeping order; e.g. two Guids give a
        /// two-element string array. Callers check for null before calling, so ids is never null
        /// here.
        /// </summary>
        private string[] GetProductIdAsString(Guid[] ids) {
            List<string> str = new List<string>();

            foreach (Guid guid in ids) {
                str.Add(guid.ToString());
            }

            // An empty input yields null rather than an empty array, so an empty UsableByDevice
            // arrives on the service side as a null UsableByProduct.
            return str.Count != 0 ? str.ToArray() : null;
        }

        /// <summary>
        /// Parses each string with new Guid(string), keeping order; one malformed entry throws and
        /// fails the whole translation through the caller's catch.
        /// </summary>
        private Guid[] GetProductIdAsGuid(string[] ids) {
            List<Guid> guids = new List<Guid>();

            foreach (string str in ids) {
                guids.Add(new Guid(str));
            }

            // As in GetProductIdAsString, an empty input gives null, so an empty product list
            // comes back as a null UsableByDevice.
            return guids.Count != 0 ? guids.ToArray() : null;
        }
    }
}
