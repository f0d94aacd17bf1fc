using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Represents and handles translation between <see cref="NhWizard"/> and
    /// <see cref="WizardType"/>.
    /// </summary>
    public class NhWizardTranslator : EntityMapperTranslator<NhWizard, WizardType>
    {
        /// <summary>
        /// Converts the given <paramref name="value"/> from type <see cref="NhWizard"/>
        /// into the type
        /// <see cref="WizardType"/>.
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
        /// <see cref="WizardType"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="WizardType"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override WizardType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhWizard value)
        {
            // A wizard is the root of a three-level tree: wizard, then steps, then inputs. An
            // error at any level is wrapped here again.
            try
            {
                // Only Description, Title and the step array are carried over. WizardStep is
                // handed to the service with no null guard.
                return new WizardType
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<WizardStepType[]>(value.WizardStep)
                };
            }
            catch (Exception ex)
            {
                // The source type is named in the message, and the inner exception chain leads
                // down to the step or input that failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizard)}", ex);
            }
        }

        /// <summary>
        /// Converts the given <paramref name="value"/> from type
        /// <see cref="WizardType"/>
        /// into the type <see cref="NhWizard"/>.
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
        /// <see cref="NhWizard"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="NhWizard"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override NhWizard ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, WizardType value)
        {
            // This is the inverse of BusinessToService and carries the same three members.
            try
            {
                // The steps are translated through the service, which in turn uses the step
                // translator for each element.
                return new NhWizard
                {
                    Description = value.Description,
                    Title = value.Title,
                    WizardStep = service.Translate<NhWizardStep[]>(value.WizardStep)
                };
            }
            catch (Exception ex)
            {
                // The message names the service-side wizard type so read-side failures can be
                // identified.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardType)}", ex);
            }
        }
    }
}
