/*
 * Converts template details between the business entity and the SmartCheck XML type, choosing how
 * to translate the polymorphic Item by its runtime type: either a characteristic-value template or
 * a component template. Both branches copy the same scalar members and differ only in the target
 * type they ask the translator service for. The code also converts the template version between
 * int and uint, and converts the nullable Outdated flag to and from the value-plus-Specified pair
 * on the XML type. Usable-product ids pass between Guid and string arrays through two private
 * helpers.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using SmartCheckV20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Translates Template (Details) <see cref="NhTemplateDetails">NhTemplateDetails</see> to/from <see cref="SmartCheckV20250623.TemplateDetailsXmlType">Template (Details)</see>
    /// </summary>
    public class NhTemplateDetailsTranslator : EntityMapperTranslator<NhTemplateDetails, SmartCheckV20250623.TemplateDetailsXmlType>
    {
        /// <inheritdoc />
        protected override SmartCheckV20250623.TemplateDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateDetails value)
        {
            try
            {
                // An is test is false for null, so a null Item matches neither branch and reaches
                // the no-choice exception below.
                if (value.Item is NhCharacteristicValueTemplate)
                {
                    // Unless the build turns on overflow checking, the uint cast of
                    // TemplateVersion wraps a negative value, so -1 would become 4294967295. A
                    // null Outdated gives Outdated false with OutdatedSpecified false, and true
                    // gives true and true.
                    return new SmartCheckV20250623.TemplateDetailsXmlType
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<SmartCheckV20250623.WizardType>(value.Wizard),
                        Item = value.Item == null ? null : service.Translate<SmartCheckV20250623.CharacteristicValueTemplateType>(value.Item),
                        TemplateVersion = (uint)value.TemplateVersion,
                        UsableByProduct = value.UsableByDevice == null ? null : GetProductIdAsString(value.UsableByDevice),
                        Outdated = value.Outdated ?? default,
                        OutdatedSpecified = value.Outdated != null
                    };
                }

                // The member mapping is the same as in the branch above and only the Item target
                // type differs, so a change to one branch usually belongs in both.
                if (value.Item is NhComponentTemplate)
                {
                    return new SmartCheckV20250623.TemplateDetailsXmlType
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<SmartCheckV20250623.WizardType>(value.Wizard),
                        Item = value.Item == null ? null : service.Translate<SmartCheckV20250623.ComponentTemplateType>(value.Item),
                        TemplateVersion = (uint)value.TemplateVersion,
                        UsableByProduct = value.UsableByDevice == null ? null : GetProductIdAsString(value.UsableByDevice),
                        Outdated = value.Outdated ?? default,
                        OutdatedSpecified = value.Outdated != null
                    };
                }

                // This is thrown inside the try, so the catch wraps it again: callers get a Cannot
                // translate exception whose inner exception carries this no-choice message.
                throw new CommunicationTranslatorException($"No choice for: {typeof(NhTemplateDetails)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateDetails)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhTemplateDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20250623.TemplateDetailsXmlType value)
        {
            try
            {
                if (value.Item is SmartCheckV20250623.CharacteristicValueTemplateType)
                {
                    // OutdatedSpecified alone decides the result: when it is false, Outdated
                    // becomes null even if the XML value holds true. Casting the uint version back
                    // to int turns values above int.MaxValue negative in an unchecked context.
                    return new NhTemplateDetails
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<NhWizard>(value.Wizard),
                        Item = service.Translate<NhCharacteristicValueTemplate>(value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = value.UsableByProduct == null ? null : GetProductIdAsGuid(value.UsableByProduct),
                        Outdated = value.OutdatedSpecified ? (bool?)value.Outdated : null
                    };
                }

                // No null test on Item is needed in these branches, because a passing is test
                // already excludes null.
                if (value.Item is SmartCheckV20250623.ComponentTemplateType)
                {
                    return new NhTemplateDetails
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<NhWizard>(value.Wizard),
                        Item = service.Translate<NhComponentTemplate>(value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = value.UsableByProduct == null ? null : GetProductIdAsGuid(value.UsableByProduct),
                        Outdated = value.OutdatedSpecified ? (bool?)value.Outdated : null
                    };
                }

                // As in the forward direction, a null or unknown Item ends here and the catch
                // wraps it again.
                throw new CommunicationTranslatorException($"No choice for: {typeof(SmartCheckV20250623.TemplateDetailsXmlType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20250623.TemplateDetailsXmlType)}", ex);
            }
        }

        /// <summary>
        /// Gets internal ProductId as string
        /// </summary>
        /// <param name="ids">internal ProductId</param>
        /// <returns>Internal ProductId as string[]</returns>
        private string[] GetProductIdAsString(Guid[] ids)
        {
            // An empty input array yields null rather than an empty array, so an empty
            // UsableByDevice list comes back from a round trip as null. A null array is never
            // passed here, because both callers test for null first.
            var strIds = new List<string>();
            foreach (var id in ids)
            {
                strIds.Add(id.ToString());
            }

            return strIds.Count > 0 ? strIds.ToArray() : null;
        }

        /// <summary>
        /// Gets internal ProductId as Guid
        /// </summary>
        /// <param name="ids">internal ProductId as string[]</param>
        /// <returns>Internal ProductId</returns>
        private Guid[] GetProductIdAsGuid(string[] ids)
        {
            var guIds = new List<Guid>();
            foreach (var id in ids)
            {
                // new Guid throws on a null or malformed entry. The exception rises to the calling
                // translate method, which wraps it, so one bad id fails the whole template.
                guIds.Add(new Guid(id));
            }

            return guIds.Count > 0 ? guIds.ToArray() : null;
        }
    }
}
