/*
 * Converts a wizard input between the business entity and the service type. Scalar settings such
 * as title, default value, restriction and the formula flags are copied directly. The parameter
 * array and the variable type enum are handed to the translator service. The business Parameters
 * property corresponds to the service's Parameter array.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhWizardInputTranslator : EntityMapperTranslator<NhWizardInput, WizardInputType>
    {
        protected override WizardInputType
            BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhWizardInput value)
        {
            try
            {
                // Both imported namespaces define a TemplateVariableType, so each direction names
                // its enum with a namespace prefix. Without the prefix the name would be ambiguous
                // and the code would not compile.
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
                    VariableType = service.Translate<SmartCheckV20210506.TemplateVariableType>(value.VariableType)
                };
            }
            catch (Exception ex)
            {
                // Exceptions that escape the nested parameter or enum translations also land in
                // this catch. A failure there therefore arrives wrapped again, with this type's
                // name on the outer layer.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizardInput)}", ex);
            }
        }

        protected override NhWizardInput
            ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, WizardInputType value)
        {
            try
            {
                return new NhWizardInput
                {
                    DefaultValue = value.DefaultValue,
                    Description = value.Description,
                    Parameters = service.Translate<NhParameter []>(value.Parameter),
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
