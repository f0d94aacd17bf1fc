/*
 * Converts server settings, made up of a name, a port and an optional SSL flag, between business
 * form and service contract form, in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhServerSettingsTranslator : EntityMapperTranslator<NhServerSettings, ServerType>
	{
		protected override ServerType BusinessToService(IEntityTranslatorService service, NhServerSettings value)
		{
			try
			{
				// A null UseSSL is sent as false with UseSSLSpecified false, while an explicit
				// false is sent as false with the flag true. ServiceToBusiness uses the flag to
				// tell these apart and returns null for the first case.
				return new ServerType()
				{
					Name = value.Name,
					Port = value.Port,
					UseSSL = value.UseSSL ?? default,
					UseSSLSpecified = value.UseSSL != null,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhServerSettings)}", ex);
			}
		}

		protected override NhServerSettings ServiceToBusiness(IEntityTranslatorService service, ServerType value)
		{
			try
			{
				return new NhServerSettings()
				{
					Name = value.Name,
					Port = value.Port,
					UseSSL = value.UseSSLSpecified ? (bool?)value.UseSSL : null,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(ServerType)}", ex);
			}
		}
	}
}
