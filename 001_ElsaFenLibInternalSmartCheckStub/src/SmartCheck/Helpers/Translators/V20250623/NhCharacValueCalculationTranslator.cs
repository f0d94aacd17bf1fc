/*
 * Converts a characteristic-value calculation between the business model NhCharacValueCalculation
 * and the service contract type CalculationTypeType, in both directions. Each side holds one
 * payload in Item and an enumeration in ItemElementName that says which kind of calculation Item
 * carries. Each method switches on that enumeration and picks the payload type that belongs to the
 * choice. It then hands both the payload and the enumeration to the IEntityTranslatorService
 * passed in. The two switches mirror each other case for case, so a new calculation kind needs a
 * case on both sides. Every failure, including an unknown choice, leaves as a
 * CommunicationTranslatorException.
 */
#pragma warning disable
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
  /// <summary>
  /// Class to translate between <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculation"/>
  /// and <see cref="ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.CalculationTypeType"/>
  /// </summary>
  public class NhCharacValueCalculationTranslator : EntityMapperTranslator<NhCharacValueCalculation, CalculationTypeType>
  {
    /// <summary>
    /// Maps business to service
    /// </summary>
    protected override CalculationTypeType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculation value)
    {
      // Every exception from the switch is caught here and rewrapped, so callers see one exception
      // type with the cause as InnerException. This includes the one thrown for an unhandled
      // choice below and any raised inside the nested service translations. A null value also ends
      // up here, because reading value.ItemElementName throws before any case is chosen.
      try
      {
        // The choice decides the target type for Item, so each case names the payload type
        // explicitly and the payload always matches the tag. In every case Item is evaluated
        // before ItemElementName, following the order of the object initializer.
        switch (value.ItemElementName)
        {
          // CalculatedCharacteristicValue carries a nested payload that the service converts to
          // CalculatedCharacteristicValueType. ServiceToBusiness turns it back into
          // NhCharacValueCalculationCalculatedCharacValue.
          case Basics.Enumerations.CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<CalculatedCharacteristicValueType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          // These five choices get no translation for Item: the same Item value is assigned to the
          // new object as it is, and only the tag is converted. ServiceToBusiness handles the
          // matching five choices the same way.
          case Basics.Enumerations.CharacteristicValueCalcChoice.CarpetLevel:
          case Basics.Enumerations.CharacteristicValueCalcChoice.Dc:
          case Basics.Enumerations.CharacteristicValueCalcChoice.Peak2Peak:
          case Basics.Enumerations.CharacteristicValueCalcChoice.Trigger:
          case Basics.Enumerations.CharacteristicValueCalcChoice.Validator:
          {
            return new CalculationTypeType
            {
              Item = value.Item,
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          // Kurtosis has its own case but the same body as the pass-through group above, so its
          // Item is also copied unchanged.
          case Basics.Enumerations.CharacteristicValueCalcChoice.Kurtosis:
          {
            return new CalculationTypeType
            {
              Item = value.Item,
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          // Four choices share one payload shape. For example, a Peak calculation and a
          // TimeSignalRms calculation both have their Item turned into an OffsetType, and
          // afterwards only ItemElementName tells them apart.
          case Basics.Enumerations.CharacteristicValueCalcChoice.Crestfactor:
          case Basics.Enumerations.CharacteristicValueCalcChoice.Peak:
          case Basics.Enumerations.CharacteristicValueCalcChoice.SignedPeak:
          case Basics.Enumerations.CharacteristicValueCalcChoice.TimeSignalRms:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<OffsetType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          // From here on most choices map to a payload type named after the choice itself.
          case Basics.Enumerations.CharacteristicValueCalcChoice.SpectralRms:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<SpectralRmsType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          // PeriodicValue reuses the WellhausenCounts payload, so both are translated to
          // WellhausenCountsType and only the tag keeps them distinct.
          case Basics.Enumerations.CharacteristicValueCalcChoice.PeriodicValue:
          case Basics.Enumerations.CharacteristicValueCalcChoice.WellhausenCounts:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<WellhausenCountsType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.Iso10816:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<ISO10816Type>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          // The VDI3836Type requested here is the service type that
          // NhCharacValueCalculationVdi3836Translator builds from NhCharacValueCalculationVdi3836.
          case Basics.Enumerations.CharacteristicValueCalcChoice.Vdi3836:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<VDI3836Type>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.ConditionGuard:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<ConditionGuardType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.LoadDurationDistribution:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<LoadDurationDistributionType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.RainflowCount:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<RainflowCountType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.ChannelMonitor:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<ChannelMonitorType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.OilLifeTimeEstimate:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<OilLifeTimeEstimateType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.OilTemperatureMonitor:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<OilTemperatureMonitorType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.OilTemperatureOverrun:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<OilTemperatureOverrunType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.OilThetaEquivalent:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<OilThetaEquivalentType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.HourMeter:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<HourMeterType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.OilTotalUsageTime:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<OilTotalUsageTimeType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          case Basics.Enumerations.CharacteristicValueCalcChoice.Roundness:
          {
            return new CalculationTypeType
            {
              Item = service.Translate<RoundnessType>(value.Item),
              ItemElementName = service.Translate<ItemChoiceType3>(value.ItemElementName)
            };
          }
          // Reached for any enumeration value not listed above, for example a member added to
          // CharacteristicValueCalcChoice without a case here.
          default:
            // The message names the business type. The catch below wraps this exception a second
            // time, so it surfaces as the InnerException of a "Cannot translate" error.
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhCharacValueCalculation)));
        }
      }
      catch (Exception ex)
      {
        // The original exception is kept as InnerException, so the actual cause stays visible to
        // callers, such as a failed nested payload translation or the unknown-choice error.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculation)), ex);
      }
    }

    /// <summary>
    /// Maps service to business
    /// </summary>
    protected override NhCharacValueCalculation ServiceToBusiness(IEntityTranslatorService service, CalculationTypeType value)
    {
      // Same wrapping as in BusinessToService: unknown choices, null input and nested failures all
      // leave as a CommunicationTranslatorException naming CalculationTypeType.
      try
      {
        // Mirrors the switch in BusinessToService, keyed on the service enumeration
        // ItemChoiceType3. Its member spellings differ from the business enumeration, for example
        // DC versus Dc and ISO10816 versus Iso10816. The service converts the tag back to
        // CharacteristicValueCalcChoice.
        switch (value.ItemElementName)
        {
          case ItemChoiceType3.CalculatedCharacteristicValue:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationCalculatedCharacValue>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          // Pass-through group: Item goes back unchanged, matching the business-to-service
          // direction, so these choices keep the same Item value both ways.
          case ItemChoiceType3.CarpetLevel:
          case ItemChoiceType3.DC:
          case ItemChoiceType3.Peak2peak:
          case ItemChoiceType3.Trigger:
          case ItemChoiceType3.Validator:
          {
            return new NhCharacValueCalculation
            {
              Item = value.Item,
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          // Kurtosis again copies Item without translation.
          case ItemChoiceType3.Kurtosis:
          {
            return new NhCharacValueCalculation
            {
              Item = value.Item,
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          // All four choices rebuild their payload as NhCharacValueCalculationOffset, the business
          // counterpart of OffsetType.
          case ItemChoiceType3.Crestfactor:
          case ItemChoiceType3.Peak:
          case ItemChoiceType3.SignedPeak:
          case ItemChoiceType3.TimeSignalRms:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationOffset>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.SpectralRms:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationSpectralRms>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          // PeriodicValue and WellhausenCounts both become
          // NhCharacValueCalculationWellhausenCounts, matching the shared WellhausenCountsType
          // used in the other direction.
          case ItemChoiceType3.PeriodicValue:
          case ItemChoiceType3.WellhausenCounts:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationWellhausenCounts>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.ISO10816:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationIso10816>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          // Asks the service for NhCharacValueCalculationVdi3836, the business type that
          // NhCharacValueCalculationVdi3836Translator builds from VDI3836Type.
          case ItemChoiceType3.VDI3836:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationVdi3836>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.ConditionGuard:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationConditionGuard>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.LoadDurationDistribution:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationLoadDurationDistribution>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.RainflowCount:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationRainflowCount>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.ChannelMonitor:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationChannelMonitor>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.OilLifeTimeEstimate:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationOilLifeTimeEstimate>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.OilTemperatureMonitor:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationOilTemperatureMonitor>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.OilTemperatureOverrun:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationOilTemperatureOverrun>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.OilThetaEquivalent:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationOilThetaEquivalent>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.HourMeter:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationHourMeter>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          case ItemChoiceType3.OilTotalUsageTime:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationOilTotalUsageTime>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          // Each case, this one included, builds a new NhCharacValueCalculation. The input object
          // is read but never modified.
          case ItemChoiceType3.Roundness:
          {
            return new NhCharacValueCalculation
            {
              Item = service.Translate<NhCharacValueCalculationRoundness>(value.Item),
              ItemElementName = service.Translate<Basics.Enumerations.CharacteristicValueCalcChoice>(value.ItemElementName)
            };
          }
          // Any ItemChoiceType3 value without a case lands here, including integers cast to the
          // enumeration that match no declared member.
          default:
            throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(CalculationTypeType)));
        }
      }
      catch (Exception ex)
      {
        // Wraps the failure with CalculationTypeType in the message, since that is the input type
        // of this direction.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CalculationTypeType)), ex);
      }
    }
  }
}
