/*
 * Copies a named parameter between the business and contract forms by assigning Name and Value
 * directly in each direction, without using the translator service. If anything fails, for
 * instance reading members of a null input, the catch rethrows it as a
 * CommunicationTranslatorException that names the input type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Template;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
	public class NhParameterTranslator : EntityMapperTranslator<NhParameter, ParameterType>
	{
		protected override ParameterType BusinessToService(IEntityTranslatorService service, NhParameter value)
		{
			try
			{
				return new ParameterType
				{
					Name = value.Name,
					Value = value.Value
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhParameter)}", inner);
			}
		}

		protected override NhParameter ServiceToBusiness(IEntityTranslatorService service, ParameterType value)
		{
			try
			{
				return new NhParameter
				{
					Name = value.Name,
					Value = value.Value
				};
			}
			catch (Exception inner)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ParameterType)}", inner);
			}
		}
	}
}
