/*
 * Converts a whole wizard between NhWizard and WizardType. Description and Title are copied, and
 * the WizardStep array is handed to the translator service as WizardStepType[] or NhWizardStep[]
 * depending on direction. Failures from the copy or from the nested call are wrapped in a
 * CommunicationTranslatorException naming the source type, and the original is kept as the inner
 * exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhWizardTranslator : EntityMapperTranslator<NhWizard, WizardType>
    {
        protected override WizardType BusinessToService(IEntityTranslatorService service, NhWizard value)
        {
            try
            {
				// A failure inside the nested step translation is caught and wrapped here. The
				// outer exception names NhWizard, and the inner exception holds whatever the step
				// translation threw.
				return new WizardType
				{
					Description = value.Description,
					Title = value.Title,
					WizardStep = service.Translate<WizardStepType[]>(value.WizardStep)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhWizard)), ex);
            }
        }

        protected override NhWizard ServiceToBusiness(IEntityTranslatorService service, WizardType value)
        {
            try
            {
				return new NhWizard
				{
					Description = value.Description,
					Title = value.Title,
					WizardStep = service.Translate<NhWizardStep[]>(value.WizardStep)
				};
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(WizardType)), ex);
            }
        }
    }
}
