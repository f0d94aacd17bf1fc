/*
 * Translates template details between NhTemplateDetails and TemplateDetailsXmlType, where Item
 * holds either a characteristic value template or a component template. Each direction tests the
 * runtime type of Item and converts it through the translator service as the matching concrete
 * type. Alongside it, the method copies IsValidFormula, the optional Wizard and TemplateVersion,
 * which is an int on the business side and a uint on the service side. Anything other than the two
 * known template kinds fails, including a null Item. Every error leaves as a
 * CommunicationTranslatorException naming the source type.
 */
using System;

using NhTemplateDetails =  ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateDetails;

using NhCharacteristicValueTemplate =  ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhCharacteristicValueTemplate;
using NhComponentTemplate =  ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate;
using NhWizard =  ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhWizard;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates
{
    public class NhTemplateDetailsTranslator : EntityMapperTranslator<NhTemplateDetails, TemplateDetailsXmlType>
    {
        protected override TemplateDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTemplateDetails value)
        {
			try
			{
				// A null Item matches neither is test and falls through to the else branch, so
				// details without an item cannot be translated.
				if (value.Item is NhCharacteristicValueTemplate)
				{
					// The cast to uint keeps versions from 0 to int.MaxValue unchanged, so they
					// read back identically through the int cast in ServiceToBusiness.
					return new TemplateDetailsXmlType
					{
						IsValidFormula = value.IsValidFormula,
						Wizard = (value.Wizard == null) ? null : service.Translate<WizardType>(value.Wizard),
						Item = value.Item != null ? service.Translate<CharacteristicValueTemplateType>(value.Item) : null,
						TemplateVersion = (uint)value.TemplateVersion,
					};
				}
				else if (value.Item is NhComponentTemplate)
				{
					return new TemplateDetailsXmlType
					{
						IsValidFormula = value.IsValidFormula,
						Wizard = (value.Wizard == null) ? null : service.Translate<WizardType>(value.Wizard),
						Item = value.Item != null ? service.Translate<ComponentTemplateType>(value.Item) : null,
						TemplateVersion = (uint)value.TemplateVersion,
					};
				}
				else
				{
					// This exception is thrown inside the try, so the catch below wraps it. The
					// caller sees a Cannot translate exception whose inner exception carries the
					// No choice message.
					throw new CommunicationTranslatorException(string.Format("No choice for: {0}", typeof(NhTemplateDetails)));
				}
			}
			catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateDetails)), ex);
            }
        }

        protected override NhTemplateDetails ServiceToBusiness(IEntityTranslatorService service, TemplateDetailsXmlType value)
        {
            try
            {
                // Item must be cast explicitly because its declared type is not
                // CharacteristicValueTemplateType. After the is test, the cast cannot fail.
                if (value.Item is CharacteristicValueTemplateType)
                {
					return new NhTemplateDetails
					{
						IsValidFormula = value.IsValidFormula,
						Wizard = (value.Wizard == null) ? null : service.Translate<NhWizard>(value.Wizard),
						Item = service.Translate<NhCharacteristicValueTemplate>((CharacteristicValueTemplateType)value.Item),
						TemplateVersion = (int)value.TemplateVersion,
						UsableByDevice = null
					};
				}
				else if (value.Item is ComponentTemplateType)
				{
					// UsableByDevice is always null; this contract does not carry it.
					return new NhTemplateDetails
					{
						IsValidFormula = value.IsValidFormula,
						Wizard = (value.Wizard == null) ? null : service.Translate<NhWizard>(value.Wizard),
						Item = service.Translate<NhComponentTemplate>((ComponentTemplateType)value.Item),
						TemplateVersion = (int)value.TemplateVersion,
						UsableByDevice = null
					};
				}
				else
                {
                    // As in BusinessToService, this exception is caught below and becomes the
                    // inner exception of the Cannot translate wrapper.
                    throw new CommunicationTranslatorException(string.Format("No choice for: {0}", typeof(TemplateDetailsXmlType)));
                }
			}
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateDetailsXmlType)), ex);
            }
        }
    }
}
