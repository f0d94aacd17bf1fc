/*
 * Converts server settings (a name, a port and an optional SSL flag) between business and service
 * form. Name and port are assigned directly. The nullable UseSSL is split into a bool plus
 * UseSSLSpecified on the service side and rejoined on the way back. Errors are wrapped in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using C_SmartCheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using B = ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
	public class NhServerSettingsTranslator : EntityMapperTranslator<B.BusinessEntities.Details.External.NhServerSettings, C_SmartCheck.ServerType> {
		protected override C_SmartCheck.ServerType BusinessToService(IEntityTranslatorService service, B.BusinessEntities.Details.External.NhServerSettings value) {
			try {
				// A null UseSSL gives UseSSL false with UseSSLSpecified false. A UseSSL of true
				// gives true with the flag true.
				return new C_SmartCheck.ServerType {
					Name = value.Name,
					Port = value.Port,
					UseSSL = value.UseSSL ?? default(bool),  UseSSLSpecified = value.UseSSL != null,
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(B.BusinessEntities.Details.External.NhServerSettings)), ex);
			}
		}

		protected override B.BusinessEntities.Details.External.NhServerSettings ServiceToBusiness(IEntityTranslatorService service, C_SmartCheck.ServerType value) {
			try {
				// With UseSSLSpecified false, the result is null even if UseSSL is true, so the
				// flag alone decides whether a value is present.
				return new B.BusinessEntities.Details.External.NhServerSettings {
					Name = value.Name,
					Port = value.Port,
					UseSSL = value.UseSSLSpecified ? value.UseSSL : default(bool?),
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(C_SmartCheck.ServerType)), ex);
			}
		}
	}
}
