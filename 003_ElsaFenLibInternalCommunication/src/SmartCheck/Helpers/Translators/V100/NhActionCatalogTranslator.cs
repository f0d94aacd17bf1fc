/*
 * Converts an action catalog between its business entity and the V100 service type in both
 * directions, copying the identifier and the name, and wraps any failure in a
 * CommunicationTranslatorException that keeps the original exception as its inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{

	public class NhActionCatalogTranslator : EntityMapperTranslator<NhActionCatalog, ActionCatalogType>
	{

		protected override ActionCatalogType BusinessToService(IEntityTranslatorService service, NhActionCatalog value)
		{
			try
			{
				var t_Result = new ActionCatalogType();
				// The Guid is sent as text in its default hyphenated form, while Name is copied as
				// it is, null included.
				t_Result.CurrentUuid = value.CurrentUuid.ToString();
				t_Result.Name = value.Name;
				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhActionCatalog)), ex);
			}
		}

		protected override NhActionCatalog ServiceToBusiness(IEntityTranslatorService service, ActionCatalogType value)
		{
			try
			{
				var t_Result = new NhActionCatalog();
				// new Guid throws a FormatException on malformed text or an ArgumentNullException
				// on null, and the catch below wraps either one.
				t_Result.CurrentUuid = new Guid(value.CurrentUuid);
				t_Result.Name = value.Name;
				return t_Result;
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ActionCatalogType)), ex);
			}
		}
	}
}
