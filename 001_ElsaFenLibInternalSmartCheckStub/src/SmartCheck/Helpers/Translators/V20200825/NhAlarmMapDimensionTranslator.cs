/*
 * Maps an alarm-map dimension between business and service form by copying its High and Low values
 * both ways, and wraps any failure, such as a null input, in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	public class NhAlarmMapDimensionTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhAlarmMapDimension, AlarmMapDimensionType>
	{
		protected override AlarmMapDimensionType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmMapDimension value)
		{
			try
			{
				return new AlarmMapDimensionType
				{
					High = value.High, Low = value.Low
				};
			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmMapDimension)), e);
			}
		}

		/// <summary>
		/// Mirrors BusinessToService, so a round trip keeps High and Low; the error message names
		/// the service type instead.
		/// </summary>
		protected override NhAlarmMapDimension ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AlarmMapDimensionType value)
		{
			try
			{
				return new NhAlarmMapDimension
				{
					High = value.High, Low = value.Low
				};
			}
			catch (System.Exception e)
			{
				throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmMapDimensionType)), e);
			}
		}
	}
}
