/*
 * Converts a wizard step between NhWizardStep and WizardStepType. Description, ExpertMode,
 * EnableFormula and Title are copied. The WizardInput array is passed to service.Translate as an
 * array of the other side's input type, and NhWizardInputTranslator maps its elements.
 * NhWizardTranslator requests arrays of steps, so this translator sits between the wizard and its
 * inputs. Both directions rethrow errors as a CommunicationTranslatorException naming the source
 * type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhWizardStepTranslator : EntityMapperTranslator<NhWizardStep, WizardStepType>
    {
        protected override WizardStepType BusinessToService(IEntityTranslatorService service, NhWizardStep value)
        {
            try
            {
                // ExpertMode and EnableFormula exist on both the step and its inputs. Only the
                // step's own values are copied here, and each input's values travel with that
                // input.
                return new WizardStepType
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula = value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<WizardInputType[]>(value.WizardInput),
                };
            }
            catch (Exception ex)
            {
                // An exception raised while translating the WizardInput array is also caught here.
                // It then carries the step's type in the message and the original error as the
                // inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhWizardStep)), ex);
            }
        }

        protected override NhWizardStep ServiceToBusiness(IEntityTranslatorService service, WizardStepType value)
        {
            try
            {
                // This mirrors the outgoing mapping, with the input array requested as
                // NhWizardInput[].
                return new NhWizardStep
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula = value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<NhWizardInput[]>(value.WizardInput),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(WizardStepType)), ex);
            }
        }
    }
}
