/*
 * Converts a wizard input between the business entity and the V20181030 service type. Plain values
 * such as Id, Title, DefaultValue, Restriction and the formula flags are copied directly. The
 * parameter array and the variable type enum go through the shared translator service. Wizard
 * steps hand their input arrays to that service, which puts this mapping at the innermost level of
 * the wizard types in this document. Errors in either direction are rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhWizardInputTranslator : EntityMapperTranslator
        <NhWizardInput, WizardInputType>
    {
        protected override WizardInputType BusinessToService(IEntityTranslatorService service, NhWizardInput value)
        {
            try
            {
                // The array is named Parameters on the business side and Parameter on the service
                // side. The variable type is converted between two enums of the same name, one
                // from the service namespace and one from Basics.Enumerations, so the service
                // needs a mapping for that pair.
                var returnValue = new WizardInputType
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

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizardInput)}", exception);
            }
        }

        protected override NhWizardInput ServiceToBusiness(IEntityTranslatorService service, WizardInputType value)
        {
            try
            {
                // This maps the same field set as the outgoing direction, in reverse. An exception
                // from translating the parameter array or the enum is caught below and wrapped
                // with the service type in the message.
                var returnValue = new NhWizardInput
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

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardInputType)}", exception);
            }
        }
    }
}
