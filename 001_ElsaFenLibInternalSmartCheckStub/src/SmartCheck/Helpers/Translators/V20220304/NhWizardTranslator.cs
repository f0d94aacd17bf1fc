namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The translator between V20220304 Service type and standard data type.
    /// </summary>
    public class NhWizardTranslator : EntityMapperTranslator<NhWizard, WizardType>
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
        protected override WizardType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhWizard value)
        {
            // Steps are translated through the service, which in turn translates each step's
            // inputs. One call therefore converts the whole wizard tree.
            try
            {
                // Only Description, Title and the step array form a wizard. A field added to
                // either type is lost unless it is also mapped here.
                return new WizardType
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<WizardStepType[]>(value.WizardStep),
                };
            }
            catch (Exception ex)
            {
                // A failure anywhere in the nested steps or inputs ends up wrapped under this
                // message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizard)}", ex);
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
        protected override NhWizard ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, WizardType value)
        {
            // This is the mirror of BusinessToService, so both directions have to change together.
            try
            {
                // The step array goes to the service as it is, without a null check.
                return new NhWizard
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<NhWizardStep[]>(value.WizardStep),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type to mark the direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardType)}", ex);
            }
        }
    }
}
