/*
 * Converts a wizard step between the business entity and the V20181030 service type, in both
 * directions. Description, Title and the ExpertMode and EnableFormula flags are copied. The step's
 * WizardInput array is passed to the translator service as a whole array type. Failures are
 * rethrown as CommunicationTranslatorException carrying the source type in the message.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhWizardStepTranslator : EntityMapperTranslator
        <NhWizardStep, WizardStepType>
    {
        protected override WizardStepType BusinessToService(IEntityTranslatorService service, NhWizardStep value)
        {
            try
            {
                // WizardInput is requested as an array type, so converting each element, and
                // handling a null array, are left to service.Translate.
                var returnValue = new WizardStepType
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula = value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<WizardInputType[]>(value.WizardInput),
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizardStep)}", exception);
            }
        }

        protected override NhWizardStep ServiceToBusiness(IEntityTranslatorService service, WizardStepType value)
        {
            try
            {
                // This mirrors the outgoing mapping; the requested NhWizardInput[] type decides
                // which element conversion the service applies.
                var returnValue = new NhWizardStep
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula = value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<NhWizardInput[]>(value.WizardInput),
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardStepType)}", exception);
            }
        }
    }
}
