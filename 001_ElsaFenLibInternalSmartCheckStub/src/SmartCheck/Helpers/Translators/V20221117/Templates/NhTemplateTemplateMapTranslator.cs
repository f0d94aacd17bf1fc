/*
 * Converts a template-to-template map, which links a parent and a child template by GUID, between
 * business and service forms. On the service side the GUIDs travel as strings: going out they are
 * formatted with ToString, and coming in they are parsed with the Guid string constructor. The
 * nested details are translated through the service passed in, and Active and VariableName are
 * copied. Any failure, including a parse error, is rethrown as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates
{
    // 20221117
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    public class NhTemplateTemplateMapTranslator : EntityMapperTranslator<NhTemplateTemplateMap, TemplateTemplateMapType>
    {
        protected override TemplateTemplateMapType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMap value)
        {
            try
            {
                // A null ChildTemplateGuid or ParentTemplateGuid is not kept as null.
                // GetValueOrDefault turns it into the default Guid, and that Guid's string is sent
                // instead.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMap)}", exception);
            }
        }

        protected override NhTemplateTemplateMap ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapType value)
        {
            try
            {
                // Child and Parent must be GUID strings. A null or malformed value makes new Guid
                // throw, and the catch below turns that into a CommunicationTranslatorException,
                // so the whole map fails rather than being read with a missing id.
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapType)}", exception);
            }
        }
    }
}
