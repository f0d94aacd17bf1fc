using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	/// <summary>
	/// Translator for business <see cref="NhCharacValueCalculationRmsBands"/> and
	/// webservice <see cref="RmsBandsType" />
	/// </summary>
	public class NhCharacValueCalculationRmsBandsTranslator : EntityMapperTranslator<NhCharacValueCalculationRmsBands, RmsBandsType>
	{
		/// <summary>
		/// Converter from business to webservice type
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override RmsBandsType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRmsBands value)
		{
			// Frequencies are copied unchanged, with no conversion of units and no range check;
			// Bottom above Top passes through.
			try
			{
				return new RmsBandsType
				{
					BottomFrequency = value.BottomFrequency,
					TopFrequency = value.TopFrequency
				};
			}
			catch (Exception ex)
			{
				// Only a null value or a fault in a property getter can reach this catch.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationRmsBands)}", ex);
			}
		}

		/// <summary>
		/// Converter from webservice to business type
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhCharacValueCalculationRmsBands ServiceToBusiness(IEntityTranslatorService service, RmsBandsType value)
		{
			// Failures here name the webservice type, so the direction stays visible in the
			// message.
			try
			{
				// Both band limits are copied as is; ordering is not enforced in either direction.
				return new NhCharacValueCalculationRmsBands
				{
					BottomFrequency = value.BottomFrequency,
					TopFrequency = value.TopFrequency
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(RmsBandsType)}", ex);
			}
		}
	}
}
