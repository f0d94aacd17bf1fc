/*
 * Converts the device's web settings between business and service form, carrying only the
 * automatic logout time across. The value is assigned directly in both directions, with no
 * conversion or range check, so whatever one side holds reaches the other unchanged. Exceptions,
 * such as from a null input, are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using C_SmartCheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using B = ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
	public class NhSmartWebSettingsTranslator : EntityMapperTranslator<B.BusinessEntities.Details.Device.NhSmartWebSettings, C_SmartCheck.SmartWebSettingsType> {
		protected override C_SmartCheck.SmartWebSettingsType BusinessToService(IEntityTranslatorService service, B.BusinessEntities.Details.Device.NhSmartWebSettings value) {
			try {
				return new C_SmartCheck.SmartWebSettingsType {
					AutomaticLogoutTime = value.AutomaticLogoutTime,
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(B.BusinessEntities.Details.Device.NhSmartWebSettings)), ex);
			}
		}

		protected override B.BusinessEntities.Details.Device.NhSmartWebSettings ServiceToBusiness(IEntityTranslatorService service, C_SmartCheck.SmartWebSettingsType value) {
			try {
				// This is the reverse assignment. A member added to either type must be mapped in
				// both methods, or it is dropped during translation.
				return new B.BusinessEntities.Details.Device.NhSmartWebSettings {
					AutomaticLogoutTime = value.AutomaticLogoutTime,
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(C_SmartCheck.SmartWebSettingsType)), ex);
			}
		}
	}
}
