/*
 * Converts the template write payload between the business read/write type and SmartCheckV20200825
 * TemplatesWriteType. The templates and the template-to-template maps are each turned into an
 * array or a list, and the translator service translates their elements. Any exception is rethrown
 * as CommunicationTranslatorException naming the source type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates
{
	public class NhTemplatesWriteTranslator
		: EntityMapperTranslator<NhTemplatesReadWriteType, SmartCheckV20200825.TemplatesWriteType>
	{
		protected override SmartCheckV20200825.TemplatesWriteType BusinessToService(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			NhTemplatesReadWriteType value)
		{
			try
			{
				// ToArray copies each list before it is handed to service.Translate. A null list
				// stays a null array rather than becoming an empty one.
				return new SmartCheckV20200825.TemplatesWriteType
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
			SmartCheckV20200825.TemplatesWriteType value)
		{
			try
			{
				// A missing array turns into an empty list, so the business object handed back
				// never carries null collections. A null list sent out therefore returns as an
				// empty list.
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
					typeof(SmartCheckV20200825.TemplatesWriteType)), e);
			}
		}
	}
}
