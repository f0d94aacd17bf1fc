/*
 * Copies a named template parameter between NhParameter and ParameterType. Name and Value pass
 * through unchanged in both directions, and the service argument is not used.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhParameterTranslator : EntityMapperTranslator<NhParameter, ParameterType>
	{
		protected override ParameterType BusinessToService(IEntityTranslatorService service, NhParameter value)
		{
			try
			{
				return new ParameterType()
				{
					Name = value.Name,
					Value = value.Value,
				};
			}
			catch (Exception e)
			{
				// A null value raises NullReferenceException when its properties are read; the
				// exception is wrapped here, with the source type named in the message.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhParameter)}", e);
			}
		}

		protected override NhParameter ServiceToBusiness(IEntityTranslatorService service, ParameterType value)
		{
			try
			{
				return new NhParameter()
				{
					Name = value.Name,
					Value = value.Value,
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ParameterType)}", e);
			}
		}
	}
}
