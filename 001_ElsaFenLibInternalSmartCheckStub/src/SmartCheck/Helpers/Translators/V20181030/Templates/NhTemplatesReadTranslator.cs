/*
 * Maps the template read payload between NhTemplatesReadWriteType, which holds lists of templates
 * and template-to-template maps, and TemplatesReadType, which holds arrays of the same. Each
 * collection is handed whole, as an array, to the IEntityTranslatorService. A null collection is
 * treated differently in each direction, and errors are rethrown as
 * CommunicationTranslatorException naming the source type.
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
    /// Translator class for templates read
    /// </summary>
    public class NhTemplatesReadTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesReadType>
    {
        #region IEntityMapper<NhTemplatesReadWriteType,TemplatesReadType> Members

        /// <summary>
        /// Convert business type to service type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">business value</param>
        /// <returns>service value</returns>
        protected override TemplatesReadType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // Lists are copied to arrays with ToArray before translation. A null list stays
                // null on the service side rather than becoming an empty array.
                var result = new TemplatesReadType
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
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesReadType value)
        {
            try
            {
                // A missing array becomes an empty list, so business code can iterate without a
                // null check. Together with BusinessToService, this means a null list comes back
                // as an empty list: Templates null gives Template null, which gives Templates
                // empty.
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
                // A failure in either collection is reported under the TemplatesReadType name,
                // with the cause as the inner exception.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplatesReadType)), ex);
            }
        }

        #endregion
    }
}
