/*
 * Converts wizard steps between the business entity NhWizardStep and the V160 service type
 * WizardStepType. Description, ExpertMode, EnableFormula and Title are copied directly, and the
 * WizardInput array is passed back to the translator service under the target array type. Any
 * exception, including one caused by a null step, is wrapped in a CommunicationTranslatorException
 * whose message names the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhWizardStep)), ex);
            }
        }

        protected override NhWizardStep ServiceToBusiness(IEntityTranslatorService service, WizardStepType value)
        {
            try
            {
				// This is the mirror of BusinessToService. The same four fields are copied, and
				// the inputs are requested from the service as NhWizardInput[].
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
