/*
 * Translates template details, whose Item holds one of two template kinds, choosing the target
 * type by the runtime type of Item. Each direction switches on Item with type patterns, with one
 * branch for characteristic value templates and one for component templates. Anything else reaches
 * the default branch and throws, including null, since a type pattern never matches null. That
 * throw happens inside the try, so the caller sees a "Cannot translate" exception with the "No
 * choice" exception as its inner one. IsValidFormula, Wizard and TemplateVersion are copied the
 * same way in both branches.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    public class NhTemplateDetailsTranslator
        : EntityMapperTranslator<
            NhTemplateDetails,
            TemplateDetailsXmlType
            >
    {
        /// <summary>
        /// UsableByDevice is not carried to the service (this contract has no such element). The
        /// version is cast from int to uint.
        /// </summary>
        protected override TemplateDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateDetails value)
        {
            // Everything, including the default branch's own exception, ends in the catch below.
            try
            {
                // The matched case decides which contract type service.Translate is asked for.
                // Item is cast to that matched type so the request carries the concrete template.
                switch(value.Item) {
                    case NhCharacteristicValueTemplate thatValue: return new TemplateDetailsXmlType
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = (value.Wizard == null) ? null : service.Translate<WizardType>(
                            value.Wizard),
                        Item = (value.Item == null) ? null : service.Translate<CharacteristicValueTemplateType>(
                            (NhCharacteristicValueTemplate)value.Item),
                        TemplateVersion = (uint)value.TemplateVersion,
                    };
                    // Same members as the branch above; only the requested Item type differs.
                    case NhComponentTemplate thatValue: return new TemplateDetailsXmlType
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = (value.Wizard == null) ? null : service.Translate<WizardType>(
                            value.Wizard),
                        Item = (value.Item == null) ? null : service.Translate<ComponentTemplateType>(
                            (NhComponentTemplate)value.Item),
                        TemplateVersion = (uint)value.TemplateVersion,
                    };
                    // Reached for a null Item or one of any other type. The message names the
                    // details type, not the type of Item.
                    default: throw new CommunicationTranslatorException(
                        $"No choice for: {typeof(NhTemplateDetails)}"
                    );
                }
            }
            catch (Exception exc)
            {
                // Wraps both nested failures and the "No choice" exception above, keeping each as
                // the inner exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTemplateDetails)}",
                    exc
                );
            }
        }
        /// <summary>
        /// Rebuilds the business entity. The matched contract type of Item decides whether a
        /// characteristic value template or a component template is produced.
        /// </summary>
        protected override NhTemplateDetails ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateDetailsXmlType value)
        {
            try
            {
                switch (value.Item)
                {
                    // Item is passed as object, and the type argument alone selects the
                    // conversion. UsableByDevice is set to null in both branches, so every entity
                    // produced here has it null.
                    case CharacteristicValueTemplateType thatValue: return new NhTemplateDetails
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = (value.Wizard == null) ? null : service.Translate<NhWizard>(
                            value.Wizard),
                        Item = service.Translate<NhCharacteristicValueTemplate>(
                            value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = null,
                    };
                    // Component branch: the same members as above, with Item requested as
                    // NhComponentTemplate.
                    case ComponentTemplateType thatValue: return new NhTemplateDetails
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = (value.Wizard == null) ? null : service.Translate<NhWizard>(value.Wizard),
                        Item = service.Translate<NhComponentTemplate>(value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = null,
                    };
                    // Reached when the contract's Item is null or of any other type.
                    default: throw new CommunicationTranslatorException(
                        $"No choice for: {typeof(TemplateDetailsXmlType)}"
                    );
                }
            }
            catch (Exception exc)
            {
                // Final wrapper for this direction, naming the contract type.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateDetailsXmlType)}",
                    exc
                );
            }
        }
    }
}
