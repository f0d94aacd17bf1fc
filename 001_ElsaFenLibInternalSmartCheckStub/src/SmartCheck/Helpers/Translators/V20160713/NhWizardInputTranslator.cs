/*
 * Converts one wizard input between NhWizardInput and WizardInputType. It copies the text and flag
 * fields directly and hands the parameter array and the variable-type enum to the translator
 * service. NhWizardStepTranslator calls it through the service for each element of a step's
 * WizardInput array. Any failure, including one raised by the service, is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhWizardInputTranslator: EntityMapperTranslator<NhWizardInput, WizardInputType>
    {
        /// <summary>
        /// TemplateVariableType here is the service enum from SmartCheckV20160713. The business
        /// enum has the same name but is not imported, so ServiceToBusiness names it with its
        /// Basics.Enumerations namespace.
        /// </summary>
        protected override WizardInputType BusinessToService(IEntityTranslatorService service, NhWizardInput value)
        {
            try
            {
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
                    VariableType = service.Translate<TemplateVariableType>(value.VariableType)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizardInput)}", ex);
            }
        }

        /// <summary>
        /// This mirrors BusinessToService: the service's Parameter array maps to the business
        /// Parameters array, and the remaining fields are copied back unchanged.
        /// </summary>
        protected override NhWizardInput ServiceToBusiness(IEntityTranslatorService service, WizardInputType value)
        {
            try
            {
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
