/*
 * Converts a characteristic-value template between the business entity and the version 20210506
 * service type, in both directions. Each nested part is passed back to the shared translator
 * service rather than mapped here. Any failure, including one thrown by a nested translation, is
 * rethrown as a CommunicationTranslatorException that names the source type and keeps the original
 * as its inner exception.
 */
using System;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using v20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    public class NhCharacteristicValueTemplateTranslator : EntityMapperTranslator<NhCharacteristicValueTemplate, v20210506.CharacteristicValueTemplateType>
    {
        protected override v20210506.CharacteristicValueTemplateType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueTemplate value)
        {
            try
            {
                // Neither member is checked for null here; both go to the service as they are, so
                // a null DefaultConfig or TemplateOutput is handled however the service handles
                // null.
                return new v20210506.CharacteristicValueTemplateType
                {
                    DefaultConfig = service.Translate<v20210506.CharacteristicValueTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<v20210506.TemplateOutputType[]>(value.TemplateOutput)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueTemplate)), ex);
            }
        }

        protected override NhCharacteristicValueTemplate ServiceToBusiness(IEntityTranslatorService service, v20210506.CharacteristicValueTemplateType value)
        {
            try
            {
                var result = new NhCharacteristicValueTemplate
                {
                    DefaultConfig = service.Translate<NhCharacteristicValueTemplateConfig>(value.DefaultConfig)
                };

                // TemplateOutput is assigned after the initializer has run, so the outputs are
                // translated only once DefaultConfig has translated without throwing.
                result.TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput);

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(v20210506.CharacteristicValueTemplateType)), ex);
            }
        }
    }
}
