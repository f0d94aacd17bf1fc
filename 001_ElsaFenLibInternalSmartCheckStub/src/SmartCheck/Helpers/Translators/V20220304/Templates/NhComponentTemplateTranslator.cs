/*
 * Maps a component template between its Nh business entity and the service type. The default
 * configuration and the output list are both delegated to the translation service, and the object
 * around them is built here. Any failure is rewrapped with the name of the type being converted
 * from.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhComponentTemplateTranslator : EntityMapperTranslator<NhComponentTemplate, ComponentTemplateType>
    {
        protected override ComponentTemplateType BusinessToService(IEntityTranslatorService service, NhComponentTemplate value)
        {
            try
            {
                // TemplateOutput is requested as TemplateOutputType[], so the service receives the
                // whole output array in one call rather than one element at a time. Neither member
                // is null-checked before being handed over.
                ComponentTemplateType comp = new ComponentTemplateType()
                {
                    DefaultConfig = service.Translate<ComponentTemplateConfigType>(value.DefaultConfig),
                    TemplateOutput = service.Translate<TemplateOutputType[]>(value.TemplateOutput),
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhComponentTemplate)), ex);
            }
        }

        protected override NhComponentTemplate ServiceToBusiness(IEntityTranslatorService service, ComponentTemplateType value)
        {
            try
            {
                // The reverse direction asks for NhTemplateOutput[] so that the result matches the
                // array member of the business entity.
                var comp = new NhComponentTemplate()
                {
                    DefaultConfig = service.Translate<NhComponentTemplateConfig>(value.DefaultConfig),
                    TemplateOutput = service.Translate<NhTemplateOutput[]>(value.TemplateOutput),
                };

                return comp;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(ComponentTemplateType)), ex);
            }
        }
    }
}
