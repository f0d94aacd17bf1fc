/*
 * Translates a template wizard between its business entity and the service type. Description and
 * title are copied. The steps are requested from the translation service as WizardStepType[] or
 * NhWizardStep[], the types NhWizardStepTranslator maps, so conversion proceeds from wizard to
 * steps to inputs to parameters.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// IEntityTranslator from Business entity <see cref="NhWizard"/> to Service <see cref="WizardType"/>
    /// </summary>
    public class NhWizardTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Template.NhWizard, WizardType>
    {
        #region IEntityTranslatorService Member

        protected override WizardType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Template.NhWizard value)
        {
            try
            {
                // No null check guards WizardStep; a null array is handed to the service as it is.
                return new WizardType()
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<WizardStepType[]>(value.WizardStep),
                };
            }
            catch (Exception ex)
            {
                // Wraps any failure, including one from a nested step, in a
                // CommunicationTranslatorException naming NhWizard.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhWizard)}", ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.Template.NhWizard ServiceToBusiness(IEntityTranslatorService service, WizardType value)
        {
            try
            {
                // Mirror of BusinessToService, requesting NhWizardStep[] for the steps.
                return new NhBusinessEntities.BusinessEntities.Details.Template.NhWizard()
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<NhBusinessEntities.BusinessEntities.Details.Template.NhWizardStep[]>(value.WizardStep),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardType)}", ex);
            }
        }

        #endregion IEntityTranslatorService Member
    }
}
