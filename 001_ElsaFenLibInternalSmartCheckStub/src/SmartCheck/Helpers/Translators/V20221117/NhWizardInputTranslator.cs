/*
 * Translates a template wizard input between its business entity and the SmartCheck service type.
 * Scalar fields are copied directly. The parameter array and the variable-type enum are passed to
 * the translation service for conversion. Failures in either direction are wrapped in
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// IEntityTranslator from Business entity <see cref="NhWizardInput"/> to Service <see cref="WizardInputType"/>
    /// </summary>
    public class NhWizardInputTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.Template.NhWizardInput, WizardInputType>
    {
        #region IEntityTranslatorService Member

        protected override WizardInputType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.Template.NhWizardInput value)
        {
            try
            {
                // The business list Parameters maps to the service field Parameter, and the
                // service is asked for ParameterType[] so that each parameter is converted;
                // VariableType goes from the business enum to the service's own
                // TemplateVariableType.
                return new WizardInputType()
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
                // Any exception, including one thrown by a nested service call for the parameters
                // or the enum, is wrapped here, so a failing parameter appears as the inner
                // exception under this message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhWizardInput)}", ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.Template.NhWizardInput ServiceToBusiness(IEntityTranslatorService service, WizardInputType value)
        {
            try
            {
                // Reverse of BusinessToService: Parameter becomes NhParameter[], and the enum is
                // converted to Basics.Enumerations.TemplateVariableType, the business-side enum
                // with the same name as the service one.
                return new NhBusinessEntities.BusinessEntities.Details.Template.NhWizardInput()
                {
                    DefaultValue = value.DefaultValue,
                    Description = value.Description,
                    Parameters = service.Translate<NhBusinessEntities.BusinessEntities.Details.Template.NhParameter[]>(value.Parameter),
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardInputType)}", ex);
            }
        }

        #endregion IEntityTranslatorService Member
    }
}
