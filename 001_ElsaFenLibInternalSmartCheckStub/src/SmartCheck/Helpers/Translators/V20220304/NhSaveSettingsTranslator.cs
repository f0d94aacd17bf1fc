/*
 * Converts save settings between business and service form. The settings hold one save rule each
 * for alarm, no-alarm and pre-alarm. Each rule is handed to service.Translate for the per-rule
 * type, so the choice between rule kinds is decided by the save-settings-type translator. Any
 * failure is rethrown as CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using C_SmartCheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using B = ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
	public class NhSaveSettingsTranslator : EntityMapperTranslator<B.BusinessEntities.Details.NhSaveSettings, C_SmartCheck.SaveSettings> {
		protected override C_SmartCheck.SaveSettings BusinessToService(IEntityTranslatorService service, B.BusinessEntities.Details.NhSaveSettings value) {
			try {
				// All three rules are passed to service.Translate as they are, without the null
				// test that the connector and output translators apply to their nested parts.
				return new C_SmartCheck.SaveSettings {
					Alarm = service.Translate<C_SmartCheck.SaveSettingsType>(value.Alarm),
					NoAlarm = service.Translate<C_SmartCheck.SaveSettingsType>(value.NoAlarm),
					PreAlarm = service.Translate<C_SmartCheck.SaveSettingsType>(value.PreAlarm),
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(B.BusinessEntities.Details.NhSaveSettings)), ex);
			}
		}

		protected override B.BusinessEntities.Details.NhSaveSettings ServiceToBusiness(IEntityTranslatorService service, C_SmartCheck.SaveSettings value) {
			try {
				// In reverse, each service SaveSettingsType comes back as an NhSaveSettingsType
				// through the same translator pair.
				return new B.BusinessEntities.Details.NhSaveSettings {
					Alarm = service.Translate<B.BusinessEntities.Details.NhSaveSettingsType>(value.Alarm),
					NoAlarm = service.Translate<B.BusinessEntities.Details.NhSaveSettingsType>(value.NoAlarm),
					PreAlarm = service.Translate<B.BusinessEntities.Details.NhSaveSettingsType>(value.PreAlarm),
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(C_SmartCheck.SaveSettings)), ex);
			}
		}
	}
}
