/*
 * Copies the three alarm settings of an hour-meter calculation between business entity and service
 * type, one field each, in both directions. Unlike most neighbouring translators, neither method
 * catches exceptions, so a null input surfaces as a plain NullReferenceException rather than a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
	public class NhCharacValueCalculationHourMeterTranslator : EntityMapperTranslator<NhCharacValueCalculationHourMeter, HourMeterType>
	{
		protected override HourMeterType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationHourMeter value)
		{
		    var retVal = new HourMeterType
			{
                Alarm = value.Alarm,
                PreAlarm = value.PreAlarm,
                NoAlarm = value.NoAlarm
			};
			return retVal;
		}
		protected override NhCharacValueCalculationHourMeter ServiceToBusiness(IEntityTranslatorService service, HourMeterType value)
		{
			// Copies the same three fields as BusinessToService; a field added to one method
			// belongs in the other too.
			var retVal = new NhCharacValueCalculationHourMeter
			{
				Alarm = value.Alarm,
                PreAlarm = value.PreAlarm,
                NoAlarm = value.NoAlarm
			};
			return retVal;
		}
	}
}
