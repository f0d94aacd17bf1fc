/*
 * Converts the template read payload, a list of templates and a list of template-to-template maps.
 * It maps between the business read/write type and SmartCheckV20200825 TemplatesReadType. Each
 * list is turned into an array or back, and the translator service translates its elements. Errors
 * are wrapped in CommunicationTranslatorException naming the source type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates
{
	public class NhTemplatesReadTranslator
		: EntityMapperTranslator<NhTemplatesReadWriteType, SmartCheckV20200825.TemplatesReadType>
	{
		protected override SmartCheckV20200825.TemplatesReadType BusinessToService(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			NhTemplatesReadWriteType value)
		{
			try
			{
				// ToArray copies each list before translation. A null list is sent as a null
				// array, not as an empty one.
				return new SmartCheckV20200825.TemplatesReadType
				{
					Template = value.Templates != null
						? service.Translate<SmartCheckV20200825.TemplateType[]>(value.Templates.ToArray())
						: null,
					TemplateTemplateMap = value.TemplateTemplateMaps != null
						? service.Translate<SmartCheckV20200825.TemplateTemplateMapType[]>(
							value.TemplateTemplateMaps.ToArray())
						: null
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
					typeof(NhTemplatesReadWriteType)), e);
			}
		}

		protected override NhTemplatesReadWriteType ServiceToBusiness(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			SmartCheckV20200825.TemplatesReadType value)
		{
			try
			{
				// A missing array becomes an empty list, so a returned business object has
				// non-null collections. A null list sent out through the other method therefore
				// comes back as an empty list.
				return new NhTemplatesReadWriteType
				{
					Templates = value.Template != null
						? service.Translate<NhTemplate[]>(value.Template).ToList()
						: new List<NhTemplate>(),
					TemplateTemplateMaps = value.TemplateTemplateMap != null
						? service.Translate<NhTemplateTemplateMap[]>(value.TemplateTemplateMap).ToList()
						: new List<NhTemplateTemplateMap>()
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
					typeof(SmartCheckV20200825.TemplatesReadType)), e);
			}
		}
	}
}
