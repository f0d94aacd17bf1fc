/*
 * Maps a wizard step between NhWizardStep and WizardStepType. Description, title and the
 * expert-mode and formula flags are copied directly. The step's wizard inputs go to the translator
 * service as one array: WizardInputType[] outbound and NhWizardInput[] inbound. Failures are
 * wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
	public class NhWizardStepTranslator : EntityMapperTranslator<NhWizardStep, WizardStepType>
	{
		protected override WizardStepType BusinessToService(IEntityTranslatorService service, NhWizardStep value)
		{
		    try
		    {
		        return new WizardStepType
		        {
		            Description = value.Description,
		            ExpertMode = value.ExpertMode,
		            EnableFormula = value.EnableFormula,
		            Title = value.Title,
		            WizardInput = service.Translate<WizardInputType[]>(value.WizardInput)
		        };
            }
            catch (Exception ex)
            {
                // The catch also covers exceptions from the nested input translation, so a bad
                // input surfaces as a failure to translate the whole step.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhWizardStep)), ex);
            }
        }


		protected override NhWizardStep ServiceToBusiness(IEntityTranslatorService service, WizardStepType value)
		{
		    try
		    {
		        return new NhWizardStep
		        {
		            Description = value.Description,
		            ExpertMode = value.ExpertMode,
		            EnableFormula = value.EnableFormula,
		            Title = value.Title,
		            WizardInput = service.Translate<NhWizardInput[]>(value.WizardInput)
		        };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(WizardStepType)), ex);
            }
        }
	}
}
