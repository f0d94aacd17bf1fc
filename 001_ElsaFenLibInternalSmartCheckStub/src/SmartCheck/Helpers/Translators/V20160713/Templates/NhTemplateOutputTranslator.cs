/*
 * Converts a single template output between NhTemplateOutput and TemplateOutputType. Formula,
 * IsValidFormula and ToPath are copied directly. The optional Repetition is handed to the
 * translator service and stays null when it is absent. The template translators request whole
 * arrays of these outputs from the service. Failures are rethrown as
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhTemplateOutputTranslator : EntityMapperTranslator<NhTemplateOutput, TemplateOutputType>
    {
        protected override TemplateOutputType BusinessToService(IEntityTranslatorService service, NhTemplateOutput value)
        {
            try
            {
                // Only Repetition needs the service, and only when present; for example an output
                // with no repetition yields a TemplateOutputType whose Repetition is null and
                // whose other three fields match the input.
                return new TemplateOutputType
                                   {
                                       Formula = value.Formula,
                                       IsValidFormula = value.IsValidFormula,
                                       Repetition =
                                           value.Repetition == null
                                               ? null
                                               : service
                                                   .Translate
                                                   <TemplateRepetitionType>(
                                                       value
                                                           .Repetition),
                                       ToPath = value.ToPath
                                   };
            }
            catch (Exception ex)
            {
                // A null value or a failed repetition translation is wrapped with a message naming
                // NhTemplateOutput.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhTemplateOutput)),
                    ex);
            }
        }

        protected override NhTemplateOutput ServiceToBusiness(IEntityTranslatorService service, TemplateOutputType value)
        {
            try
            {
                // This mirrors BusinessToService, with Repetition requested as
                // NhTemplateRepetition and the three plain fields copied back.
                return new NhTemplateOutput
                                   {
                                       Formula = value.Formula,
                                       IsValidFormula = value.IsValidFormula,
                                       Repetition =
                                           value.Repetition == null
                                               ? null
                                               : service
                                                   .Translate
                                                   <NhTemplateRepetition>(
                                                       value
                                                           .Repetition),
                                       ToPath = value.ToPath
                                   };
            }
            catch (Exception ex)
            {
                // The message names TemplateOutputType and keeps the original exception as the
                // inner one.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(TemplateOutputType)),
                    ex);
            }
        }
    }
}
