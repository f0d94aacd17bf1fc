/*
 * Translates one template output between business and contract form. Formula, IsValidFormula and
 * ToPath are copied as they are. The optional Repetition is converted through service.Translate
 * only when it is present and stays null otherwise. Failures are wrapped in
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    public class NhTemplateOutputTranslator
        : EntityMapperTranslator<
            NhTemplateOutput,
            TemplateOutputType
            >
    {
        /// <summary>
        /// Only Repetition needs the service; the other three members are plain copies.
        /// </summary>
        protected override TemplateOutputType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateOutput value)
        {
            try
            {
                return new TemplateOutputType
                {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = (value.Repetition == null) ? null : service.Translate<TemplateRepetitionType>(
                        value.Repetition),
                    ToPath = value.ToPath,
                };
            }
            catch (Exception exc)
            {
                // Keeps the cause, for example a failed Repetition translation, as the inner
                // exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTemplateOutput)}",
                    exc
                );
            }
        }
        /// <summary>
        /// Reverse direction with the same null guard on Repetition.
        /// </summary>
        protected override NhTemplateOutput ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateOutputType value)
        {
            try
            {
                return new NhTemplateOutput
                {
                    Formula = value.Formula,
                    IsValidFormula = value.IsValidFormula,
                    Repetition = (value.Repetition == null) ? null : service.Translate<NhTemplateRepetition>(
                        value.Repetition),
                    ToPath = value.ToPath,
                };
            }
            catch (Exception exc)
            {
                // Names the contract type in the message.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateOutputType)}",
                    exc
                );
            }
        }
    }
}
