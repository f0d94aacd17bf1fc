/*
 * Converts an oil temperature overrun setting between the business entity and the webservice type,
 * in both directions. The mode is passed through the translator service to the other side's mode
 * type, and the oil type is copied unchanged. Any failure is rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	/// <summary>
	/// Translator for business <see cref="NhCharacValueCalculationOilTemperatureOverrun"/> and
	/// webservice <see cref="OilTemperatureOverrunType" />
	/// </summary>
	public class NhCharacValueCalculationOilTemperatureOverrunTranslator : EntityMapperTranslator<NhCharacValueCalculationOilTemperatureOverrun, OilTemperatureOverrunType>
	{
		/// <summary>
		/// Converter from business to webservice type
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override OilTemperatureOverrunType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTemperatureOverrun value)
		{
			// The try covers the nested mode translation as well as the property reads, so errors
			// from either end up wrapped.
			try
			{
				// The service must be able to translate the business mode to
				// OilTemperatureOverrunModeType, or the call throws and is wrapped below.
				return new OilTemperatureOverrunType
				{
					Mode = service.Translate<OilTemperatureOverrunModeType>(value.Mode),
					OilType = value.OilType
				};
			}
			catch (Exception ex)
			{
				// The original exception is kept as the inner exception, so the real cause is not
				// lost.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilTemperatureOverrun)}", ex);
			}
		}

		/// <summary>
		/// Converter from webservice to business type
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhCharacValueCalculationOilTemperatureOverrun ServiceToBusiness(IEntityTranslatorService service, OilTemperatureOverrunType value)
		{
			try
			{
				// The mode goes through the service to NhOilTemperatureOverrunMode, which is the
				// reverse of the mapping above.
				return new NhCharacValueCalculationOilTemperatureOverrun
				{
					Mode = service.Translate<NhOilTemperatureOverrunMode>(value.Mode),
					OilType = value.OilType
				};
			}
			catch (Exception ex)
			{
				// The message names the webservice type because that is the input in this
				// direction.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(OilTemperatureOverrunType)}", ex);
			}
		}
	}
}
