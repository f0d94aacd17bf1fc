using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Represents and handles translation between <see cref="NhWizardInput"/> and
    /// <see cref="WizardInputType"/>.
    /// </summary>
    public class NhWizardInputTranslator : EntityMapperTranslator<NhWizardInput, WizardInputType>
    {
        /// <summary>
        /// Converts the given <paramref name="value"/> from type <see cref="NhWizardInput"/>
        /// into the type
        /// <see cref="WizardInputType"/>.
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
        /// <see cref="WizardInputType"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="WizardInputType"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override WizardInputType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhWizardInput value)
        {
            // A null value or a failing sub-translation surfaces from this block, so callers only
            // ever see a CommunicationTranslatorException with the cause kept as inner exception.
            try
            {
                // Scalar members are assigned as-is. VariableType is the one member that goes
                // through the service, because the business enumeration and the service-contract
                // enumeration are distinct types.
                return new WizardInputType
                {
                    DefaultValue = value.DefaultValue,
                    Description = value.Description,
                    EnableFormula = value.EnableFormula,
                    ExpertMode = value.ExpertMode,
                    Id = value.Id,
                    Restriction = value.Restriction,
                    Title = value.Title,
                    ValidateFormula = value.ValidateFormula,
                    VariableType = service.Translate<TemplateVariableType>(value.VariableType),
                    DisabledValueFormula = value.DisabledValueFormula,
                };
            }
            catch (Exception ex)
            {
                // The message names the source type so a failure deep in a nested wizard shows
                // which level broke. The original exception is kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhWizardInput)}", ex);
            }
        }

        /// <summary>
        /// Converts the given <paramref name="value"/> from type
        /// <see cref="WizardInputType"/>
        /// into the type <see cref="NhWizardInput"/>.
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
        /// <see cref="NhWizardInput"/>.
        /// </param>
        /// <returns>
        /// The translated value being of type
        /// <see cref="NhWizardInput"/>.
        /// </returns>
        /// <exception cref="CommunicationTranslatorException">
        /// Thrown when the translation failed.
        /// </exception>
        protected override NhWizardInput ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, WizardInputType value)
        {
            // This mirrors BusinessToService member for member, so a member added on one side has
            // to be added on the other or it is lost on a round trip.
            try
            {
                // VariableType is translated back into the business enumeration. A value that has
                // no counterpart makes the service throw, which is wrapped below.
                return new NhWizardInput
                {
                    DefaultValue = value.DefaultValue,
                    Description = value.Description,
                    EnableFormula = value.EnableFormula,
                    ExpertMode = value.ExpertMode,
                    Id = value.Id,
                    Restriction = value.Restriction,
                    Title = value.Title,
                    ValidateFormula = value.ValidateFormula,
                    VariableType = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.TemplateVariableType>(value.VariableType),
                    DisabledValueFormula = value.DisabledValueFormula,
                };
            }
            catch (Exception ex)
            {
                // This wraps any failure, including a null value, with the service-side type named
                // in the message.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(WizardInputType)}", ex);
            }
        }
    }
}
