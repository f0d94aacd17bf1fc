/*
 * Maps a link between a parent and a child template, NhTemplateTemplateMap, to and from
 * TemplateTemplateMapType. The two template GUIDs become strings on the service side and are
 * parsed back with new Guid. The nested details object is translated through the
 * IEntityTranslatorService, which NhTemplateTemplateMapDetailsTranslator covers for these types.
 * Active and VariableName are copied in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates
{
    /// <summary>
    /// Translator class for template-template-map
    /// </summary>
    public class NhTemplateTemplateMapTranslator : EntityMapperTranslator<NhTemplateTemplateMap, TemplateTemplateMapType>
    {
        #region IEntityMapper<NhTemplateTemplateMap,TemplateTemplateMapType> Members

        /// <summary>
        /// Convert business type to service type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">business value</param>
        /// <returns>service value</returns>
        protected override TemplateTemplateMapType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMap value)
        {
            try
            {
                // GetValueOrDefault turns a null parent or child GUID into the default Guid before
                // ToString, so the service type always receives a string. ServiceToBusiness then
                // parses that string into a non-null Guid, so null does not survive a round trip.
                var result = new TemplateTemplateMapType
                {
                    Active = value.Active,
                    Child = value.ChildTemplateGuid.GetValueOrDefault().ToString(),
                    Parent = value.ParentTemplateGuid.GetValueOrDefault().ToString(),
                    TemplateTemplateMapDetails = service.Translate<TemplateTemplateMapDetailsXmlType>(value.TemplateTemplateDetailsObject),
                    VariableName = value.VariableName
                };
                return result;
            }
            catch (Exception ex)
            {
                // Also catches failures of the nested details translation; the cause stays as the
                // inner exception.
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhTemplateTemplateMap)), ex);
            }
        }

        /// <summary>
        /// Convert service type to business type
        /// </summary>
        /// <param name="service">entity translator service</param>
        /// <param name="value">service value</param>
        /// <returns>business value</returns>
        protected override NhTemplateTemplateMap ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapType value)
        {
            try
            {
                // new Guid throws if Child or Parent is null or not a GUID string; that exception
                // is caught below and rethrown as a CommunicationTranslatorException.
                var result = new NhTemplateTemplateMap
                {
                    Active = value.Active,
                    ChildTemplateGuid = new Guid(value.Child),
                    ParentTemplateGuid = new Guid(value.Parent),
                    TemplateTemplateDetailsObject = service.Translate<NhTemplateTemplateMapDetails>(value.TemplateTemplateMapDetails),
                    VariableName = value.VariableName
                };
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(TemplateTemplateMapType)), ex);
            }
        }

        #endregion
    }
}
