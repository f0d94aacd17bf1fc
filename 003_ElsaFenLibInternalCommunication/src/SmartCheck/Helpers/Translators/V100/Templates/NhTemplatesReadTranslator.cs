/*
 * Translates the payload of a template read, a list of templates plus a list of template links,
 * between the business read/write type and the V100 read type. Each list goes through the
 * translator service as an array and is converted element by element. The two directions treat a
 * missing list differently: business to service keeps null, while service to business replaces
 * null with an empty list. So a null Templates list that is sent out and read back returns as an
 * empty list.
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
    public class NhTemplatesReadTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesReadType>
    {
        protected override TemplatesReadType BusinessToService(
            IEntityTranslatorService service,
            NhTemplatesReadWriteType value)
        {
            try
            {
                return new TemplatesReadType
                {
                    Template = value.Templates != null ? service.Translate<TemplateType[]>(value.Templates.ToArray()) : null,
                    TemplateTemplateMap = value.TemplateTemplateMaps != null ? service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()) : null,
                };
            }
            catch (Exception inner)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesReadWriteType)), inner);
            }
        }

        protected override NhTemplatesReadWriteType ServiceToBusiness(
            IEntityTranslatorService service,
            TemplatesReadType value)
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
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesReadType)), inner);
            }
        }
    }
}
