/*
 * Converts device security data (a public encryption key and a data encryption secret) between
 * business and service form. Both values are assigned directly in each direction, with no nested
 * translation. Only the key's property name differs: PublicEncryptionKey on the business side,
 * PublicEncKey on the service side. Exceptions are wrapped in CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using C_SmartCheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using B = ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
	public class NhSecurityTranslator : EntityMapperTranslator<B.BusinessEntities.Details.Device.NhSecurity, C_SmartCheck.SecurityType> {
		protected override C_SmartCheck.SecurityType BusinessToService(IEntityTranslatorService service, B.BusinessEntities.Details.Device.NhSecurity value) {
			try {
				// If value itself is null, reading its members throws NullReferenceException, and
				// the catch turns that into a translation exception.
				return new C_SmartCheck.SecurityType {
					PublicEncKey = value.PublicEncryptionKey,
					DataEncSecret = value.DataEncSecret,
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(B.BusinessEntities.Details.Device.NhSecurity)), ex);
			}
		}

		protected override B.BusinessEntities.Details.Device.NhSecurity ServiceToBusiness(IEntityTranslatorService service, C_SmartCheck.SecurityType value) {
			try {
				return new B.BusinessEntities.Details.Device.NhSecurity {
					PublicEncryptionKey = value.PublicEncKey,
					DataEncSecret = value.DataEncSecret,
				};
			} catch(Exception ex) {
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(C_SmartCheck.SecurityType)), ex);
			}
		}
	}
}
