/*
 * Maps template details between business and service form, where Item holds either a
 * characteristic-value template or a component template. Each direction tests the runtime type of
 * Item and translates it through service.Translate to the matching type on the other side. It also
 * copies the formula flag, the optional wizard and the version, and converts the usable-product
 * list, which holds Guids in business form and strings in service form. An Item of any other type,
 * or a null Item, ends in an exception, and every failure is wrapped as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
using System.Collections.Generic;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates {
    public class NhTemplateDetailsTranslator : EntityMapperTranslator<NhTemplateDetails, TemplateDetailsXmlType> {
        protected override TemplateDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateDetails value) {
            try {
                // The runtime type of Item decides which service type it becomes. A null Item
                // matches neither test and reaches the throw below.
                if(value.Item is NhCharacteristicValueTemplate) {
                    return new TemplateDetailsXmlType {
                        IsValidFormula = value.IsValidFormula, 
                        Wizard = value.Wizard == null ? null : service.Translate<WizardType>(value.Wizard), 
                        Item = value.Item != null ? service.Translate<CharacteristicValueTemplateType>(value.Item) : null, 
                        TemplateVersion = (uint)value.TemplateVersion, 
                        UsableByProduct = value.UsableByDevice == null ? null : GetProductIdAsString(value.UsableByDevice)
                    };
                }
                else if(value.Item is NhComponentTemplate) {
                    return new TemplateDetailsXmlType {
                        IsValidFormula = value.IsValidFormula, 
                        Wizard = value.Wizard == null ? null : service.Translate<WizardType>(value.Wizard), 
                        Item = value.Item != null ? service.Translate<ComponentTemplateType>(value.Item) : null, 
                        TemplateVersion = (uint)value.TemplateVersion, 
                        UsableByProduct = value.UsableByDevice == null ? null : GetProductIdAsString(value.UsableByDevice)
                    };
                }
                // This exception is raised inside the try, so the catch below wraps it again.
                // Callers see "Cannot translate" with the "No choice" exception as InnerException.
                throw new CommunicationTranslatorException(string.Format("No choice for: {0}", typeof(NhTemplateDetails)));
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateDetails)), ex);
            }
        }
        protected override NhTemplateDetails ServiceToBusiness(IEntityTranslatorService service, TemplateDetailsXmlType value) {
            try {
                // Only these two service types are recognized. The matching business Item types
                // mirror them, so a round trip keeps the kind of template.
                if(value.Item is CharacteristicValueTemplateType) {
                    return new NhTemplateDetails {
                        IsValidFormula = value.IsValidFormula, 
                        Wizard = value.Wizard == null ? null : service.Translate<NhWizard>(value.Wizard), 
                        Item = service.Translate<NhCharacteristicValueTemplate>(value.Item), 
                        TemplateVersion = (int)value.TemplateVersion, 
                        UsableByDevice = value.UsableByProduct == null ? null : GetProductIdAsGuid(value.UsableByProduct)
                    };
                }
                else if(value.Item is ComponentTemplateType) {
                    return new NhTemplateDetails {
                        IsValidFormula = value.IsValidFormula, 
                        Wizard = value.Wizard == null ? null : service.Translate<NhWizard>(value.Wizard), 
                        Item = service.Translate<NhComponentTemplate>(value.Item), 
                        TemplateVersion = (int)value.TemplateVersion, 
                        UsableByDevice = value.UsableByProduct == null ? null : GetProductIdAsGuid(value.UsableByProduct)
                    };
                }
                throw new CommunicationTranslatorException(string.Format("No choice for: {0}", typeof(TemplateDetailsXmlType)));
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateDetailsXmlType)), ex);
            }
        }
        /// <summary>
        /// Converts each Guid to its string form, keeping the order, so two Guids give a
        /// two-element array. An empty input gives null instead of an empty array, so an empty
        /// product list is sent as absent.
        /// </summary>
        private string[] GetProductIdAsString(Guid[] ids) {
            var businessProducts = new List<String>();
            foreach(Guid id in ids) {
                businessProducts.Add(id.ToString());
            }
            if(businessProducts.Count > 0) {
                return businessProducts.ToArray();
            }
            return null;
        }
        /// <summary>
        /// Parses each string with new Guid, so a single malformed id throws, and the caller's
        /// catch then fails the whole translation. As in the other direction, zero ids give null.
        /// </summary>
        private Guid[] GetProductIdAsGuid(String[] ids) {
            var businessProducts = new List<Guid>();
            foreach(String id in ids) {
                businessProducts.Add(new Guid(id));
            }
            if(businessProducts.Count > 0) {
                return businessProducts.ToArray();
            }
            return null;
        }
    }
}
