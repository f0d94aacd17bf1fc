/*
 * Converts a parent-child template link between two forms. The business entity holds the two
 * template ids as nullable Guids, and the SmartCheckV20200825 type holds them as strings. The
 * details object is delegated to the translator service, Active and VariableName are copied, and
 * failures are rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates
{
	public class NhTemplateTemplateMapTranslator
		: EntityMapperTranslator<NhTemplateTemplateMap, SmartCheckV20200825.TemplateTemplateMapType>
	{
		protected override SmartCheckV20200825.TemplateTemplateMapType BusinessToService(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			NhTemplateTemplateMap value)
		{
			try
			{
				// GetValueOrDefault turns a missing Child or Parent id into the text of
				// Guid.Empty. The reverse translation therefore yields Guid.Empty there, not null.
				return new SmartCheckV20200825.TemplateTemplateMapType
				{
					Active = value.Active,
					Child = value.ChildTemplateGuid.GetValueOrDefault().ToString(),
					Parent = value.ParentTemplateGuid.GetValueOrDefault().ToString(),
					TemplateTemplateMapDetails =
						service.Translate<SmartCheckV20200825.TemplateTemplateMapDetailsXmlType>(
							value.TemplateTemplateDetailsObject),
					VariableName = value.VariableName
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
					typeof(NhTemplateTemplateMap)), e);
			}
		}

		protected override NhTemplateTemplateMap ServiceToBusiness(
			LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
			SmartCheckV20200825.TemplateTemplateMapType value)
		{
			try
			{
				// new Guid throws for a null or malformed Child or Parent string, and that
				// exception is wrapped by the catch below.
				return new NhTemplateTemplateMap
				{
					Active = value.Active,
					ChildTemplateGuid = new Guid(value.Child),
					ParentTemplateGuid = new Guid(value.Parent),
					TemplateTemplateDetailsObject =
						service.Translate<NhTemplateTemplateMapDetails>(value
							.TemplateTemplateMapDetails),
					VariableName = value.VariableName
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException(String.Format("Cannot translate {0}",
					typeof(SmartCheckV20200825.TemplateTemplateMapType)), e);
			}
		}
	}
}
