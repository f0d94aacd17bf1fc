/*
 * Maps rainflow count calculation settings between the business entity and the webservice type.
 * Scalar fields are copied as they are. AlarmFormula and TimeRange are sent through the translator
 * service only when they are present, so a missing nested object stays null and is not translated.
 * LogicalInputChannel and Unit are Guids on the business side and strings on the webservice side.
 * Any error, such as a malformed Guid string, is rethrown as a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
	/// <summary>
	/// Translator for business <see cref="NhCharacValueCalculationRainflowCount"/> and
	/// webservice <see cref="RainflowCountType" />
	/// </summary>
	public class NhCharacValueCalculationRainflowCountTranslator : EntityMapperTranslator<NhCharacValueCalculationRainflowCount, RainflowCountType>
	{
		/// <summary>
		/// Converter from business to webservice type
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override RainflowCountType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationRainflowCount value)
		{
			try
			{
				// Guid.ToString() uses the default hyphenated format with lowercase hex.
				// ToUpperInvariant makes those letters uppercase, so both Guid fields are written
				// in uppercase.
				return new RainflowCountType
				{
					AlarmFormula = value.AlarmFormula != null ? service.Translate<AlarmFormulaType>(value.AlarmFormula) : null,
					Comment = value.Comment,
					LowerBorder = value.LowerBorder,
					Hysteresis = value.Hysteresis,
					UpperBorder = value.UpperBorder,
					TimeRange = value.TimeRange != null ? service.Translate<TimeRangeType>(value.TimeRange) : null,
					NumberOfFields = value.NumberOfFields,
					LogicalInputChannel = value.LogicalInputChannel.ToString().ToUpperInvariant(),
					Unit = value.Unit.ToString().ToUpperInvariant()
				};
			}
			catch (Exception ex)
			{
				// The message names the business type, and the caught exception is kept as the
				// inner exception.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationRainflowCount)}", ex);
			}
		}

		/// <summary>
		/// Converter from webservice to business type
		/// </summary>
		/// <param name="service"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		protected override NhCharacValueCalculationRainflowCount ServiceToBusiness(IEntityTranslatorService service, RainflowCountType value)
		{
			try
			{
				// The Guid string constructor accepts uppercase hex, so a value written by
				// BusinessToService gives back the same Guid. A null or malformed string makes the
				// constructor throw, and that exception is wrapped below.
				return new NhCharacValueCalculationRainflowCount
				{
					AlarmFormula = value.AlarmFormula != null ? service.Translate<NhCharacValueCalculationAlarmFormula>(value.AlarmFormula) : null,
					Comment = value.Comment,
					LowerBorder = value.LowerBorder,
					Hysteresis = value.Hysteresis,
					UpperBorder = value.UpperBorder,
					TimeRange = value.TimeRange != null ? service.Translate<NhTimeRange>(value.TimeRange) : null,
					NumberOfFields = value.NumberOfFields,
					LogicalInputChannel =new Guid(value.LogicalInputChannel),
					Unit = new Guid(value.Unit)
				};
			}
			catch (Exception ex)
			{
				// This catch also handles Guid parse failures, so callers only ever see
				// CommunicationTranslatorException from this method.
				throw new CommunicationTranslatorException($"Cannot translate {typeof(RainflowCountType)}", ex);
			}
		}
	}
}
