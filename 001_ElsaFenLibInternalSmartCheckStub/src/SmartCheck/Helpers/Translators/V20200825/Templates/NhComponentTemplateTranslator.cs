/*
 * Maps a component template between business and service form, in both directions. Each direction
 * builds a new object and passes the default config and the output array to service.Translate,
 * requesting the matching type on the other side. Neither member is null-tested here, so whatever
 * service.Translate does with a null value decides the result. Any exception is rethrown as a
 * CommunicationTranslatorException with the source type in the message.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates {
    public class NhComponentTemplateTranslator : EntityMapperTranslator<NhComponentTemplate, ComponentTemplateType> {
        protected override ComponentTemplateType BusinessToService(IEntityTranslatorService service, NhComponentTemplate value) {
            try {
                return new ComponentTemplateType {
                    DefaultConfig = service.Translate<ComponentTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<TemplateOutputType[]>(value.TemplateOutput)
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhComponentTemplate)), ex);
            }
        }
        protected override NhComponentTemplate ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateType value) {
            try {
                return new NhComponentTemplate {
                    DefaultConfig = service.Translate<NhComponentTemplateConfig>(value.DefaultConfig),
                    TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput)
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ComponentTemplateType)), ex);
            }
        }
    }
}
