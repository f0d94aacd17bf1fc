/*
 * Converts one wizard step between the business entity and the service type. It copies the
 * description, the expert-mode and formula flags and the title, and passes the wizard input array
 * to the translator service as arrays of the types NhWizardInputTranslator handles.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhWizardStepTranslator : EntityMapperTranslator<NhWizardStep, WizardStepType>
    {
        protected override WizardStepType
            BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhWizardStep value)
        {
            try
            {
                // The inputs are translated as one array, so their count and order are whatever
                // the service returns for value.WizardInput.
                return new WizardStepType
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula = value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<WizardInputType[]>(value.WizardInput)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizardStep)}", ex);
            }
        }

        protected override NhWizardStep
            ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, WizardStepType value)
        {
            try
            {
                return new NhWizardStep
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula =  value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<NhWizardInput[]>(value.WizardInput)
                };
            }
            catch (Exception ex)
            {
                // Wrapping here adds this step's type name as an outer layer over any exception
                // that escapes the nested input translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardStepType)}", ex);
            }
        }
    }
}
