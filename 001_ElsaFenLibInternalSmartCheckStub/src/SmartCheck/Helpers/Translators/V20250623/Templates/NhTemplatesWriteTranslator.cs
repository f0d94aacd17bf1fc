/*
 * Converts templates and their template-to-template links between the business read/write entity
 * and the service write entity. The mapping matches the read translator field for field, so the
 * same business type serves both service types. Copying lists to arrays and translating the
 * elements go through the IEntityTranslatorService passed in. Failures become a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;
using System.Linq;
using System.Collections.Generic;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates
{
    /// <summary>
    /// Translator for the entity <see cref="NhTemplatesReadWriteType"/> to the service entity <see cref="TemplatesWriteType"/>.
    /// </summary>
    [EntityMapperTranslator]
    public class NhTemplatesWriteTranslator : EntityMapperTranslator<NhTemplatesReadWriteType, TemplatesWriteType>
    {
        /// <summary>
        /// Translates entity from business representation into the service representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(NhTemplatesReadWriteType)}</exception>
        protected override TemplatesWriteType BusinessToService(IEntityTranslatorService service, NhTemplatesReadWriteType value)
        {
            try
            {
                // Null lists are sent as null arrays. Otherwise the list is first copied to an
                // array, for example 2 templates give a 2-element array, and that array is what
                // the service translates.
                return new TemplatesWriteType
                {
                    Template = value.Templates != null ? service.Translate<TemplateType[]>(value.Templates.ToArray()) : null,
                    TemplateTemplateMap = value.TemplateTemplateMaps != null ? service.Translate<TemplateTemplateMapType[]>(value.TemplateTemplateMaps.ToArray()) : null
                };
            }
            catch (Exception e)
            {
                // Any element translation error is wrapped and reported under the business type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplatesReadWriteType)}",e);
            }
        }

        /// <summary>
        /// Translates entity from service representation into the business representation.
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Cannot translate {typeof(TemplatesWriteType)}</exception>
        protected override NhTemplatesReadWriteType ServiceToBusiness(IEntityTranslatorService service, TemplatesWriteType value)
        {
            try
            {
                // Missing arrays come back as empty lists, so null on the business side does not
                // survive a round trip. Non-null arrays come back as lists built from the
                // service's array result.
                return new NhTemplatesReadWriteType()
                {
                    Templates = value.Template != null ? service.Translate<NhTemplate[]>(value.Template).ToList() : new List<NhTemplate>(),
                    TemplateTemplateMaps = value.TemplateTemplateMap != null ? service.Translate<NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList() : new List<NhTemplateTemplateMap>(),
                };
            }
            catch (Exception e)
            {
                // The message names the service write type, marking the inbound direction as the
                // one that failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplatesWriteType)}",e);
            }
        }
    }
}
