/*
 * Maps a characteristic-value template between the business entity and the service contract type,
 * in both directions. Each direction builds a new object and hands both nested members, the
 * default config and the array of template outputs, to service.Translate with the target type, so
 * the mapping of those members happens in other translators reached through that service. Any
 * exception raised while building, including one from a nested translation, is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as inner
 * exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates {
    public class NhCharacteristicValueTemplateTranslator : EntityMapperTranslator<NhCharacteristicValueTemplate, CharacteristicValueTemplateType> {
        protected override CharacteristicValueTemplateType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplate value) {
            try {
                return new CharacteristicValueTemplateType {
                    DefaultConfig = service.Translate<CharacteristicValueTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<TemplateOutputType[]>(value.TemplateOutput)
                };
            }
            catch(Exception ex) {
                // The message names the source type of this direction, so a failure deep inside
                // one nested output still surfaces as a failure of the whole template, with the
                // nested error kept as InnerException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueTemplate)), ex);
            }
        }
        protected override NhCharacteristicValueTemplate ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueTemplateType value) {
            try {
                return new NhCharacteristicValueTemplate {
                    DefaultConfig = service.Translate<NhCharacteristicValueTemplateConfig>(value.DefaultConfig),
                    TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput)
                };
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueTemplateType)), ex);
            }
        }
    }
}
