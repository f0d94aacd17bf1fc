/*
 * Translates a template wizard step between its business entity and the service type. Description,
 * title and the two flags are copied, and the array of wizard inputs is delegated to the
 * translation service. Errors are rewrapped as CommunicationTranslatorException naming the source
 * type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// IEntityTranslator from Business entity <see cref="NhWizardStep"/> to Service <see cref="WizardStepType"/>
    /// </summary>
    public class NhWizardStepTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Template.NhWizardStep, WizardStepType>
    {
        #region IEntityTranslatorService Member

        protected override WizardStepType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Template.NhWizardStep value)
        {
            try
            {
                // The service is asked for WizardInputType[], the service type that
                // NhWizardInputTranslator produces, so each input in the step is converted through
                // the translation service.
                return new WizardStepType()
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula = value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<WizardInputType[]>(value.WizardInput),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhWizardStep)}", ex);
            }
        }

        /// <summary>
        /// Reverse direction; a null step throws on the first property read and is wrapped with
        /// WizardStepType in the message.
        /// </summary>
        protected override NhBusinessEntities.BusinessEntities.Details.Template.NhWizardStep ServiceToBusiness(IEntityTranslatorService service, WizardStepType value)
        {
            try
            {
                // The field is named WizardInput on both sides even though it holds an array; here
                // the service is asked for NhWizardInput[].
                return new NhBusinessEntities.BusinessEntities.Details.Template.NhWizardStep()
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula = value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<NhBusinessEntities.BusinessEntities.Details.Template.NhWizardInput[]>(value.WizardInput),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardStepType)}", ex);
            }
        }

        #endregion IEntityTranslatorService Member
    }
}
