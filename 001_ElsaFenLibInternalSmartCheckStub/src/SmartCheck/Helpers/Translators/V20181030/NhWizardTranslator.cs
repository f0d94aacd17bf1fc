/*
 * Converts a whole wizard between the business entity and the V20181030 service type; it sits at
 * the outer end of the wizard, step and input mappings here. Only Description and Title are copied
 * directly, and the step array is passed to the translator service as a whole. An exception raised
 * inside that nested translation and passed back through the service is wrapped once more here.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhWizardTranslator : EntityMapperTranslator
        <NhWizard, WizardType>
    {
        protected override WizardType BusinessToService(IEntityTranslatorService service, NhWizard value)
        {
            try
            {
                var returnValue = new WizardType
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<WizardStepType[]>(value.WizardStep),
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizard)}", exception);
            }
        }

        protected override NhWizard ServiceToBusiness(IEntityTranslatorService service, WizardType value)
        {
            try
            {
                // This mirrors the outgoing mapping; the NhWizardStep[] type requested from the
                // service decides the element conversion.
                var returnValue = new NhWizard
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<NhWizardStep[]>(value.WizardStep),
                };

                return returnValue;
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardType)}", exception);
            }
        }
    }
}
