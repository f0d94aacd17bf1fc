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

    /// <summary>NhTemplatesReadWriteType from/to TemplatesWriteType Translator.</summary>
    public class NhTemplatesWriteTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesWriteType>
    {
        /// <summary>
        ///     Translate NhTemplatesReadWriteType to TemplatesWriteType.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The NhTemplatesReadWriteType value to be translated.</param>
        /// <returns>The TemplatesWriteType with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override TemplatesWriteType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // This uses the same null handling as the read translator: null lists are sent as
                // null arrays, and non-null lists, even empty ones, are sent as arrays.
                return new TemplatesWriteType
                {
                    Template = value.Templates != null ? service.Translate<TemplateType[]>(value.Templates.ToArray()) : null,
                    TemplateTemplateMap = value.TemplateTemplateMaps != null ? service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()) : null
                };
            }
            catch (Exception exception)
            {
                // The message names NhTemplatesReadWriteType in both the read and the write
                // translators, so it alone does not show which of them failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplatesReadWriteType)), exception);
            }
        }

        /// <summary>
        ///     Translate TemplatesWriteType to NhTemplatesReadWriteType.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The TemplatesWriteType value to be translated.</param>
        /// <returns>The NhTemplatesReadWriteType with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesWriteType value)
        {
            try
            {
                // A missing array becomes an empty list, so the business object always has
                // non-null Templates and TemplateTemplateMaps after this call.
                return new NhTemplatesReadWriteType
                {
                    Templates = value.Template != null ? service.Translate<NhTemplate[]>(value.Template).ToList() : new List<NhTemplate>(),
                    TemplateTemplateMaps = value.TemplateTemplateMap != null ? service.Translate<NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList() : new List<NhTemplateTemplateMap>()
                };
            }
            catch (Exception exception)
            {
                // The exception from the failing element translator, or from ToList, is kept as
                // the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplatesWriteType)), exception);
            }
        }
    }
}
