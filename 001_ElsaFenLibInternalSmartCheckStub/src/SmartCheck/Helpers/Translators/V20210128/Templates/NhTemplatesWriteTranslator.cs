/*
 * Converts the template write payload between the shared business read/write type and the contract
 * write type, with the same mapping as the read translator and the contract type swapped.
 * Templates and template maps go to the translator service as whole arrays. Any failure is
 * rethrown as CommunicationTranslatorException naming the source type.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhTemplatesWriteTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesWriteType>
    {
        #region Protected Methods

        protected override TemplatesWriteType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // ToArray copies each business list into an array for the service, and null lists
                // stay null in the contract. For example, a payload with templates but no maps
                // sends Template set and TemplateTemplateMap null.
                return new TemplatesWriteType
                {
                    Template = value.Templates != null ? service.Translate<TemplateType[]>(value.Templates.ToArray()) : null,
                    TemplateTemplateMap = value.TemplateTemplateMaps != null ? service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()) : null,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesReadWriteType)), ex);
            }
        }

        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesWriteType value)
        {
            try
            {
                // Null contract arrays become new empty lists, so an object returned from this
                // direction always has non-null Templates and TemplateTemplateMaps.
                return new NhTemplatesReadWriteType
                {
                    Templates = value.Template != null ? service.Translate<NhTemplate[]>(value.Template).ToList() : new System.Collections.Generic.List<NhTemplate>(),
                    TemplateTemplateMaps = value.TemplateTemplateMap != null ? service.Translate<NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList() : new System.Collections.Generic.List<NhTemplateTemplateMap>(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesWriteType)), ex);
            }
        }

        #endregion
    }
}
