/*
 * Converts a whole wizard, its Description, Title and WizardStep array, between NhWizard and
 * WizardType. The step array goes to the translator service, which turns each step and its inputs
 * through the step and input translators. Failures are rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhWizardTranslator: EntityMapperTranslator<NhWizard, WizardType>
    {
        /// <summary>
        /// Only the step array goes through the service; Description and Title are copied as they
        /// are.
        /// </summary>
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizard)}", ex);
            }
        }

        /// <summary>
        /// This mirrors BusinessToService, converting WizardStepType elements back into
        /// NhWizardStep through the service.
        /// </summary>
        protected override NhWizard ServiceToBusiness(IEntityTranslatorService service, WizardType value)
        {
            try
            {
                return new NhWizard()
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<NhWizardStep[]>(value.WizardStep)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardType)}", ex);
            }
        }
    }
}
