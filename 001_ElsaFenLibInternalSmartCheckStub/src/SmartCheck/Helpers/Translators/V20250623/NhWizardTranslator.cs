/*
 * Converts a whole wizard between the business NhWizard and the service WizardType. Title and
 * description are copied, and the steps array is passed to the translator service. The steps in
 * turn carry inputs and their parameters, so one call here can translate the whole wizard tree. A
 * failure at any depth is rethrown as a CommunicationTranslatorException naming this level's
 * source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Top-level mapping for NhWizard and WizardType.
    /// </summary>
    public class NhWizardTranslator : EntityMapperTranslator<NhWizard, WizardType>
    {
        #region Protected Methods

        /// <summary>
        /// Implements BusinessToService method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The NhWizard to translate to WizardType.</param>
        /// <returns>The translated value.</returns>
        protected override WizardType BusinessToService(IEntityTranslatorService service, NhWizard value)
        {
            try
            {
                // WizardStep is translated as an array of WizardStepType. NhWizardStepTranslator
                // holds the per-item mapping for that pair.
                return new WizardType
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<WizardStepType[]>(value.WizardStep),
                };
            }
            catch (Exception xException)
            {
                // Because nested failures are wrapped again here, the outermost exception names
                // NhWizard. Inner exceptions keep the deeper types.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhWizard)), xException);
            }
        }

        /// <summary>
        /// Implements ServiceToBusiness method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The WizardType to translate to NhWizard.</param>
        /// <returns>The translated value.</returns>
        protected override NhWizard ServiceToBusiness(IEntityTranslatorService service, WizardType value)
        {
            try
            {
                // Reverse of BusinessToService, with the steps array translated to NhWizardStep
                // elements.
                return new NhWizard
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<NhWizardStep[]>(value.WizardStep),
                };
            }
            catch (Exception xException)
            {
                // The message names WizardType as the failing source.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(WizardType)), xException);
            }
        }

        #endregion Protected Methods
    }
}
