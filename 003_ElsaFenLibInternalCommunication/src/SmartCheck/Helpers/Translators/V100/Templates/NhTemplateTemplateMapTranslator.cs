/*
 * Translates a parent-child template link between the business entity and the V100 service type.
 * The two template Guids travel as strings, the details object is passed to the translator service
 * for conversion, and Active and VariableName are copied unchanged. Unlike Repetition in the
 * details translator, the details are translated without a null check, so a missing details object
 * is given to the service as it is.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
    public class NhTemplateTemplateMapTranslator : EntityMapperTranslator<NhTemplateTemplateMap, TemplateTemplateMapType>
    {
        protected override TemplateTemplateMapType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateTemplateMap value)
        {
            try
            {
                return new TemplateTemplateMapType
                {
                    Active = value.Active,
                    Child = value.ChildTemplateGuid.ToString(),
                    Parent = value.ParentTemplateGuid.ToString(),
                    TemplateTemplateMapDetails = service.Translate<TemplateTemplateMapDetailsXmlType>(value.TemplateTemplateDetailsObject),
                    VariableName = value.VariableName,
                };
            }
            catch (Exception inner)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMap)), inner);
            }
        }

        protected override NhTemplateTemplateMap ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateTemplateMapType value)
        {
            try
            {
                return new NhTemplateTemplateMap
                {
                    Active = value.Active,
                    ChildTemplateGuid = new Guid(value.Child),
                    ParentTemplateGuid = new Guid(value.Parent),
                    TemplateTemplateDetailsObject = service.Translate<NhTemplateTemplateMapDetails>(value.TemplateTemplateMapDetails),
                    VariableName = value.VariableName,
                };
            }
            catch (Exception inner)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapType)), inner);
            }
        }
    }
}
