/*
 * Converts one wizard input between NhWizardInput and WizardInputType. The texts, flags, Id,
 * Restriction and formula fields are copied directly. The parameter array and the template
 * variable type are passed to service.Translate. The array is named Parameters on the business
 * side and Parameter on the service side. The variable type changes between the service enum
 * TemplateVariableType and Basics.Enumerations.TemplateVariableType. Failures, including those
 * from nested translations, are rethrown as a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhWizardInputTranslator : EntityMapperTranslator<NhWizardInput, WizardInputType>
    {
        protected override WizardInputType BusinessToService(IEntityTranslatorService service, NhWizardInput value)
        {
            try
            {
                // The whole Parameters array is requested in one call as ParameterType[].
                // DefaultValue, Restriction and the formula fields are copied without checks.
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
                // An exception from a nested Translate call is caught here too. The message then
                // names NhWizardInput even when a parameter failed, and the inner exception holds
                // the actual cause.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhWizardInput)), ex);
            }
        }

        protected override NhWizardInput ServiceToBusiness(IEntityTranslatorService service, WizardInputType value)
        {
            try
            {
                // This mirrors the outgoing mapping. The two TemplateVariableType enums are
                // distinct types, so VariableType goes through the service rather than a cast.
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(WizardInputType)), ex);
            }
        }
    }
}
