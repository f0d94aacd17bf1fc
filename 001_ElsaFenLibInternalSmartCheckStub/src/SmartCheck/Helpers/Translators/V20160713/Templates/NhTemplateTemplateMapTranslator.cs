/*
 * Converts a link between a parent and a child template. The nullable Guid identifiers become
 * strings outbound and are parsed back inbound. The details object is handed to the translator
 * service as the map details type, and Active and VariableName are copied as they are.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates
{
    /// <inheritdoc />
    public class NhTemplateTemplateMapTranslator : EntityMapperTranslator<NhTemplateTemplateMap, TemplateTemplateMapType>
    {
        
        /// <inheritdoc />
        protected override TemplateTemplateMapType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMap value)
        {
            try
            {
                // Because of GetValueOrDefault, a missing guid is not rejected; it is sent as the
                // string of Guid's default value. The inbound mapping then yields a non-null Guid
                // where the business entity had null.
                return new TemplateTemplateMapType
                {
                    Active = value.Active, Child = value.ChildTemplateGuid.GetValueOrDefault().ToString(), Parent = value.ParentTemplateGuid.GetValueOrDefault().ToString(), TemplateTemplateMapDetails = service.Translate<TemplateTemplateMapDetailsXmlType>(value.TemplateTemplateDetailsObject), VariableName = value.VariableName

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMap)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhTemplateTemplateMap ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapType value)
        {
            try
            {
                // new Guid throws on a null or badly formatted Child or Parent string, and the
                // catch wraps that like any other failure.
                return new NhTemplateTemplateMap
                {
                    Active = value.Active, ChildTemplateGuid = new Guid(value.Child), ParentTemplateGuid = new Guid(value.Parent), TemplateTemplateDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateTemplateMapDetails>(value.TemplateTemplateMapDetails), VariableName = value.VariableName

                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapType)}", e);
            }

        }
    }
}
