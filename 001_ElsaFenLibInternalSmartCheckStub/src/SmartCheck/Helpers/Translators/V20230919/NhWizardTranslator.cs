/*
 * Converts a whole wizard between business and service form, at the top of the wizard, step and
 * input nesting. Description and title are copied directly, and the step array is passed to the
 * translator service as one value.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator of NhWizard 
    /// </summary>
    public class NhWizardTranslator : EntityMapperTranslator<NhWizard, WizardType>
    {
        /// <inheritdoc/>
        protected override WizardType BusinessToService(IEntityTranslatorService service, NhWizard value)
        {
            try
            {
                // A null Description or Title stays null. The WizardStep array is passed without a
                // null guard, so its null and empty handling are left to the service. Failures are
                // rethrown as a CommunicationTranslatorException naming the source type.
                return new WizardType
                {
                    Description= value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<WizardStepType[]>(value.WizardStep)
            };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizard)}", ex);
            }
        }

        /// <inheritdoc/>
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardType)}", ex);
            }
        }
    }
}
