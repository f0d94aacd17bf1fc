/*
 * Converts template details between the business entity and the version 20210506 service type. The
 * nested item translation is chosen by the runtime type of Item, which is either a
 * characteristic-value template or a component template. Apart from Item, both branches in each
 * direction set the same members: they translate the optional wizard through the service and
 * convert product identifiers between Guid arrays and string arrays with the two private helpers.
 * Any other item, including null, reaches a "No choice" exception, and the surrounding catch
 * rewraps it as "Cannot translate".
 */
using System;
using System.Collections.Generic;

using NH = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using v20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    public class NhTemplateDetailsTranslator : EntityMapperTranslator<NH.NhTemplateDetails, v20210506.TemplateDetailsXmlType>
    {
        protected override v20210506.TemplateDetailsXmlType BusinessToService(IEntityTranslatorService service, NH.NhTemplateDetails value)
        {
            try
            {
                // An is test is false for null, so a null Item falls through both branches to the
                // "No choice" exception.
                if (value.Item is NH.NhCharacteristicValueTemplate)
                {
                    // TemplateVersion is cast from int to uint. Unless the build enables overflow
                    // checking, a negative version such as -1 becomes 4294967295. With checking
                    // enabled, the cast throws and the catch below wraps the error.
                    return new v20210506.TemplateDetailsXmlType
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null: service.Translate<v20210506.WizardType>(value.Wizard),
                        Item = (value.Item != null) ? service.Translate<v20210506.CharacteristicValueTemplateType>(value.Item) : null,
                        TemplateVersion = (uint)value.TemplateVersion,
                        UsableByProduct = (value.UsableByDevice == null) ? null : GetProductIdAsString(value.UsableByDevice),
                        Outdated = value.Outdated ?? default(bool),
                        OutdatedSpecified = value.Outdated != null
                    };
                }

                if (value.Item is NH.NhComponentTemplate)
                {
                    // Outdated is split into a value and a Specified flag: a null business value
                    // sends false with OutdatedSpecified false, and true sends true with
                    // OutdatedSpecified true.
                    return new v20210506.TemplateDetailsXmlType
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<v20210506.WizardType>(value.Wizard),
                        Item = (value.Item != null) ? service.Translate<v20210506.ComponentTemplateType>(value.Item) : null,
                        TemplateVersion = (uint)value.TemplateVersion,
                        UsableByProduct = (value.UsableByDevice == null) ? null : GetProductIdAsString(value.UsableByDevice),
                        Outdated = value.Outdated ?? default(bool),
                        OutdatedSpecified = value.Outdated != null
                    };
                }

                throw new CommunicationTranslatorException(string.Format("No choice for: {0}", typeof(NH.NhTemplateDetails)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NH.NhTemplateDetails)), ex);
            }
        }

        protected override NH.NhTemplateDetails ServiceToBusiness(IEntityTranslatorService service, v20210506.TemplateDetailsXmlType value)
        {
            try
            {
                // Outdated is restored only when OutdatedSpecified is true. Otherwise it stays
                // null whatever Outdated holds, so false with a false flag maps back to null.
                if (value.Item is v20210506.CharacteristicValueTemplateType)
                {
                    return new NH.NhTemplateDetails
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null :service.Translate<NH.NhWizard>(value.Wizard),
                        Item = service.Translate<NH.NhCharacteristicValueTemplate>(value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = (value.UsableByProduct == null) ? null : GetProductIdAsGuid(value.UsableByProduct),
                        Outdated = value.OutdatedSpecified == true ? (bool?)value.Outdated : null
                    };
                }

                // TemplateVersion is cast from uint back to int. A value above int.MaxValue, such
                // as 3000000000, becomes negative unless overflow checking is enabled.
                if (value.Item is v20210506.ComponentTemplateType)
                {

                    return new NH.NhTemplateDetails
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<NH.NhWizard>(value.Wizard),
                        Item = service.Translate<NH.NhComponentTemplate>(value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = (value.UsableByProduct == null) ? null : GetProductIdAsGuid(value.UsableByProduct),
                        Outdated = value.OutdatedSpecified == true ? (bool?)value.Outdated : null
                    };
                }

                throw new CommunicationTranslatorException(string.Format("No choice for: {0}", typeof(v20210506.TemplateDetailsXmlType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(v20210506.TemplateDetailsXmlType)), ex);
            }
        }

        /// <summary>
        /// Converts each Guid to its string form, keeping the order. An empty array yields null
        /// rather than an empty array, so an empty business list is sent the same as no list.
        /// Callers invoke this only for a non-null array.
        /// </summary>
        private string[] GetProductIdAsString(Guid[] ids)
        {
            var idsAsString = new List<string>();

            foreach (var id in ids)
                idsAsString.Add(id.ToString());

            if (idsAsString.Count > 0)
                return idsAsString.ToArray();

            return null;
        }

        /// <summary>
        /// Parses each string with new Guid, so one malformed entry fails the whole translation
        /// through the caller's catch. An empty array yields null, matching GetProductIdAsString.
        /// </summary>
        private Guid[] GetProductIdAsGuid(string[] ids)
        {
            var idsAsGuid = new List<Guid>();

            foreach (var id in ids)
                idsAsGuid.Add(new Guid(id));

            if (idsAsGuid.Count > 0)
                return idsAsGuid.ToArray();

            return null;
        }
    }
}
