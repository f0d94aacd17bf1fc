/*
 * Converts a template-to-template map between the business model and the V20220304 service type.
 * The map holds an active flag, parent and child template ids, a variable name and nested details.
 * The ids are Guids on the business side and text on the service side, and the details are
 * delegated to the translator service. Any failure is rethrown as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.Templates
{
    public class NhTemplateTemplateMapTranslator : EntityMapperTranslator<NhTemplateTemplateMap, TemplateTemplateMapType>
    {
        /// <inheritdoc/>
        protected override TemplateTemplateMapType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMap value)
        {
            try
            {
                // A missing parent or child Guid is not omitted. GetValueOrDefault turns it into
                // the default Guid's text, which ServiceToBusiness reads back as a real Guid, so
                // null does not survive a round trip.
                return new TemplateTemplateMapType
                {
                    Active = value.Active,
                    Child = value.ChildTemplateGuid.GetValueOrDefault().ToString(),
                    Parent = value.ParentTemplateGuid.GetValueOrDefault().ToString(),
                    TemplateTemplateMapDetails = service.Translate<TemplateTemplateMapDetailsXmlType>(value.TemplateTemplateDetailsObject),
                    VariableName = value.VariableName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMap)}", e);
            }
        }

        /// <inheritdoc/>
        protected override NhTemplateTemplateMap ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapType value)
        {
            try
            {
                // new Guid throws on null or malformed text, such as a Child of "abc". The catch
                // below turns that into a CommunicationTranslatorException.
                return new NhTemplateTemplateMap
                {
                    Active = value.Active,
                    ChildTemplateGuid = new Guid(value.Child),
                    ParentTemplateGuid = new Guid(value.Parent),
                    TemplateTemplateDetailsObject = service.Translate<NhTemplateTemplateMapDetails>(value.TemplateTemplateMapDetails),
                    VariableName = value.VariableName
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapType)}", e);
            }
        }
    }
}
