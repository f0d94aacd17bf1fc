/*
 * Converts one wizard step between business and service form. It copies description, title, expert
 * mode and the formula flag, and hands the nested wizard-input array to the translator service as
 * one value. The wizard translator requests step arrays and this class requests input arrays,
 * which follows the nesting of the business objects.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator of NhWizardStep 
    /// </summary>
    public class NhWizardStepTranslator : EntityMapperTranslator<NhWizardStep, WizardStepType>
    {
        /// <inheritdoc/>
        protected override WizardStepType BusinessToService(IEntityTranslatorService service, NhWizardStep value)
        {
            try
            {
                // EnableFormula and ExpertMode are copied at step level, separately from the flags
                // of the same names on each input. Any exception from the nested array translation
                // is rethrown with this step's source type in the message, and the inner exception
                // keeps what the nested call threw.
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

        /// <inheritdoc/>
        protected override NhWizardStep ServiceToBusiness(IEntityTranslatorService service, WizardStepType value)
        {
            try
            {
                // The reverse mapping uses the same five fields, so the input array comes back as
                // NhWizardInput elements.
                return new NhWizardStep
                {
                    Description = value.Description,
                    ExpertMode = value.ExpertMode,
                    EnableFormula = value.EnableFormula,
                    Title = value.Title,
                    WizardInput = service.Translate<NhWizardInput[]>(value.WizardInput)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardStepType)}", ex);
            }
        }
    }
}
