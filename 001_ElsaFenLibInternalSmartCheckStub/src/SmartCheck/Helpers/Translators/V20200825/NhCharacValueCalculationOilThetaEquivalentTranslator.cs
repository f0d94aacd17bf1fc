using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	/// <summary>
	/// Translator for business <see cref="NhCharacValueCalculationOilThetaEquivalent"/> and
	/// webservice <see cref="OilThetaEquivalentType" />
	/// </summary>
	public class NhCharacValueCalculationOilThetaEquivalentTranslator : EntityMapperTranslator<NhCharacValueCalculationOilThetaEquivalent, OilThetaEquivalentType>
	{
		/// <summary>
		/// Converter from business to webservice type
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override OilThetaEquivalentType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilThetaEquivalent value)
		{
			// A null value throws inside the try and is reported as a translation failure of the
			// business type.
			try
			{
				// OilType is the only field carried over; any other business property is not sent.
				return new OilThetaEquivalentType
				{
					OilType = value.OilType
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilThetaEquivalent)}", ex);
			}
		}

		/// <summary>
		/// Converter from webservice to business type
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhCharacValueCalculationOilThetaEquivalent ServiceToBusiness(IEntityTranslatorService service, OilThetaEquivalentType value)
		{
			// Failures here name the webservice type in the message, with the original exception
			// kept as inner exception.
			try
			{
				// Only OilType is read back, so the returned object holds defaults for everything
				// else.
				return new NhCharacValueCalculationOilThetaEquivalent
				{
					OilType = value.OilType
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OilThetaEquivalentType)}", ex);
			}
		}
	}
}
