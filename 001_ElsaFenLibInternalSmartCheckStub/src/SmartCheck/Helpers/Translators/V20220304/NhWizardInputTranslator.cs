namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

    /// <summary>
    /// The translator between V20220304 Service type and standard data type.
    /// </summary>
    public class NhWizardInputTranslator : EntityMapperTranslator<NhWizardInput, WizardInputType>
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
        protected override WizardInputType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhWizardInput value)
        {
            // The nested Parameters and VariableType are translated through the shared service.
            // Any error from them is wrapped below along with the rest.
            try
            {
                // The parameter array and the variable type each map to their own service type.
                // The other members are copied as they are.
                return new WizardInputType
                {
                    DefaultValue = value.DefaultValue,
                    Description = value.Description,
                    Parameter = service.Translate<ParameterType[]>(value.Parameters),
                    EnableFormula = value.EnableFormula,
                    ExpertMode = value.ExpertMode,
                    Id = value.Id,
                    Restriction = value.Restriction,
                    Title = value.Title,
                    ValidateFormula = value.ValidateFormula,
                    VariableType = service.Translate<TemplateVariableType>(value.VariableType),
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, marking the business-to-service direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizardInput)}", ex);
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
        protected override NhWizardInput ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, WizardInputType value)
        {
            // The service member is named Parameter and the business member Parameters. Renaming
            // either one has to be mirrored here and in BusinessToService.
            try
            {
                // VariableType is translated into Basics.Enumerations.TemplateVariableType
                // explicitly. This keeps it apart from the service type of the same name that is
                // in scope through the using directives.
                return new NhWizardInput
                {
                    DefaultValue = value.DefaultValue,
                    Description = value.Description,
                    Parameters = service.Translate<NhParameter[]>(value.Parameter),
                    EnableFormula = value.EnableFormula,
                    ExpertMode = value.ExpertMode,
                    Id = value.Id,
                    Restriction = value.Restriction,
                    Title = value.Title,
                    ValidateFormula = value.ValidateFormula,
                    VariableType = service.Translate<Basics.Enumerations.TemplateVariableType>(value.VariableType),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type, marking the service-to-business direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardInputType)}", ex);
            }
        }
    }
}
