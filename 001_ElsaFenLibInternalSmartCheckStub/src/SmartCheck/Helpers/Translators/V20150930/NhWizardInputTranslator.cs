/*
 * Maps one wizard input between NhWizardInput and WizardInputType. Scalar fields such as title,
 * default value, restriction and the formula and expert-mode flags are copied unchanged. The
 * parameter array and the variable type enum go through the translator service in each direction.
 * Any failure, including one inside those nested translations, is rethrown as a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
	public class NhWizardInputTranslator : EntityMapperTranslator<NhWizardInput, WizardInputType>
	{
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhWizardInput)), ex);
            }
        }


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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(WizardInputType)), ex);
            }
        }
	}
}
