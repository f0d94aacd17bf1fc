/*
 * Copies the two key fields of a security settings object between its business form and its
 * service contract form, in both directions, with no transformation.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhSecurityTranslator : EntityMapperTranslator<NhSecurity, SecurityType>
	{
		protected override SecurityType BusinessToService(IEntityTranslatorService service, NhSecurity value)
		{
			try
			{
				// Only the public key field changes name, from PublicEncryptionKey to
				// PublicEncKey. Both values are assigned as they are, so null stays null and
				// nothing is checked or re-encoded.
				return new SecurityType()
				{
					PublicEncKey = value.PublicEncryptionKey,
					DataEncSecret = value.DataEncSecret,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhSecurity)}", ex);
			}
		}

		protected override NhSecurity ServiceToBusiness(IEntityTranslatorService service, SecurityType value)
		{
			try
			{
				return new NhSecurity()
				{
					PublicEncryptionKey = value.PublicEncKey,
					DataEncSecret = value.DataEncSecret,
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(SecurityType)}", ex);
			}
		}
	}
}
