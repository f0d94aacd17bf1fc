/*
 * Converts a single wizard input field between the business NhWizardInput and the service
 * WizardInputType. Most fields are copied directly. The parameter array and the variable type enum
 * go through the translator service, which builds the target element types. The business property
 * Parameters pairs with the service property Parameter. Errors in either direction are rethrown as
 * CommunicationTranslatorException with the source type named.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    /// <summary>
    /// Per-item mapping for NhWizardInput and WizardInputType, which NhWizardStepTranslator's array
    /// translation works on.
    /// </summary>
    public class NhWizardInputTranslator : EntityMapperTranslator<NhWizardInput, WizardInputType>
    {
        #region Protected Methods

        /// <summary>
        /// Implements BusinessToService method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The NhWizardInput to translate to WizardInputType.</param>
        /// <returns>The translated value.</returns>
        protected override WizardInputType BusinessToService(IEntityTranslatorService service, NhWizardInput value)
        {
            try
            {
                // Parameters is translated to a ParameterType array, and VariableType to the
                // service TemplateVariableType enum. Both are passed to the service without a null
                // check. The remaining fields, such as Restriction and the two formula settings,
                // are copied unchanged.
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
            catch (Exception xException)
            {
                // Any exception, including one from the inner Translate calls, is wrapped. The
                // message names NhWizardInput.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhWizardInput)), xException);
            }
        }

        /// <summary>
        /// Implements ServiceToBusiness method.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The WizardInputType to translate to NhWizardInput.</param>
        /// <returns>The translated value.</returns>
        protected override NhWizardInput ServiceToBusiness(IEntityTranslatorService service, WizardInputType value)
        {
            try
            {
                // The enum is translated to Basics.Enumerations.TemplateVariableType, the business
                // enum of the same name. The full qualification is needed to tell it apart from
                // the service enum imported into this file.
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
            catch (Exception xException)
            {
                // The message names WizardInputType as the failing source.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(WizardInputType)), xException);
            }
        }

        #endregion Protected Methods
    }
}
