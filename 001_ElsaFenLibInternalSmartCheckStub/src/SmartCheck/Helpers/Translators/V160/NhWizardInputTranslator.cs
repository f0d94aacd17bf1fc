/*
 * Converts a wizard input definition between NhWizardInput and the WizardInputType service
 * binding, in both directions. Most members are copied one to one, with only Parameters renamed to
 * Parameter. Two members, the parameter array and the variable type, go through the translator
 * service, so their mapping is done by other translators. Any exception in either direction is
 * rethrown as a CommunicationTranslatorException that names the source type and keeps the cause.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///Translator to translate from new entity to service entity and vice versa
    /// </summary>
    public class NhWizardInputTranslator : EntityMapperTranslator<NhWizardInput, WizardInputType>
    {
        /// <summary>
        ///Translate from new business entity to binding entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">New business entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>Binding entity</returns>
        protected override WizardInputType BusinessToService(IEntityTranslatorService service, NhWizardInput value)
        {
            // Both nested service calls sit inside this try, so their failures come out wrapped
            // with NhWizardInput in the message.
            try
            {
                // Parameters is passed to the service as it stands, without the null check that
                // the user lists get in NhUsersWriteTranslator, and is requested as a
                // ParameterType array. VariableType is translated to the service enum.
                // DefaultValue, Description, EnableFormula, ExpertMode, Id, Restriction, Title and
                // ValidateFormula are plain copies.
                return new WizardInputType
                {
                    DefaultValue = value.DefaultValue,
                    Description = value.Description,
                    Parameter = service.Translate<ParameterType[]>(value.Parameters),
                    EnableFormula = value.EnableFormula,
                    ExpertMode = value.ExpertMode,
                    Id = value.Id,
                    Restriction = value.Restriction,
                    Title = value.Title,
                    ValidateFormula = value.ValidateFormula,
                    VariableType = service.Translate<TemplateVariableType>(value.VariableType)
                };
            }
            catch (Exception ex)
            {
                // The inner exception holds the nested cause; the message names NhWizardInput.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhWizardInput)), ex);
            }
        }

        /// <summary>
        ///Translate from binding entity to new business entity
        /// </summary>
        /// <param name="service">Translator service for translations</param>
        /// <param name="value">Binding entity</param>
        /// <exception cref="CommunicationTranslatorException">Translate exception</exception>
        /// <returns>New business entity</returns>
        protected override NhWizardInput ServiceToBusiness(IEntityTranslatorService service, WizardInputType value)
        {
            // As in the other direction, both service calls share this one try.
            try
            {
                // The library enum TemplateVariableType needs its full name because the imported
                // service namespace also supplies a TemplateVariableType, which is the type of the
                // source value here. Parameter comes back as an NhParameter array through the
                // service.
                return new NhWizardInput
                {
                    DefaultValue = value.DefaultValue,
                    Description = value.Description,
                    Parameters = service.Translate<NhParameter[]>(value.Parameter),
                    EnableFormula = value.EnableFormula,
                    ExpertMode = value.ExpertMode,
                    Id = value.Id,
                    Restriction = value.Restriction,
                    Title = value.Title,
                    ValidateFormula = value.ValidateFormula,
                    VariableType = service.Translate<LibInternal.Basics.Enumerations.TemplateVariableType>(value.VariableType)
                };
            }
            catch (Exception ex)
            {
                // Same wrapping as above, with WizardInputType named in the message.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(WizardInputType)), ex);
            }
        }
    }
}
