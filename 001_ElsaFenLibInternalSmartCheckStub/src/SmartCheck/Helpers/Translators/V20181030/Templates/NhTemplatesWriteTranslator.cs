/*
 * Maps the template write payload between NhTemplatesReadWriteType and TemplatesWriteType with the
 * same rules as the read payload mapper. The template and template-map lists become arrays
 * translated through the IEntityTranslatorService, null lists go out as null, and missing arrays
 * come back as empty lists. The business type is shared with NhTemplatesReadTranslator, so a
 * change to one of its list properties affects both mappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    /// <summary>
    /// Translator class for templates write
    /// </summary>
    public class NhTemplatesWriteTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesWriteType>
    {
        #region IEntityMapper<NhTemplatesReadWriteType,TemplatesWriteType> Members

        /// <summary>
        /// Convert business type to service type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">business value</param>
        /// <returns>service value</returns>
        protected override TemplatesWriteType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // The two collections are translated independently. For example, a null
                // TemplateTemplateMaps with a filled Templates sets Template only and leaves
                // TemplateTemplateMap null.
                var result = new TemplatesWriteType
                {
                    Template = value.Templates != null ? service.Translate<TemplateType[]>(value.Templates.ToArray()) : null,
                    TemplateTemplateMap = value.TemplateTemplateMaps != null ? service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()) : null
                };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplatesReadWriteType)), ex);
            }
        }

        /// <summary>
        /// Convert service type to business type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">service value</param>
        /// <returns>business value</returns>
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesWriteType value)
        {
            try
            {
                // New empty lists stand in for absent arrays. For example, a TemplatesWriteType
                // with only Template set yields an empty TemplateTemplateMaps list.
                var result = new NhTemplatesReadWriteType
                {
                    Templates = value.Template != null ? service.Translate<NhTemplate[]>(value.Template).ToList() : new List<NhTemplate>(),
                    TemplateTemplateMaps =
                        value.TemplateTemplateMap != null
                            ? service.Translate<NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList() : new List<NhTemplateTemplateMap>()
                };
                return result;
            }
            catch (Exception ex)
            {
                // Failures in either nested array translation end here, wrapped under the
                // TemplatesWriteType name with the cause kept.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplatesWriteType)), ex);
            }
        }

        #endregion
    }
}
