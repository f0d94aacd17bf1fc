/*
 * Converts wizard inputs between the template business entity and the service type. Scalar
 * settings such as the default value, the formula flags, expert mode and the restriction are
 * copied directly. The parameter array and the variable type go through the translator service
 * instead. Failures in either direction become a CommunicationTranslatorException naming the
 * source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator of NhWizardInput 
    /// </summary>
    public class NhWizardInputTranslator : EntityMapperTranslator<NhWizardInput, WizardInputType>
    {
        /// <inheritdoc/>
        protected override WizardInputType BusinessToService(IEntityTranslatorService service, NhWizardInput value)
        {
            try
            {
                // The business property Parameters maps to the service property Parameter. The
                // array is passed whole to Translate<ParameterType[]>, so null and per-element
                // handling are left to the service. VariableType also crosses through the service,
                // between the Basics enumeration and the service's TemplateVariableType, rather
                // than by a cast.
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
                    ValidateFormula  = value.ValidateFormula,
                    VariableType = service.Translate<TemplateVariableType>(value.VariableType)

                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizardInput)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhWizardInput ServiceToBusiness(IEntityTranslatorService service, WizardInputType value)
        {
            try
            {
                // Uses the same field pairs as BusinessToService in reverse, so a round trip keeps
                // every listed field, including Id and Restriction.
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
                    VariableType = service.Translate<Basics.Enumerations.TemplateVariableType>(value.VariableType)

                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardInputType)}", ex);
            }
        }
    }
}
