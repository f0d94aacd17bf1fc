namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The translator between V20220304 Service type and standard data type.
    /// </summary>
    public class NhWizardStepTranslator : EntityMapperTranslator<NhWizardStep, WizardStepType>
    {
        /// <summary>
        /// Translates a Business Entity into a Service Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Business Entity.</param>
        /// <returns>The Service Entity which represents the service data.</returns>
        /// <exception cref="CommunicationTranslatorException">
        /// If an error occurs during the translation.
        /// </exception>
        protected override WizardStepType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhWizardStep value)
        {
            // Each wizard input is translated through the registered input translator, so an error
            // inside any input surfaces here wrapped a second time.
            try
            {
                // Description, ExpertMode, EnableFormula and Title are copied directly. Only
                // WizardInput goes through the translator service.
                return new WizardStepType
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
                // The inner exception keeps the original cause when the failure came from a nested
                // input.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizardStep)}", ex);
            }
        }

        /// <summary>
        /// Translates a Service Entity into a Business Entity.
        /// </summary>
        /// <param name="service">The Entity Translator Service.</param>
        /// <param name="value">The Service Entity.</param>
        /// <returns>
        /// The Business Entity which represents the business data.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// If an error occurs during the translation.
        /// </exception>
        protected override NhWizardStep ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, WizardStepType value)
        {
            // This is the mirror of BusinessToService, so both directions must list the same
            // members.
            try
            {
                // The WizardInput array is handed to the service unchanged, including when it is
                // null.
                return new NhWizardStep
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula = value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<NhWizardInput[]>(value.WizardInput),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type to show the direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardStepType)}", ex);
            }
        }
    }
}
