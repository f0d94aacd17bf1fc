/*
 * Copies a template parameter mapping field by field between business and service forms, assigning
 * Formula and Id in both directions with no nested objects and no service calls. The try/catch
 * still wraps any failure, for example the NullReferenceException raised if value were null, in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.Templates
{
	public class NhTemplateParameterMappingTranslator : EntityMapperTranslator<NhTemplateParameterMapping, TemplateParameterMappingType>
	{
		protected override TemplateParameterMappingType BusinessToService(IEntityTranslatorService service, NhTemplateParameterMapping value)
		{
			try
			{
				return new TemplateParameterMappingType()
				{
					Formula = value.Formula,
					Id = value.Id,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateParameterMapping)}", ex);
			}
		}

		protected override NhTemplateParameterMapping ServiceToBusiness(IEntityTranslatorService service, TemplateParameterMappingType value)
		{
			try
			{
				// Exact mirror of BusinessToService, so a round trip returns the same Formula and
				// Id.
				return new NhTemplateParameterMapping()
				{
					Formula = value.Formula,
					Id = value.Id,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateParameterMappingType)}", ex);
			}
		}
	}
}
