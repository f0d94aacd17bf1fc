/*
 * Converts a template parameter mapping, an Id plus a Formula, between business and V100 service
 * form by plain assignment in both directions. The service parameter is not used, so no nested
 * translation takes place. The try/catch still wraps anything thrown while the result is built in
 * a CommunicationTranslatorException that names the source type, as the other translators do.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using NhTemplateParameterMapping = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template.NhTemplateParameterMapping;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates
{
	public class NhTemplateParameterMappingTranslator
		: EntityMapperTranslator<NhTemplateParameterMapping, TemplateParameterMappingType>
	{
		#region Overrides of EntityMapperTranslator

		protected override TemplateParameterMappingType BusinessToService(
			IEntityTranslatorService service, NhTemplateParameterMapping value)
		{
			try
			{
				// Both members are assigned as they are; no check or conversion is applied to Id
				// or Formula.
				return new TemplateParameterMappingType
				{
					Formula = value.Formula,
					Id = value.Id
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTemplateParameterMapping)}",
					exc);
			}
		}

		protected override NhTemplateParameterMapping ServiceToBusiness(
			IEntityTranslatorService service, TemplateParameterMappingType value)
		{
			try
			{
				// Reverse of BusinessToService with the same two members.
				return new NhTemplateParameterMapping
				{
					Formula = value.Formula,
					Id = value.Id
				};
			}
			catch (Exception exc)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(TemplateParameterMappingType)}",
					exc);
			}
		}

		#endregion
	}
}
