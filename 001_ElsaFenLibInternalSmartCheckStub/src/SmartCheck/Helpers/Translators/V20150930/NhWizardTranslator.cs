/*
 * Maps the top of a wizard between NhWizard and WizardType. Description and title are copied, and
 * the steps go through the translator service as an array: WizardStepType[] outbound and
 * NhWizardStep[] inbound. This is the same shape, one level up, as the step-to-input mapping in
 * NhWizardStepTranslator.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
	public class NhWizardTranslator : EntityMapperTranslator<NhWizard, WizardType>
	{
		protected override WizardType BusinessToService(IEntityTranslatorService service, NhWizard value)
		{
            try
            {
		        return new WizardType
		        {
		            Description = value.Description,
		            Title = value.Title,
		            WizardStep = service.Translate<WizardStepType[]>(value.WizardStep)
		        };
            }
            catch (Exception ex)
            {
                // Because the catch wraps everything, a failure deep in a step or input is
                // reported only as a failure to translate the wizard, with the original exception
                // kept as the inner exception.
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
