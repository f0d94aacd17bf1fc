/*
 * Converts template details between the business entity and the SmartCheckV20210128 XML service
 * type. It chooses how to translate the polymorphic Item by Item's runtime type, and only a
 * characteristic value template or a component template is accepted. Any other Item, including
 * null, ends in a no-choice exception. Wizard is translated only when present, and the version is
 * cast between int and uint. The usable product or device list is converted between Guid and
 * string arrays by the two private helpers. Every failure leaves as a
 * CommunicationTranslatorException with the original as inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using System.Collections.Generic;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhTemplateDetailsTranslator : EntityMapperTranslator<BusinessEntities.Details.Template.NhTemplateDetails, SmartCheckV20210128.TemplateDetailsXmlType>
    {
        protected override SmartCheckV20210128.TemplateDetailsXmlType BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.Template.NhTemplateDetails value)
        {
            try
            {
                // The type test chooses the service type passed to Translate. A null Item matches
                // neither test, so it falls through to the no-choice throw.
                if (value.Item is BusinessEntities.Details.Template.NhCharacteristicValueTemplate)
                {
                    return new SmartCheckV20210128.TemplateDetailsXmlType()
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<SmartCheckV20210128.WizardType>(value.Wizard),
                        Item = value.Item == null ? null : service.Translate<SmartCheckV20210128.CharacteristicValueTemplateType>(value.Item),
                        TemplateVersion = (uint)value.TemplateVersion,
                        UsableByProduct = value.UsableByDevice == null ? null : GetProductIdAsString(value.UsableByDevice)
                    };
                }
                else if (value.Item is BusinessEntities.Details.Template.NhComponentTemplate)
                {
                    return new SmartCheckV20210128.TemplateDetailsXmlType()
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<SmartCheckV20210128.WizardType>(value.Wizard),
                        Item = value.Item == null ? null : service.Translate<SmartCheckV20210128.ComponentTemplateType>(value.Item),
                        TemplateVersion = (uint)value.TemplateVersion,
                        UsableByProduct = value.UsableByDevice == null ? null : GetProductIdAsString(value.UsableByDevice)
                    };
                }
                // This throw sits inside the try, so the catch below wraps it again. Callers see
                // the no-choice exception as the inner exception of a Cannot translate exception.
                throw new CommunicationTranslatorException($"No choice for: {typeof(BusinessEntities.Details.Template.NhTemplateDetails)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.Template.NhTemplateDetails)}", ex);
            }
        }

        protected override BusinessEntities.Details.Template.NhTemplateDetails ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210128.TemplateDetailsXmlType value)
        {
            try
            {
                // Selects the business template type from the runtime type of the service Item,
                // mirroring the outbound branches. Wizard stays optional in both branches.
                if (value.Item is SmartCheckV20210128.CharacteristicValueTemplateType)
                {
                    return new BusinessEntities.Details.Template.NhTemplateDetails()
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<BusinessEntities.Details.Template.NhWizard>(value.Wizard),
                        Item = service.Translate<BusinessEntities.Details.Template.NhCharacteristicValueTemplate>(value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = value.UsableByProduct == null ? null : GetProductIdAsGuid(value.UsableByProduct)
                    };
                }
                else if (value.Item is SmartCheckV20210128.ComponentTemplateType)
                {
                    return new BusinessEntities.Details.Template.NhTemplateDetails()
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<BusinessEntities.Details.Template.NhWizard>(value.Wizard),
                        Item = service.Translate<BusinessEntities.Details.Template.NhComponentTemplate>(value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = value.UsableByProduct == null ? null : GetProductIdAsGuid(value.UsableByProduct)
                    };
                }
                throw new CommunicationTranslatorException($"No choice for: {typeof(SmartCheckV20210128.TemplateDetailsXmlType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV20210128.TemplateDetailsXmlType)}", ex);
            }
        }

        /// <summary>
        /// Formats each Guid with ToString and returns null instead of an empty array. For example,
        /// two ids give two strings, while zero ids give null. A null input is treated as empty.
        /// </summary>
        private string[] GetProductIdAsString(Guid[] ids)
        {
            List<string> ret = new List<string>();
            foreach (var id in ids ?? new Guid[] { }) { ret.Add(id.ToString()); }
            return ret.Count == 0 ? null : ret.ToArray();
        }

        /// <summary>
        /// Parses each string with the Guid constructor, which throws on a malformed entry; the
        /// caller's catch then aborts the whole translation. Zero entries give null, matching
        /// GetProductIdAsString.
        /// </summary>
        private Guid[] GetProductIdAsGuid(string[] ids)
        {
            List<Guid> ret = new List<Guid>();
            foreach (var id in ids ?? new string[] { }) { ret.Add(new Guid(id)); }
            return ret.Count == 0 ? null : ret.ToArray();
        }
    }
}
