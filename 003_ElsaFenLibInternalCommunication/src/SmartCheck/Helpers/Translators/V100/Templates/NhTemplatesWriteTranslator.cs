/*
 * Translates the payload of a template write, a list of templates plus a list of template links,
 * between the business read/write type and the V100 write type. It uses the same mapping as the
 * read translator, so one business type serves both. On the way out, lists become arrays through
 * the translator service and null stays null. On the way back, arrays become lists and null
 * becomes an empty list. For instance, an incoming write with TemplateTemplateMap null yields an
 * empty TemplateTemplateMaps list rather than null.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
    public class NhTemplatesWriteTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesWriteType>
    {
        protected override TemplatesWriteType BusinessToService(
            IEntityTranslatorService service,
            NhTemplatesReadWriteType value)
        {
            try
            {
                return new TemplatesWriteType
                {
                    Template = value.Templates != null ? service.Translate<TemplateType[]>(value.Templates.ToArray()) : null,
                    TemplateTemplateMap = value.TemplateTemplateMaps != null ? service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()) : null,
                };
            }
            catch (Exception inner)
            {
                // The message names the business type, exactly as in the read translator, so the
                // text alone does not tell the two translators apart.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesReadWriteType)), inner);
            }
        }

        protected override NhTemplatesReadWriteType ServiceToBusiness(
            IEntityTranslatorService service,
            TemplatesWriteType value)
        {
            try
            {
                return new NhTemplatesReadWriteType
                {
                    Templates = value.Template != null ? service.Translate<NhTemplate[]>(value.Template).ToList() : new System.Collections.Generic.List<NhTemplate>(),
                    TemplateTemplateMaps =
                        value.TemplateTemplateMap != null
                            ? service.Translate<NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList()
                            : new System.Collections.Generic.List<NhTemplateTemplateMap>(),
                };
            }
            catch (Exception inner)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesWriteType)), inner);
            }
        }
    }
}
