using System;

using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;



namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates
{
    /// <summary>
    /// Maps a parent-child link between templates, storing the template Guids as strings on the
    /// contract side.
    /// </summary>
    public class NhTemplateTemplateMapTranslator : EntityMapperTranslator<NhTemplateTemplateMap, TemplateTemplateMapType>
    {
        #region BaseEntityMapperTranslator

        /// <summary>Method to convert a business entity with all its necessaries properties to a WCF service entity.</summary>
        /// <param name="service">The translator service to decode sub entities.</param>
        /// <param name="value">The business entity that will be converted.</param>
        /// <returns>Returns the WCF service entity.</returns>
        protected override TemplateTemplateMapType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMap value)
        {
            try
            {
                // GetValueOrDefault turns a missing Guid into Guid.Empty rendered as a string, so
                // a null child or parent is sent as that text rather than omitted.
                return new TemplateTemplateMapType
                {
                    Active = value.Active,
                    Child = value.ChildTemplateGuid.GetValueOrDefault().ToString(),
                    Parent = value.ParentTemplateGuid.GetValueOrDefault().ToString(),
                    TemplateTemplateMapDetails = service.Translate<TemplateTemplateMapDetailsXmlType>(value.TemplateTemplateDetailsObject),
                    VariableName = value.VariableName,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMap)), ex);
            }
        }

        /// <summary>Method to convert an service entity with all its necessaries properties to a business entity.</summary>
        /// <param name="service">The translator service to decode sub entities.</param>
        /// <param name="value">The service entity that will be converted.</param>
        /// <returns>Returns the business entity.</returns>
        protected override NhTemplateTemplateMap ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapType value)
        {
            try
            {
                // new Guid throws on null or badly formatted text, and the catch below wraps that
                // error; so Child and Parent are required inbound.
                return new NhTemplateTemplateMap
                {
                    Active = value.Active,
                    ChildTemplateGuid = new Guid(value.Child),
                    ParentTemplateGuid = new Guid(value.Parent),
                    TemplateTemplateDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateTemplateMapDetails>(value.TemplateTemplateMapDetails),
                    VariableName = value.VariableName,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapType)), ex);
            }
        }

        #endregion
    }
}
