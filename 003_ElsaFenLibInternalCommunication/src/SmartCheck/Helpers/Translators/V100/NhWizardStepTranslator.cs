using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Represents and handles translation between <see cref="NhWizardStep"/> and
    /// <see cref="WizardStepType"/>.
    /// </summary>
    public class NhWizardStepTranslator : EntityMapperTranslator<NhWizardStep, WizardStepType>
    {
        /// <summary>
        /// Converts the given <paramref name="value"/> from type <see cref="NhWizardStep"/>
        /// into the type
        /// <see cref="WizardStepType"/>.
        /// </summary>
        /// <param name="service">
        /// The <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// used for translation of sub-objects.<para />
        /// Do not use self or other references to <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// and
        /// a <see cref="NullReferenceException"/> may occur!
        /// </param>
        /// <param name="value">
        /// The value given to be translated into the type
        /// <see cref="WizardStepType"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="WizardStepType"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override WizardStepType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhWizardStep value)
        {
            // A failure while translating any nested input is also caught here, so one bad input
            // fails the whole step.
            try
            {
                // WizardInput is passed to the service without a null check, unlike the
                // search-criteria translators. How a null array is handled is left to the service.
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
                // Nested translators already wrap their own errors, so a failing input reaches the
                // caller wrapped twice, and the innermost cause stays available through the inner
                // exceptions.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizardStep)}", ex);
            }
        }

        /// <summary>
        /// Converts the given <paramref name="value"/> from type
        /// <see cref="WizardStepType"/>
        /// into the type <see cref="NhWizardStep"/>.
        /// </summary>
        /// <param name="service">
        /// The <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// used for translation of sub-objects.<para />
        /// Do not use self or other references to <see cref="ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService"/>
        /// and
        /// a <see cref="NullReferenceException"/> may occur!
        /// </param>
        /// <param name="value">
        /// The value given to be translated into the type
        /// <see cref="NhWizardStep"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="NhWizardStep"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override NhWizardStep ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, WizardStepType value)
        {
            // This is the reverse of BusinessToService. Description, ExpertMode, EnableFormula,
            // Title and WizardInput must stay in step with that method.
            try
            {
                // The service maps each WizardInputType element back to NhWizardInput through the
                // input translator. Element order follows whatever the service produces.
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
                // The service-side type is named so that read-side failures can be told apart from
                // write-side ones.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardStepType)}", ex);
            }
        }
    }
}
