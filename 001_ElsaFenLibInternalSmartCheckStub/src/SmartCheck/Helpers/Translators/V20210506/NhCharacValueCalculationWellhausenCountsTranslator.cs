/*
 * Maps the single ThresholdFactor setting between NhCharacValueCalculationWellhausenCounts and
 * WellhausenCountsType in both directions, and wraps any failure, including a null input, in
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
	public class NhCharacValueCalculationWellhausenCountsTranslator
		: EntityMapperTranslator<NhCharacValueCalculationWellhausenCounts, WellhausenCountsType>
	{
		protected override WellhausenCountsType BusinessToService(IEntityTranslatorService service,
			NhCharacValueCalculationWellhausenCounts value)
		{
			try
			{
				// This type is also the target for the PeriodicValue choice in
				// NhCharacValueCalculationTranslator, so a periodic value carries ThresholdFactor
				// and nothing else.
				return new WellhausenCountsType
				{
					ThresholdFactor = value.ThresholdFactor
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationWellhausenCounts)}", ex);
			}
		}

		protected override NhCharacValueCalculationWellhausenCounts ServiceToBusiness(IEntityTranslatorService service,
			WellhausenCountsType value)
		{
			try
			{
				// No service translation is involved here, so a null value is the failure the
				// catch wraps, with WellhausenCountsType named in the message.
				return new NhCharacValueCalculationWellhausenCounts
				{
					ThresholdFactor = value.ThresholdFactor
				};
			}
			catch (Exception ex)
			{
				throw new CommunicationTranslatorException($"Cannot translate {typeof(WellhausenCountsType)}", ex);
			}
		}
	}
}
