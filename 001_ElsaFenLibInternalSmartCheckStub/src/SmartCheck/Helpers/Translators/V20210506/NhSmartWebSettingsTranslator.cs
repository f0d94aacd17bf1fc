/*
 * Copies the automatic logout time of web settings between its business form and its service
 * contract form, in both directions.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhSmartWebSettingsTranslator : EntityMapperTranslator<NhSmartWebSettings, SmartWebSettingsType>
	{
		protected override SmartWebSettingsType BusinessToService(IEntityTranslatorService service, NhSmartWebSettings value)
		{
			try
			{
				// The logout time is assigned directly, with no unit or range conversion, so the
				// contract carries the value in exactly the unit the business object uses.
				return new SmartWebSettingsType()
				{
					AutomaticLogoutTime = value.AutomaticLogoutTime,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSmartWebSettings)}", ex);
			}
		}

		protected override NhSmartWebSettings ServiceToBusiness(IEntityTranslatorService service, SmartWebSettingsType value)
		{
			try
			{
				return new NhSmartWebSettings()
				{
					AutomaticLogoutTime = value.AutomaticLogoutTime,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartWebSettingsType)}", ex);
			}
		}
	}
}
