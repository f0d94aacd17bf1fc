/*
 * Translates a load duration distribution, made up of an alarm formula, a comment, an array of
 * dimensions and a time range. The comment is copied directly. Each of the three structured parts
 * is handed to the translation service only when present, so a missing part stays null instead of
 * reaching the service. Both directions share this shape, and any failure is wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	public class NhCharacValueCalculationLoadDurationDistributionTranslator :
		EntityMapperTranslator<NhCharacValueCalculationLoadDurationDistribution, 
			LoadDurationDistributionType>
	{
		protected override LoadDurationDistributionType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationLoadDurationDistribution value)
		{
			try
			{
				// Dimension is translated as a whole array type in one service call, rather than
				// element by element.
				return new LoadDurationDistributionType
				{
					AlarmFormula = value.AlarmFormula != null ? service.Translate<AlarmFormulaType>(value.AlarmFormula) : null,
					Comment = value.Comment,
                    Dimension = value.Dimension != null ? service.Translate<LddDimensionType[]>(value.Dimension) : null,
                    TimeRange = value.TimeRange != null ? service.Translate<TimeRangeType>(value.TimeRange) : null
                };
            }
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationLoadDurationDistribution)}", ex);
			}
		}

		protected override NhCharacValueCalculationLoadDurationDistribution ServiceToBusiness(IEntityTranslatorService service, LoadDurationDistributionType value)
		{
			try
			{
				// Sends the alarm formula through the same service as the other direction, now
				// targeting the business alarm formula entity. The dimension array and the time
				// range likewise come back as their business types.
				return new NhCharacValueCalculationLoadDurationDistribution
				{
					AlarmFormula = value.AlarmFormula != null ? service.Translate<NhCharacValueCalculationAlarmFormula>(value.AlarmFormula) : null,
					Comment = value.Comment,
                    Dimension = value.Dimension != null ? service.Translate<NhLddDimension[]>(value.Dimension) : null,
                    TimeRange = value.TimeRange != null ? service.Translate<NhTimeRange>(value.TimeRange) : null
                };
            }
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(LoadDurationDistributionType)}", ex);
			}
		}
	}
}
