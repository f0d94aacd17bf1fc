/*
 * Converts a wizard step between the business NhWizardStep and the service WizardStepType. Text
 * and flag fields are copied directly. The array of inputs is passed to the translator service.
 * This sits between NhWizardTranslator, which holds the steps, and NhWizardInputTranslator, which
 * maps each input. Any failure is rethrown as a CommunicationTranslatorException naming the source
 * type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Maps NhWizardStep to and from WizardStepType.
    /// </summary>
    public class NhWizardStepTranslator : EntityMapperTranslator<NhWizardStep, WizardStepType>
    {
        #region Protected Methods

        /// <summary>
        /// Implements BusinessToService method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The NhWizardStep to translate to WizardStepType.</param>
        /// <returns>The translated value.</returns>
        protected override WizardStepType BusinessToService(IEntityTranslatorService service, NhWizardStep value)
        {
            try
            {
                // WizardInput is handed to the service as a whole array without a null check.
                // NhWizardInputTranslator in this folder holds the per-item mapping for this pair
                // of types. Description, Title, ExpertMode and EnableFormula are copied as they
                // are.
                return new WizardStepType
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula = value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<WizardInputType[]>(value.WizardInput),
                };
            }
            catch (Exception xException)
            {
                // An exception from any nested input translation also ends up here. It is rethrown
                // with NhWizardStep named.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhWizardStep)), xException);
            }
        }

        /// <summary>
        /// Implements ServiceToBusiness method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The WizardStepType to translate to NhWizardStep.</param>
        /// <returns>The translated value.</returns>
        protected override NhWizardStep ServiceToBusiness(IEntityTranslatorService service, WizardStepType value)
        {
            try
            {
                // This mirrors BusinessToService field for field, with the input array translated
                // back to NhWizardInput elements.
                return new NhWizardStep
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula = value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<NhWizardInput[]>(value.WizardInput),
                };
            }
            catch (Exception xException)
            {
                // The message names WizardStepType as the source.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(WizardStepType)), xException);
            }
        }

        #endregion Protected Methods
    }
}
