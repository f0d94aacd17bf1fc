/*
 * Converts a link between a parent template and a child template between the business entity and
 * the service entity. The two template guids travel as strings on the service side and are parsed
 * back into Guid values. The link details object is delegated to the IEntityTranslatorService
 * passed in. Failures in either direction, including badly formed guid text, end up as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Translator for the entity <see cref="NhTemplateTemplateMap"/> to the service entity <see cref="TemplateTemplateMapType"/> and vice versa.
    /// </summary>
    [EntityMapperTranslator]
    public class NhTemplateTemplateMapTranslator : EntityMapperTranslator<NhTemplateTemplateMap, TemplateTemplateMapType>
    {
        /// <summary>
        /// Translates entity from business representation into the service representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(NhTemplateTemplateMap)}</exception>
        protected override TemplateTemplateMapType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMap value)
        {
            try
            {
                // A null child or parent guid is still sent as text, the string of the default
                // Guid. After ServiceToBusiness it therefore comes back as a non-null default Guid
                // rather than null. The details object is passed to the service without a null
                // check.
                return new TemplateTemplateMapType()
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateTemplateMap)}",e);
            }
        }

        /// <summary>
        /// Translates entity from service representation into the business representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(TemplateTemplateMapType)}</exception>
        protected override NhTemplateTemplateMap ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapType value)
        {
            try
            {
                // new Guid throws for a null or malformed Child or Parent string, and the catch
                // below turns that into a CommunicationTranslatorException.
                return new NhTemplateTemplateMap()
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
                // Carries the parse or translation error as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateTemplateMapType)}",e);
            }
        }
    }
}
