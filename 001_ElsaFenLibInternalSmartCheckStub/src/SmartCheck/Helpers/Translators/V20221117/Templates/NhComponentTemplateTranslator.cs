/*
 * Converts a component template between its business entity and ComponentTemplateType. Both
 * directions carry two parts, the default configuration and the array of template outputs, by
 * asking the translator service for the target type: ComponentTemplateConfigType and
 * TemplateOutputType[] one way, NhComponentTemplateConfig and NhTemplateOutput[] the other. The
 * outputs are requested as a whole array rather than element by element. Failures are wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
#region

using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

#endregion

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates {
    /// <summary>
    ///     Defines the <see cref="NhComponentTemplateTranslator" />
    /// </summary>
    public class
        NhComponentTemplateTranslator : EntityMapperTranslator<
        NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate, ComponentTemplateType> {
        /// <summary>
        /// Neither DefaultConfig nor TemplateOutput is checked for null here, so what a missing
        /// part becomes is left to the service.
        /// </summary>
        protected override ComponentTemplateType BusinessToService(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate value) {
            try {
                return new ComponentTemplateType {
                    DefaultConfig = service.Translate<ComponentTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput =
                        service.Translate<TemplateOutputType[]>(value.TemplateOutput)
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate)}", ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate ServiceToBusiness(
            Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ComponentTemplateType value) {
            try {
                NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate result =
                    new NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplate {
                        DefaultConfig = service
                            .Translate<NhBusinessEntities.BusinessEntities.Details.Template.NhComponentTemplateConfig>(
                                value.DefaultConfig)
                    };
                // TemplateOutput is set in a second statement after the object is built; if that
                // translation throws, control goes to the catch below, so no half-filled result is
                // returned.
                result.TemplateOutput =
                    service
                        .Translate<NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateOutput[]>(
                            value.TemplateOutput);

                return result;
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ComponentTemplateType)}", ex);
            }
        }
    }
}
