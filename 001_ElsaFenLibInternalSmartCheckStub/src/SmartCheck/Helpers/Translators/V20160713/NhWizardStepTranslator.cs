/*
 * Converts a wizard step between NhWizardStep and WizardStepType. It copies Description,
 * ExpertMode, EnableFormula and Title directly and hands the WizardInput array to the translator
 * service. A failure anywhere, including one inside an input's translation, is rethrown as a
 * CommunicationTranslatorException naming this step's source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhWizardStepTranslator: EntityMapperTranslator<NhWizardStep, WizardStepType>
    {
        /// <summary>
        /// The WizardInput array is converted by the service, so an error there surfaces here
        /// already wrapped and is wrapped again.
        /// </summary>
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizardStep)}", ex);
            }
        }

        /// <summary>
        /// This reverses BusinessToService field for field, with the service turning
        /// WizardInputType elements back into NhWizardInput.
        /// </summary>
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardStepType)}", ex);
            }
        }
    }
}
