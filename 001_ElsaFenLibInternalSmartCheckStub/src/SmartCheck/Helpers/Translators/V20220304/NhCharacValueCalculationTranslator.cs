/*
 * Converts a characteristic-value calculation, which is a choice tag plus a payload, between the
 * business entity and the service type. Each direction switches on the tag, translates the tag
 * itself through the translator service, and then converts the payload to the type that matches
 * the tag. A few simple kinds pass the payload through unchanged. Tags that are not listed fall to
 * the default branch, and every error, including that one, leaves as a
 * CommunicationTranslatorException naming the source type. A new calculation kind needs a case in
 * both methods, or that kind fails in one direction.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
  public class NhCharacValueCalculationTranslator : EntityMapperTranslator<NhCharacValueCalculation, CalculationTypeType>
  {
    /// <summary>
    /// The tag is never cast here; it goes through service.Translate, because the two enums differ
    /// in member names, for example Dc here against DC on the service side.
    /// </summary>
    protected override CalculationTypeType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculation value)
    {
      try
      {
        // A null value throws on this tag read and is wrapped by the catch at the end.
        switch (value.ItemElementName)
        {
          // The calculated-value payload becomes CalculatedCharacteristicValueType; the reverse
          // method maps it to NhCharacValueCalculationCalculatedCharacValue.
          case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<CalculatedCharacteristicValueType>(value.Item),
            };


          // Update non-keyValue entity mapper translations
          case CharacteristicValueCalcChoice.CarpetLevel:
          case CharacteristicValueCalcChoice.Dc:
          case CharacteristicValueCalcChoice.Peak2Peak:
          case CharacteristicValueCalcChoice.Trigger:
          case CharacteristicValueCalcChoice.Validator:
            // These tags keep the payload object unchanged and translate only the tag; nothing
            // checks that the payload already fits the service side.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = value.Item,
            };

          // Kurtosis follows the same pattern as the group above: the tag is translated and the
          // payload is assigned unchanged.
          case CharacteristicValueCalcChoice.Kurtosis:
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = value.Item,
            };


          // Update OFFSET entity mapper translations
          case CharacteristicValueCalcChoice.Crestfactor:
          case CharacteristicValueCalcChoice.Peak:
          case CharacteristicValueCalcChoice.TimeSignalRms:
            // Three tags share one payload shape. For example, a Peak tag with its offset entity
            // yields the translated tag and an OffsetType that the service builds from that
            // entity.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<OffsetType>(value.Item),
            };


          // Update SPECTRALRMS entity mapper translations
          case CharacteristicValueCalcChoice.SpectralRms:
            // The payload becomes SpectralRmsType; converting the band list inside it belongs to
            // that conversion, not to this method.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<SpectralRmsType>(value.Item),
            };


          // Update WELLHAUSENCOUNTS entity mapper translations
          case CharacteristicValueCalcChoice.PeriodicValue:
          // PeriodicValue and WellhausenCounts share the WellhausenCountsType payload, so after
          // translation only the tag tells the two apart.
          case CharacteristicValueCalcChoice.WellhausenCounts:
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<WellhausenCountsType>(value.Item),
            };


          // Update ISO10816 entity mapper translations
          case CharacteristicValueCalcChoice.Iso10816:
            // The service type uses upper-case ISO10816Type, while the reverse method maps to
            // NhCharacValueCalculationIso10816.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<ISO10816Type>(value.Item),
            };


          // Update VDI3836 entity mapper translations
          case CharacteristicValueCalcChoice.Vdi3836:
            // Mirrored by NhCharacValueCalculationVdi3836 in the reverse method; keep both cases
            // in step.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<VDI3836Type>(value.Item),
            };


          // Update CONDITIONGUARD entity mapper translations
          case CharacteristicValueCalcChoice.ConditionGuard:
            // The ConditionGuard payload pairs with NhCharacValueCalculationConditionGuard in the
            // other direction.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<ConditionGuardType>(value.Item),
            };


          // Update LOADDURATIONDISTRIBUTION entity mapper translations
          case CharacteristicValueCalcChoice.LoadDurationDistribution:
            // The LoadDurationDistribution payload pairs with
            // NhCharacValueCalculationLoadDurationDistribution in the other direction.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<LoadDurationDistributionType>(value.Item),
            };

          // Update RAINFLOWCOUNT entity mapper translations
          case CharacteristicValueCalcChoice.RainflowCount:
            // The RainflowCount payload pairs with NhCharacValueCalculationRainflowCount in the
            // other direction.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<RainflowCountType>(value.Item),
            };


          // Update CHANNELMONITOR entity mapper translations
          case CharacteristicValueCalcChoice.ChannelMonitor:
            // The ChannelMonitor payload pairs with NhCharacValueCalculationChannelMonitor in the
            // other direction.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<ChannelMonitorType>(value.Item),
            };
          // OilLifeTimeEstimate has its own payload type, matched in the reverse method by
          // NhCharacValueCalculationOilLifeTimeEstimate.
          case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<OilLifeTimeEstimateType>(value.Item),
            };


          // Update OILTEMPERATUREMONITOR entity mapper translations
          case CharacteristicValueCalcChoice.OilTemperatureMonitor:
            // The oil temperature monitor payload pairs with
            // NhCharacValueCalculationOilTemperatureMonitor in the reverse method.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<OilTemperatureMonitorType>(value.Item),
            };


          // Update OILTEMPERATUREOVERRUN entity mapper translations
          case CharacteristicValueCalcChoice.OilTemperatureOverrun:
            // The oil temperature overrun payload pairs with
            // NhCharacValueCalculationOilTemperatureOverrun in the reverse method.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<OilTemperatureOverrunType>(value.Item),
            };


          // Update OILTHETAEQUIVALENT entity mapper translations
          case CharacteristicValueCalcChoice.OilThetaEquivalent:
            // The oil theta equivalent payload pairs with
            // NhCharacValueCalculationOilThetaEquivalent in the reverse method.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<OilThetaEquivalentType>(value.Item),
            };


          // Update HOURMETER entity mapper translations
          case CharacteristicValueCalcChoice.HourMeter:
            // The hour meter payload pairs with NhCharacValueCalculationHourMeter in the reverse
            // method.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<HourMeterType>(value.Item),
            };


          // Update OILTOTALUSAGETIME entity mapper translations
          case CharacteristicValueCalcChoice.OilTotalUsageTime:
            // This is the last listed tag; any tag added to CharacteristicValueCalcChoice without
            // a case here drops into the default branch.
            return new CalculationTypeType
            {
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName),
              Item = service.Translate<OilTotalUsageTimeType>(value.Item),
            };
          // An unlisted tag lands here. The exception thrown is caught by the catch below, so
          // callers see "Cannot translate" with this "No choice" message as its inner exception.
          default:
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhCharacValueCalculation)));
        }
      }
      catch (Exception exc)
      {
        // Wraps every failure inside the switch, including failed tag or payload service calls and
        // the default branch. The caller gets one exception type, and the original error is kept
        // as the inner exception.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculation)), exc);
      }
    }

    /// <summary>
    /// Mirrors the method above in the other direction: the same groups of tags, the same unchanged
    /// payload for the simple kinds, and each other payload converted to its business entity.
    /// </summary>
    protected override NhCharacValueCalculation ServiceToBusiness(IEntityTranslatorService service, CalculationTypeType value)
    {
      try
      {
        // A null service object throws on this read and is wrapped by the final catch, as in the
        // other direction.
        switch (value.ItemElementName)
        {
          // The service tag is translated back into CharacteristicValueCalcChoice before the
          // payload conversion.
          case ItemChoiceType3.CalculatedCharacteristicValue:
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationCalculatedCharacValue>(value.Item),
            };


          // Update non-keyValue entity mapper translations
          case ItemChoiceType3.CarpetLevel:
          case ItemChoiceType3.DC:
          case ItemChoiceType3.Peak2peak:
          case ItemChoiceType3.Trigger:
          case ItemChoiceType3.Validator:
            // DC and Peak2peak are the service spellings; the translated tag comes back as Dc and
            // Peak2Peak.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = value.Item,
            };

          // Kurtosis keeps its payload unchanged here too, so both directions pass the same object
          // through.
          case ItemChoiceType3.Kurtosis:
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = value.Item,
            };


          // Update OFFSET entity mapper translations
          case ItemChoiceType3.Crestfactor:
          case ItemChoiceType3.Peak:
          case ItemChoiceType3.TimeSignalRms:
            // Offset-style tags share NhCharacValueCalculationOffset, so the tag decides which of
            // the three calculations the offset belongs to.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationOffset>(value.Item),
            };


          // Update SPECTRALRMS entity mapper translations
          case ItemChoiceType3.SpectralRms:
            // Only the payload object is handed to the service; the band array inside it is
            // converted as part of that call.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationSpectralRms>(value.Item),
            };


          // Update WELLHAUSENCOUNTS entity mapper translations
          case ItemChoiceType3.PeriodicValue:
          case ItemChoiceType3.WellhausenCounts:
            // Both tags produce NhCharacValueCalculationWellhausenCounts, and the translated tag
            // keeps them distinct.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationWellhausenCounts>(value.Item),
            };


          // Update ISO10816 entity mapper translations
          case ItemChoiceType3.ISO10816:
            // The service tag ISO10816 maps back to the business naming, both for the tag and for
            // the payload type.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationIso10816>(value.Item),
            };


          // Update VDI3836 entity mapper translations
          case ItemChoiceType3.VDI3836:
            // The service tag VDI3836 maps to the business payload
            // NhCharacValueCalculationVdi3836.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationVdi3836>(value.Item),
            };


          // Update CONDITIONGUARD entity mapper translations
          case ItemChoiceType3.ConditionGuard:
            // Each remaining case follows one rule: translate the tag, then ask the service for
            // the business payload type named for that tag.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationConditionGuard>(value.Item),
            };


          // Update LOADDURATIONDISTRIBUTION entity mapper translations
          case ItemChoiceType3.LoadDurationDistribution:
            // The load duration distribution payload becomes its business entity.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationLoadDurationDistribution>(value.Item),
            };

          // Update RAINFLOWCOUNT entity mapper translations
          case ItemChoiceType3.RainflowCount:
            // The rainflow count payload becomes its business entity.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationRainflowCount>(value.Item),
            };


          // Update CHANNELMONITOR entity mapper translations
          case ItemChoiceType3.ChannelMonitor:
            // The channel monitor payload becomes its business entity.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationChannelMonitor>(value.Item),
            };

          //Add OilLifeTimeEstimate entity mapper translations
          case ItemChoiceType3.OilLifeTimeEstimate:
            // The oil life-time estimate payload becomes its business entity.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationOilLifeTimeEstimate>(value.Item),
            };


          // Update OILTEMPERATUREMONITOR entity mapper translations
          case ItemChoiceType3.OilTemperatureMonitor:
            // The oil temperature monitor payload becomes its business entity.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationOilTemperatureMonitor>(value.Item),
            };


          // Update OILTEMPERATUREOVERRUN entity mapper translations
          case ItemChoiceType3.OilTemperatureOverrun:
            // The oil temperature overrun payload becomes its business entity.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationOilTemperatureOverrun>(value.Item),
            };


          // Update OILTHETAEQUIVALENT entity mapper translations
          case ItemChoiceType3.OilThetaEquivalent:
            // The oil theta equivalent payload becomes its business entity.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationOilThetaEquivalent>(value.Item),
            };


          // Update HOURMETER entity mapper translations
          case ItemChoiceType3.HourMeter:
            // The hour meter payload becomes its business entity.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationHourMeter>(value.Item),
            };


          // Update OILTOTALUSAGETIME entity mapper translations
          case ItemChoiceType3.OilTotalUsageTime:
            // The oil total usage time payload becomes its business entity; this is the last
            // listed service tag.
            return new NhCharacValueCalculation
            {
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName),
              Item = service.Translate<NhCharacValueCalculationOilTotalUsageTime>(value.Item),
            };

          // As in the other direction, this exception is rewrapped by the catch below under the
          // "Cannot translate" message.
          default:
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(CalculationTypeType)));
        }
      }
      catch (Exception exc)
      {
        // The message names the service type, so the caller can tell which direction of
        // translation failed.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CalculationTypeType)), exc);
      }
    }
  }
}
