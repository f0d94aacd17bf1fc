namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.Templates
{
    #region Using Clauses

    using System;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    #endregion

    /// <summary>NhTemplateTemplateMap from/to TemplateTemplateMapType Translator.</summary>
    public class NhTemplateTemplateMapTranslator : EntityMapperTranslator<NhTemplateTemplateMap, TemplateTemplateMapType>
    {
        /// <summary>
        ///     Translate NhTemplateTemplateMap to TemplateTemplateMapType.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The NhTemplateTemplateMap value to be translated.</param>
        /// <returns>The TemplateTemplateMapType with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override TemplateTemplateMapType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMap value)
        {
            try
            {
                // A missing child or parent guid is sent as Guid.Empty in string form, not as
                // null, so the service always receives a parseable guid string.
                return new TemplateTemplateMapType
                {
                    Active = value.Active,
                    Child = value.ChildTemplateGuid.GetValueOrDefault().ToString(),
                    Parent = value.ParentTemplateGuid.GetValueOrDefault().ToString(),
                    TemplateTemplateMapDetails = service.Translate<TemplateTemplateMapDetailsXmlType>(value.TemplateTemplateDetailsObject),
                    VariableName = value.VariableName
                };
            }
            catch (Exception exception)
            {
                // The message names NhTemplateTemplateMap; errors from the nested details
                // translation are kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMap)), exception);
            }
        }

        /// <summary>
        ///     Translate TemplateTemplateMapType to NhTemplateTemplateMap.
        /// </summary>
        /// <param name="service">The actual instance of IEntityTranslatorService.</param>
        /// <param name="value">The TemplateTemplateMapType value to be translated.</param>
        /// <returns>The NhTemplateTemplateMap with the translated value.</returns>
        /// <exception cref="Exception">Thrown when the translation fails.</exception>
        protected override NhTemplateTemplateMap ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapType value)
        {
            try
            {
                // new Guid throws on a null or badly formed Child or Parent string, and that
                // exception is wrapped below. An empty-guid string from BusinessToService parses
                // back to Guid.Empty, not null.
                return new NhTemplateTemplateMap
                {
                    Active = value.Active,
                    ChildTemplateGuid = new Guid(value.Child),
                    ParentTemplateGuid = new Guid(value.Parent),
                    TemplateTemplateDetailsObject = service.Translate<NhTemplateTemplateMapDetails>(value.TemplateTemplateMapDetails),
                    VariableName = value.VariableName
                };
            }
            catch (Exception exception)
            {
                // The message names TemplateTemplateMapType, the service-side source type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapType)), exception);
            }
        }
    }
}
