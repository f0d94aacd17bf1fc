/*
 * Converts a map that links a parent and a child template between business and contract form.
 * Guids travel as strings in the contract, the nested details go through the translator service,
 * and Active and VariableName are copied directly. Failures, including malformed GUID strings,
 * come back as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.Templates
{
    public class NhTemplateTemplateMapTranslator : EntityMapperTranslator<NhTemplateTemplateMap, TemplateTemplateMapType>
    {
        #region Protected Methods

        protected override TemplateTemplateMapType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMap value)
        {
            try
            {
                // GetValueOrDefault writes a null parent or child guid as the string of
                // Guid.Empty, so reading it back yields Guid.Empty rather than null. The details
                // object is passed to the service even when it is null.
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

        protected override NhTemplateTemplateMap ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapType value)
        {
            try
            {
                // new Guid throws on a null or badly formatted Child or Parent string. The catch
                // below turns that into the wrapped exception, so no partly built object is
                // returned.
                return new NhTemplateTemplateMap
                {
                    Active = value.Active,
                    ChildTemplateGuid = new Guid(value.Child),
                    ParentTemplateGuid = new Guid(value.Parent),
                    TemplateTemplateDetailsObject = service.Translate<NhTemplateTemplateMapDetails>(value.TemplateTemplateMapDetails),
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
