/*
 * Converts a wizard (its title, description and step array) between the business entity and the
 * service type. The steps are passed to the translator service as arrays of the types
 * NhWizardStepTranslator handles, and that translator passes each step's inputs on in the same
 * way.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhWizardTranslator : EntityMapperTranslator<NhWizard, WizardType>
    {
        protected override WizardType
            BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhWizard value)
        {
            try
            {
                // WizardStep is translated as one array. The wizard adds no checks of its own, so
                // a null or empty step list is left to the service to handle.
                return new WizardType
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<WizardStepType[]>(value.WizardStep)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizard)}", ex);
            }
        }

        protected override NhWizard
            ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, WizardType value)
        {
            try
            {
                return new NhWizard
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<NhWizardStep[]>(value.WizardStep)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardType)}", ex);
            }
        }
    }
}
