/*
 * Converts a whole wizard between NhWizard and WizardType. Description and Title are copied. The
 * WizardStep array is passed to service.Translate as an array of the other side's step type, and
 * NhWizardStepTranslator handles each element. This forms the top of the chain of wizard, steps,
 * inputs and parameters in these translators. Errors are rethrown with the source type in the
 * message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhWizardTranslator : EntityMapperTranslator<NhWizard, WizardType>
    {
        protected override WizardType BusinessToService(IEntityTranslatorService service, NhWizard value)
        {
            try
            {
                return new WizardType
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<WizardStepType[]>(value.WizardStep),
                };
            }
            catch (Exception ex)
            {
                // Each level wraps its own failures. If nested translators throw through the
                // service, one bad parameter can produce CommunicationTranslatorExceptions nested
                // through the input, the step and the wizard.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhWizard)), ex);
            }
        }

        protected override NhWizard ServiceToBusiness(IEntityTranslatorService service, WizardType value)
        {
            try
            {
                // This mirrors the outgoing mapping, with the step array requested as
                // NhWizardStep[].
                return new NhWizard
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<NhWizardStep[]>(value.WizardStep),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(WizardType)), ex);
            }
        }
    }
}
