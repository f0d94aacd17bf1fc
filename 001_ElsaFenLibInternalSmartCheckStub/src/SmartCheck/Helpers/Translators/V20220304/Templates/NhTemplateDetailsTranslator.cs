/*
 * Converts template details between the business entity and the service XML type. The target type
 * for the nested Item is chosen from Item's runtime type: a characteristic-value template or a
 * component template. Both branches copy the same scalar members, translate the optional wizard
 * through the service, and convert the product id list between Guids and strings with the two
 * private helpers. They also map a nullable Outdated flag onto the value-plus-Specified pair used
 * by the service type. An Item of any other type, or a null Item, fails with a "No choice"
 * exception, which the surrounding catch rewraps.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhTemplateDetailsTranslator : EntityMapperTranslator<NhTemplateDetails, TemplateDetailsXmlType>
    {
        protected override TemplateDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateDetails value)
        {
            try
            {
                // A null Item matches neither type test and falls through to the "No choice"
                // throw. For a matching Item, the branch decides only which service type the
                // service is asked to produce.
                if (value.Item is NhCharacteristicValueTemplate)
                {
                    // TemplateVersion is cast from int to uint; in an unchecked context, -1 would
                    // wrap to 4294967295. A null Outdated becomes false with OutdatedSpecified
                    // false, and true becomes true with OutdatedSpecified true. This lets
                    // ServiceToBusiness restore the null. An empty UsableByDevice array becomes a
                    // null UsableByProduct, not an empty array.
                    var det = new TemplateDetailsXmlType
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<WizardType>(value.Wizard),
                        Item = value.Item != null ? service.Translate<CharacteristicValueTemplateType>(value.Item) : null,
                        TemplateVersion = (uint)value.TemplateVersion,
                        UsableByProduct = value.UsableByDevice == null ? null : GetProductIdAsString(value.UsableByDevice),
                        Outdated = value.Outdated.GetValueOrDefault(),
                        OutdatedSpecified = value.Outdated.HasValue,
                    };

                    return det;
                }
                if (value.Item is NhComponentTemplate)
                {
                    // This is the component-template branch. Apart from the requested
                    // ComponentTemplateType for Item, the member mapping is identical to the
                    // branch above.
                    var det = new TemplateDetailsXmlType
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<WizardType>(value.Wizard),
                        Item = value.Item != null ? service.Translate<ComponentTemplateType>(value.Item) : null,
                        TemplateVersion = (uint)value.TemplateVersion,
                        UsableByProduct = value.UsableByDevice == null ? null : GetProductIdAsString(value.UsableByDevice),
                        Outdated = value.Outdated.GetValueOrDefault(),
                        OutdatedSpecified = value.Outdated.HasValue,
                    };

                    return det;
                }

                // This throw sits inside the try block. Callers therefore receive it as the inner
                // exception of the "Cannot translate" exception raised by the catch below.
                throw new CommunicationTranslatorException(String.Format("No choice for: {0}", typeof(NhTemplateDetails)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplateDetails)), ex);
            }
        }

        protected override NhTemplateDetails ServiceToBusiness(IEntityTranslatorService service, TemplateDetailsXmlType value)
        {
            try
            {
                // Here the branch is chosen by the service-side Item type, and the matching Nh
                // entity type is requested from the service.
                if (value.Item is CharacteristicValueTemplateType)
                {
                    // TemplateVersion is cast back to int; in an unchecked context, a uint above
                    // int.MaxValue turns negative. Outdated becomes null whenever
                    // OutdatedSpecified is false, whatever Outdated itself holds. Product ids are
                    // parsed to Guids, and a malformed id aborts the whole conversion.
                    var det = new NhTemplateDetails
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<NhWizard>(value.Wizard),
                        Item = service.Translate<NhCharacteristicValueTemplate>(value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = value.UsableByProduct == null ? null : GetProductIdAsGuid(value.UsableByProduct),
                        Outdated = value.OutdatedSpecified ? value.Outdated : (bool?)null,
                    };

                    return det;
                }

                if (value.Item is ComponentTemplateType)
                {
                    var det = new NhTemplateDetails
                    {
                        IsValidFormula = value.IsValidFormula,
                        Wizard = value.Wizard == null ? null : service.Translate<NhWizard>(value.Wizard),
                        Item = service.Translate<NhComponentTemplate>(value.Item),
                        TemplateVersion = (int)value.TemplateVersion,
                        UsableByDevice = value.UsableByProduct == null ? null : GetProductIdAsGuid(value.UsableByProduct),
                        Outdated = value.OutdatedSpecified ? value.Outdated : (Boolean?)null,
                    };

                    return det;
                }

                // Reached for a null Item or an unrecognised Item type, and wrapped by the catch
                // in the same way as the business-side "No choice" error.
                throw new CommunicationTranslatorException(String.Format("No choice for: {0}", typeof(TemplateDetailsXmlType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplateDetailsXmlType)), ex);
            }
        }

        /// <summary>
        /// Formats each Guid in input order. For example, two ids give a two-element string array,
        /// and zero ids give null rather than an empty array. Callers check for null before
        /// calling, because a foreach over a null array throws.
        /// </summary>
        private string[] GetProductIdAsString(Guid[] ids)
        {
            List<string> idList = new List<string>();
            foreach (Guid id in ids)
            {
                idList.Add(id.ToString());
            }

            if (idList.Count > 0)
            {
                return idList.ToArray();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Parses each string with new Guid, which throws on a null or malformed entry; the
        /// caller's catch rewraps that exception. As with the string helper, an empty input returns
        /// null.
        /// </summary>
        private Guid[] GetProductIdAsGuid(string[] ids)
        {
            List<Guid> idList = new List<Guid>();

            foreach (string id in ids)
            {
                idList.Add(new Guid(id));
            }

            if (idList.Count > 0)
            {
                return idList.ToArray();
            }
            else
            {
                return null;
            }
        }
    }
}
