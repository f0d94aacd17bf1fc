using System;
using System.Linq;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    /// <summary>
    /// Converts the read payload holding templates and template-to-template maps; the business side
    /// uses lists, the contract side arrays.
    /// </summary>
    public class NhTemplatesReadTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesReadType>
    {
        #region BaseEntityMapperTranslator

        /// <summary>Method to convert a business entity with all its necessaries properties to a WCF service entity.</summary>
        /// <param name="service">The translator service to decode sub entities.</param>
        /// <param name="value">The business entity that will be converted.</param>
        /// <returns>Returns the WCF service entity.</returns>
        protected override TemplatesReadType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // Null business lists become null contract arrays, while empty lists become empty
                // arrays, so the two cases stay distinct on the way out.
                return new TemplatesReadType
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

        /// <summary>Method to convert an service entity with all its necessaries properties to a business entity.</summary>
        /// <param name="service">The translator service to decode sub entities.</param>
        /// <param name="value">The service entity that will be converted.</param>
        /// <returns>Returns the business entity.</returns>
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesReadType value)
        {
            try
            {
                // Inbound null arrays become empty lists, never null, so business code can
                // enumerate Templates and TemplateTemplateMaps without null checks; the
                // null-versus-empty distinction is lost.
                return new NhTemplatesReadWriteType
                {
                    Templates = value.Template != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplate[]>(value.Template).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhTemplate>(),
                    TemplateTemplateMaps = value.TemplateTemplateMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhTemplateTemplateMap>(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesReadType)), ex);
            }
        }

        #endregion
    }
}
