namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    #region Using Clauses

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    #endregion

    /// <summary>NhTemplatesReadWriteType from/to TemplatesReadType Translator.</summary>
    public class NhTemplatesReadTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesReadType>
    {
        /// <summary>
        ///     Translate NhTemplatesReadWriteType to TemplatesReadType.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The NhTemplatesReadWriteType value to be translated.</param>
        /// <returns>The TemplatesReadType with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override TemplatesReadType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // A null business list stays null on the wire instead of becoming an empty array,
                // so the service side can tell "not sent" from "sent empty".
                return new TemplatesReadType
                {
                    Template = value.Templates != null ? service.Translate<TemplateType[]>(value.Templates.ToArray()) : null,
                    TemplateTemplateMap = value.TemplateTemplateMaps != null ? service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()) : null
                };
            }
            catch (Exception exception)
            {
                // Errors raised by the nested service.Translate calls for each template or map
                // also land here and are wrapped once more under this type's name.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesReadWriteType)), exception);
            }
        }

        /// <summary>
        ///     Translate TemplatesReadType to NhTemplatesReadWriteType.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The TemplatesReadType value to be translated.</param>
        /// <returns>The NhTemplatesReadWriteType with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesReadType value)
        {
            try
            {
                // A missing array from the service becomes an empty list, so business code never
                // sees null lists. Reading back a business object that had null lists therefore
                // gives empty lists, not null.
                return new NhTemplatesReadWriteType
                {
                    Templates = value.Template != null ? service.Translate<NhTemplate[]>(value.Template).ToList() : new List<NhTemplate>(),
                    TemplateTemplateMaps = value.TemplateTemplateMap != null ? service.Translate<NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList() : new List<NhTemplateTemplateMap>()
                };
            }
            catch (Exception exception)
            {
                // Wrapping here means an inner CommunicationTranslatorException from an element
                // translator ends up nested one level deeper.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesReadType)), exception);
            }
        }
    }
}
