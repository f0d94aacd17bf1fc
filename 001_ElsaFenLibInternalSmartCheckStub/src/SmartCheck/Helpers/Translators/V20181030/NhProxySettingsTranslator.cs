/*
 * Translates proxy settings between NhProxySettings and ProxyType. Name, port, user and password
 * are copied unchanged. Only the authentication kind, which uses a different enum type on each
 * side, goes through the translator service.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Tools.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
	public class NhProxySettingsTranslator : EntityMapperTranslator<NhProxySettings, ProxyType>
	{
		protected override ProxyType BusinessToService(IEntityTranslatorService service, NhProxySettings value)
		{
			try
			{
				// The business field is named Authentication and the contract field AuthType. The
				// service converts between ProxyAuthentication and AuthTypeType in each direction,
				// and a missing translator for either ends in the wrapping catch.
				return new ProxyType()
				{
					AuthType = service.Translate<AuthTypeType>(value.Authentication),
					Name = value.Name,
					Password = value.Password,
					Port = value.Port,
					User = value.User,
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhProxySettings)}", e);
			}
		}

		protected override NhProxySettings ServiceToBusiness(IEntityTranslatorService service, ProxyType value)
		{
			try
			{
				return new NhProxySettings()
				{
					Authentication = service.Translate<ProxyAuthentication>(value.AuthType),
					Name = value.Name,
					Password = value.Password,
					Port = value.Port,
					User = value.User,
				};
			}
			catch (Exception e)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ProxyType)}", e);
			}
		}
	}
}
