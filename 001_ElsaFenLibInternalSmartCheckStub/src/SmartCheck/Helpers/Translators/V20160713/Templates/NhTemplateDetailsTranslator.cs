/*
 * Converts template details between NhTemplateDetails and TemplateDetailsXmlType, where Item holds
 * one of two kinds of template: a characteristic value template or a component template. Each
 * direction tests Item against the two kinds in turn. It then builds the target with the shared
 * fields (formula validity, wizard, version and the list of usable products) and translates Item
 * through the translator service as the matching template type. The version is cast between int
 * and uint. The product list is converted between Guid[] and string[] by the two private helpers,
 * which turn an empty list into null. An Item of neither kind, including null, ends in an
 * exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    using System;
    using System.Collections.Generic;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhTemplateDetailsTranslator :
        EntityMapperTranslator<
            NhTemplateDetails,
            TemplateDetailsXmlType>
    {
        protected override TemplateDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateDetails value)
        {
            try
            {
                // The as-cast gives null both when Item is null and when it is some other type, so
                // a null Item fails both tests and falls through to the no-choice exception.
                var nhCharacteristicValueTemplate =
                    value.Item as NhCharacteristicValueTemplate;
                if (nhCharacteristicValueTemplate != null)
                {
                    // Item is translated as CharacteristicValueTemplateType from the already cast
                    // reference. TemplateVersion is cast from int to uint; in an unchecked context
                    // a negative version wraps, for example -1 becomes 4294967295.
                    return new TemplateDetailsXmlType
                                   {
                                       IsValidFormula = value.IsValidFormula,
                                       Wizard =
                                           value.Wizard == null
                                               ? null
                                               : service
                                                   .Translate<WizardType>(
                                                       value.Wizard),
                                       Item =
                                           value.Item != null
                                               ? service.Translate<CharacteristicValueTemplateType>(nhCharacteristicValueTemplate)
                                               : null,
                                       TemplateVersion =
                                           (uint)value.TemplateVersion,
                                       UsableByProduct =
                                           value.UsableByDevice == null
                                               ? null
                                               : GetProductIdAsString(value.UsableByDevice)
                                   };
                }

                // Second candidate, tested only after the characteristic value test has failed.
                var nhComponentTemplate = value.Item as NhComponentTemplate;
                if (nhComponentTemplate != null)
                {
                    // The same shared fields as the branch above; only the Item translation
                    // differs, asking for ComponentTemplateType.
                    return new TemplateDetailsXmlType
                                   {
                                       IsValidFormula = value.IsValidFormula,
                                       Wizard =
                                           value.Wizard == null
                                               ? null
                                               : service
                                                   .Translate<WizardType>(
                                                       value.Wizard),
                                       Item =
                                           value.Item != null
                                               ? service.Translate<ComponentTemplateType>(nhComponentTemplate)
                                               : null,
                                       TemplateVersion =
                                           (uint)value.TemplateVersion,
                                       UsableByProduct =
                                           value.UsableByDevice == null ? null : GetProductIdAsString(value.UsableByDevice)
                                   };
                }

                // Reached when Item is null or of another type. It is thrown inside the try, so
                // the catch below wraps it again, and the caller gets 'Cannot translate' with 'No
                // choice for' as the inner exception.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "No choice for: {0}",
                        typeof(NhTemplateDetails)));
            }
            catch (Exception ex)
            {
                // Wraps every failure in this direction, including the no-choice case, with a
                // message naming NhTemplateDetails.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhTemplateDetails)),
                    ex);
            }
        }

        /// <summary>
        /// The reverse direction dispatches on the runtime type of the service object's Item,
        /// trying the characteristic value template first and the component template second.
        /// </summary>
        protected override NhTemplateDetails ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateDetailsXmlType value)
        {
            try
            {
                var templateType =
                    value.Item as CharacteristicValueTemplateType;
                if (templateType != null)
                {
                    // Item goes to the service as NhCharacteristicValueTemplate. TemplateVersion
                    // is cast back to int; in an unchecked context a value above int.MaxValue
                    // wraps to a negative number.
                    return new NhTemplateDetails
                                   {
                                       IsValidFormula = value.IsValidFormula,
                                       Wizard =
                                           value.Wizard == null
                                               ? null
                                               : service
                                                   .Translate
                                                   <NhWizard>(
                                                       value.Wizard),
                                       Item =
                                           service
                                               .Translate
                                               <NhCharacteristicValueTemplate>(
                                                   templateType),
                                       TemplateVersion =
                                           (int)value.TemplateVersion,
                                       UsableByDevice =
                                           value.UsableByProduct == null
                                               ? null
                                               : GetProductIdAsGuid(value.UsableByProduct)
                                   };
                }

                var componentTemplateType =
                    value.Item as ComponentTemplateType;
                if (componentTemplateType != null)
                {
                    // The same mapping as the branch above, with Item translated as
                    // NhComponentTemplate.
                    return new NhTemplateDetails
                                   {
                                       IsValidFormula = value.IsValidFormula,
                                       Wizard =
                                           value.Wizard == null
                                               ? null
                                               : service
                                                   .Translate
                                                   <NhWizard>(
                                                       value.Wizard),
                                       Item =
                                           service
                                               .Translate
                                               <NhComponentTemplate>(
                                                   componentTemplateType),
                                       TemplateVersion =
                                           (int)value.TemplateVersion,
                                       UsableByDevice =
                                           value.UsableByProduct == null
                                               ? null
                                               : GetProductIdAsGuid(value.UsableByProduct)
                                   };
                }

                // Thrown for a null or unrecognised Item, then wrapped once more by the catch
                // below.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "No choice for: {0}",
                        typeof(TemplateDetailsXmlType)));
            }
            catch (Exception ex)
            {
                // The message names TemplateDetailsXmlType and keeps the original exception, for
                // example the no-choice exception or a Guid parse error, as the inner one.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(TemplateDetailsXmlType)),
                    ex);
            }
        }

        /// <summary>
        /// Formats each Guid with ToString and keeps the input order. An empty array gives null
        /// rather than an empty array, so an empty UsableByDevice is sent as no UsableByProduct at
        /// all. Both callers test for null before calling.
        /// </summary>
        private string[] GetProductIdAsString(Guid[] ids)
        {
            List<string> list = new List<string>();
            foreach (var id in ids)
            {
                list.Add(id.ToString());
            }

            return (list.Count != 0) ? list.ToArray() : null;
        }
        
        /// <summary>
        /// Parses each string with new Guid, which throws on a malformed entry; that exception
        /// reaches the caller's catch and becomes a CommunicationTranslatorException. As in
        /// GetProductIdAsString, an empty array maps to null, so an empty list comes back as null
        /// after a round trip.
        /// </summary>
        private Guid[] GetProductIdAsGuid(string[] ids)
        {
            List<Guid> list = new List<Guid>();
            foreach (var id in ids)
            {
                list.Add(new Guid(id));
            }

            return (list.Count != 0) ? list.ToArray() : null;
        }
    }
}
