/*
 * Converts a component template between the business entity and the version 20210506 service type.
 * Its default configuration and its template outputs are translated through the shared service. A
 * failure from either nested call surfaces as a CommunicationTranslatorException that names the
 * source type.
 */
using System;

using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using v20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    public class NhComponentTemplateTranslator : EntityMapperTranslator<NhComponentTemplate, v20210506.ComponentTemplateType>
    {
        protected override v20210506.ComponentTemplateType BusinessToService(IEntityTranslatorService service, NhComponentTemplate value)
        {
            try
            {
                // Neither member is null-checked. TemplateOutput is requested as an array type, so
                // the whole collection of outputs is translated in one service call.
                return new v20210506.ComponentTemplateType
                {
                    DefaultConfig = service.Translate<v20210506.ComponentTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<v20210506.TemplateOutputType[]>(value.TemplateOutput)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhComponentTemplate)), ex);
            }
        }

        protected override NhComponentTemplate ServiceToBusiness(IEntityTranslatorService service, v20210506.ComponentTemplateType value)
        {
            try
            {
                var result = new NhComponentTemplate
                {
                    DefaultConfig = service.Translate<NhComponentTemplateConfig>(value.DefaultConfig)
                };

                // This is assigned after the object is built, so output translation is skipped
                // entirely when the default configuration throws.
                result.TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput);

                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(v20210506.ComponentTemplateType)), ex);
            }
        }
    }
}
