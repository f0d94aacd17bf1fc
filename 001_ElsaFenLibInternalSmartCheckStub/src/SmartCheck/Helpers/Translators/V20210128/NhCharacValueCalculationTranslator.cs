/*
 * Converts a characteristic-value calculation between the business entity NhCharacValueCalculation
 * and the service contract CalculationTypeType, in both directions. Each side holds a loosely
 * typed Item plus an ItemElementName discriminator. The discriminator decides which concrete type
 * the Item is converted to, and that nested conversion is handed to the IEntityTranslatorService,
 * which also maps the discriminator enum itself. Both directions use the same grouping of choices,
 * and a choice missing from either switch reaches its default branch and throws. Any failure,
 * including an unknown choice, leaves as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using Bs = ElsaFen.LibInternal.Basics;
using Welsavo = ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
  /// <summary>
  ///   Translates business entities from <see cref="NhCharacValueCalculation" /> to <see cref="CalculationTypeType" />.
  /// </summary>
  /// <remarks>
  ///   CVC -> Calculation
  /// </remarks>
  public class NhCharacValueCalculationTranslator : EntityMapperTranslator<NhCharacValueCalculation, CalculationTypeType>
  {
    /// <summary>
    ///   Default Constructor
    /// </summary>
    public NhCharacValueCalculationTranslator()
    {
    }

    /// <summary>
    ///   Translates from <see cref="NhCharacValueCalculation" /> to <see cref="CalculationTypeType" />.
    /// </summary>
    protected override CalculationTypeType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculation value)
    {
      // The whole switch runs inside this try. Exceptions from nested service.Translate calls, a
      // null value and the default branch's own CommunicationTranslatorException are all caught
      // below and rethrown wrapped as the inner exception.
      try
      {
        // The discriminator is read once and only chooses how Item is converted; each branch still
        // translates the discriminator separately for the result.
        var itemElementName = value.ItemElementName;
        switch (itemElementName)
        {
          // A calculated characteristic value has its Item converted to
          // CalculatedCharacteristicValueType through the service. The discriminator is cast to
          // the Basics enum and mapped to ItemChoiceType3 the same way in every branch.
          case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
            return new CalculationTypeType
            {
              Item = service.Translate<CalculatedCharacteristicValueType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          // These five choices carry an Item that gets no conversion. The same reference is placed
          // on the service object without calling the service.
          case CharacteristicValueCalcChoice.CarpetLevel:
          case CharacteristicValueCalcChoice.Dc:
          case CharacteristicValueCalcChoice.Peak2Peak:
          case CharacteristicValueCalcChoice.Trigger:
          case CharacteristicValueCalcChoice.Validator:
            return new CalculationTypeType
            {
              Item = value.Item,
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          // Crest factor, peak and time-signal RMS share one item shape, so all three translate
          // their Item to OffsetType; after translation only the discriminator tells them apart.
          case CharacteristicValueCalcChoice.Crestfactor:
          case CharacteristicValueCalcChoice.Peak:
          case CharacteristicValueCalcChoice.TimeSignalRms:
            return new CalculationTypeType
            {
              Item = service.Translate<OffsetType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          // Spectral RMS has its own item type, translated through the service like the
          // single-choice branches below.
          case CharacteristicValueCalcChoice.SpectralRms:
            return new CalculationTypeType
            {
              Item = service.Translate<SpectralRmsType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          // WellhausenCounts and PeriodicValue share WellhausenCountsType, whose translator copies
          // only ThresholdFactor. The reverse switch lists the pair in the opposite order, which
          // does not change the mapping.
          case CharacteristicValueCalcChoice.WellhausenCounts:
          case CharacteristicValueCalcChoice.PeriodicValue:
            return new CalculationTypeType
            {
              Item = service.Translate<WellhausenCountsType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          // From here on, each choice maps one-to-one to an item type of the same name. The names
          // differ only in casing between the business and service sides, for example Iso10816
          // against ISO10816.
          case CharacteristicValueCalcChoice.Iso10816:
            return new CalculationTypeType
            {
              Item = service.Translate<ISO10816Type>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          // VDI3836Type is built by the VDI 3836 translator. It copies the numeric fields and maps
          // the installation-type and machine-group enums.
          case CharacteristicValueCalcChoice.Vdi3836:
            return new CalculationTypeType
            {
              Item = service.Translate<VDI3836Type>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          case CharacteristicValueCalcChoice.ConditionGuard:
            return new CalculationTypeType
            {
              Item = service.Translate<ConditionGuardType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          case CharacteristicValueCalcChoice.LoadDurationDistribution:
            return new CalculationTypeType
            {
              Item = service.Translate<LoadDurationDistributionType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          case CharacteristicValueCalcChoice.RainflowCount:
            return new CalculationTypeType
            {
              Item = service.Translate<RainflowCountType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          case CharacteristicValueCalcChoice.ChannelMonitor:
            return new CalculationTypeType
            {
              Item = service.Translate<ChannelMonitorType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          // The oil-related choices and HourMeter each have a dedicated item type; none of them
          // shares a type with another choice.
          case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
            return new CalculationTypeType
            {
              Item = service.Translate<OilLifeTimeEstimateType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          case CharacteristicValueCalcChoice.OilTemperatureMonitor:
            return new CalculationTypeType
            {
              Item = service.Translate<OilTemperatureMonitorType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          case CharacteristicValueCalcChoice.OilTemperatureOverrun:
            return new CalculationTypeType
            {
              Item = service.Translate<OilTemperatureOverrunType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          case CharacteristicValueCalcChoice.OilThetaEquivalent:
            return new CalculationTypeType
            {
              Item = service.Translate<OilThetaEquivalentType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          case CharacteristicValueCalcChoice.HourMeter:
            return new CalculationTypeType
            {
              Item = service.Translate<HourMeterType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          case CharacteristicValueCalcChoice.OilTotalUsageTime:
            return new CalculationTypeType
            {
              Item = service.Translate<OilTotalUsageTimeType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>((Bs.Enumerations.CharacteristicValueCalcChoice)value.ItemElementName)
            };

          // Any discriminator value without a branch ends here, including an undefined numeric
          // value cast to the enum. Because it is thrown inside the try, callers see it as the
          // inner exception of the "Cannot translate" error.
          default:
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhCharacValueCalculation)));
        }
      }
      catch (Exception ex)
      {
        // Wraps whatever failed with the source type's name in the message and keeps the original
        // exception as the inner one.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculation)), ex);
      }
    }

    /// <summary>
    ///   Translates from <see cref="CalculationTypeType" /> from to <see cref="NhCharacValueCalculation" />.
    /// </summary>
    protected override NhCharacValueCalculation ServiceToBusiness(IEntityTranslatorService service, CalculationTypeType value)
    {
      // Mirrors the business-to-service direction. The same guard turns any failure, including a
      // null value or an unmatched choice, into a wrapped CommunicationTranslatorException.
      try
      {
        // Here the switch runs on the service enum ItemChoiceType3. In each branch the service
        // translates the discriminator back to CharacteristicValueCalcChoice, with no cast as in
        // the other direction.
        var itemElementName = value.ItemElementName;
        switch (itemElementName)
        {
          // Calculated characteristic values become NhCharacValueCalculationCalculatedCharacValue,
          // the counterpart of CalculatedCharacteristicValueType above.
          case ItemChoiceType3.CalculatedCharacteristicValue:
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationCalculatedCharacValue>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          // This is the same pass-through group as in the other direction. The service names use
          // DC and Peak2peak where the business enum uses Dc and Peak2Peak.
          case ItemChoiceType3.CarpetLevel:
          case ItemChoiceType3.DC:
          case ItemChoiceType3.Peak2peak:
          case ItemChoiceType3.Trigger:
          case ItemChoiceType3.Validator:
            return new NhCharacValueCalculation
            {
              Item = value.Item,
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          // Offset-shaped items for crest factor, peak and time-signal RMS become
          // NhCharacValueCalculationOffset.
          case ItemChoiceType3.Crestfactor:
          case ItemChoiceType3.Peak:
          case ItemChoiceType3.TimeSignalRms:
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationOffset>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.SpectralRms:
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationSpectralRms>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          // PeriodicValue and WellhausenCounts both convert through
          // NhCharacValueCalculationWellhausenCounts. A round trip keeps the choice only because
          // the discriminator is carried separately.
          case ItemChoiceType3.PeriodicValue:
          case ItemChoiceType3.WellhausenCounts:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationWellhausenCounts>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.ISO10816:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationIso10816>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.VDI3836:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationVdi3836>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.ConditionGuard:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationConditionGuard>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.LoadDurationDistribution:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationLoadDurationDistribution>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.RainflowCount:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationRainflowCount>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.ChannelMonitor:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationChannelMonitor>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          // The oil choices and HourMeter each map to their own business type, matching the
          // branches of BusinessToService.
          case ItemChoiceType3.OilLifeTimeEstimate:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationOilLifeTimeEstimate>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.OilTemperatureMonitor:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationOilTemperatureMonitor>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.OilTemperatureOverrun:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationOilTemperatureOverrun>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.OilThetaEquivalent:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationOilThetaEquivalent>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.HourMeter:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationHourMeter>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          case ItemChoiceType3.OilTotalUsageTime:
            return new NhCharacValueCalculation()
            {
              Item = service.Translate<NhCharacValueCalculationOilTotalUsageTime>(value.Item),
              ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.ItemElementName)
            };

          // Unmatched service choices end here and are rewrapped by the catch below.
          default:
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(CalculationTypeType)));
        }
      }
      catch (Exception ex)
      {
        // Names the service type as the one that could not be translated, the reverse of the
        // message in BusinessToService.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CalculationTypeType)), ex);
      }
    }
  }
}
