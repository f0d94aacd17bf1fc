/*
 * Converts a characteristic value configuration into the export calculation entity and back. On
 * export, the business Type is first mapped onto a CharacteristicValueCalcChoice through the
 * translator service. That choice alone decides which detail object goes into Item, and the object
 * is filled from the matching sub-configuration of the source only when that part is present. On
 * import, only the calculation type is read back; none of the Item details return to the business
 * object. Any exception in either direction is rethrown as an ArgumentException with a fixed
 * message.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    public class CharacteristicValueConfigNhCharacValueCalculationTranslator: EntityMapperTranslator<CharacteristicValueConfig, NhCharacValueCalculation>
    {
        /// <summary>
        /// ItemElementName and Item are set as a pair: the kind of object placed in Item follows
        /// from the choice, so a change to one side of the switch must keep the other in step.
        /// </summary>
        protected override NhCharacValueCalculation BusinessToService(IEntityTranslatorService service, CharacteristicValueConfig value)
        {
            try
            {
                // The switch below works on this translated choice, not on value.Type itself; if
                // the service cannot translate the type and throws, the catch at the end reports
                // it.
                var nhCharacValueCalc = new NhCharacValueCalculation
                {
                    ItemElementName = service.Translate<CharacteristicValueCalcChoice>(value.Type)
                };

                // Declared as Object because Item holds either a boolean flag or one of several
                // unrelated detail classes, depending on the case.
                Object tempItem = null;

                // A choice with no case here leaves tempItem null, so Item is exported as null.
                switch (nhCharacValueCalc.ItemElementName)
                {
                    // For this case and for ConditionGuard, the offset group, Iso10816,
                    // SpectralRms, Vdi3836, the WellhausenCounts pair and OilTemperatureMonitor, a
                    // new detail object is stored and no field of value is copied into it.
                    case CharacteristicValueCalcChoice.CalculatedCharacteristicValue:
                        tempItem = new NhCharacValueCalculationCalculatedCharacValue();
                        break;
                    case CharacteristicValueCalcChoice.Dc:
                    case CharacteristicValueCalcChoice.Validator:
                    case CharacteristicValueCalcChoice.Peak2Peak:
                    case CharacteristicValueCalcChoice.Trigger:
                    case CharacteristicValueCalcChoice.CarpetLevel:
                        // These five kinds carry no settings; Item is just the boolean true, which
                        // marks the choice.
                        tempItem = true;
                        break;
                    case CharacteristicValueCalcChoice.ConditionGuard:
                        tempItem = new NhCharacValueCalculationConditionGuard();
                        break;
                    // Crestfactor, Peak, SignedPeak and TimeSignalRms all share the one offset
                    // detail class.
                    case CharacteristicValueCalcChoice.Crestfactor:
                    case CharacteristicValueCalcChoice.Peak:
                    case CharacteristicValueCalcChoice.SignedPeak:
                    case CharacteristicValueCalcChoice.TimeSignalRms:
                        tempItem = new NhCharacValueCalculationOffset();
                        break;
                    case CharacteristicValueCalcChoice.Iso10816:
                        tempItem = new NhCharacValueCalculationIso10816();
                        break;
                    case CharacteristicValueCalcChoice.SpectralRms:
                        tempItem = new NhCharacValueCalculationSpectralRms();
                        break;
                    case CharacteristicValueCalcChoice.Vdi3836:
                        tempItem = new NhCharacValueCalculationVdi3836();
                        break;
                    case CharacteristicValueCalcChoice.PeriodicValue:
                    case CharacteristicValueCalcChoice.WellhausenCounts:
                        tempItem = new NhCharacValueCalculationWellhausenCounts();
                        break;
                    case CharacteristicValueCalcChoice.LoadDurationDistribution:
                        var ldd = new NhCharacValueCalculationLoadDurationDistribution();
                        // Without LoadDurationDistribution data the item is still exported, but
                        // with no time range, comment or dimensions.
                        if (value.LoadDurationDistribution != null)
                        {
                            // Both ends go from source tick values to a UTC DateTime through the
                            // helper; Rainflow and the last oil change use the same conversion.
                            ldd.TimeRange = new NhTimeRange
                            {
                                From = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(value.LoadDurationDistribution.FromDate),
                                To = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(value.LoadDurationDistribution.ToDate)
                            };
                            ldd.Comment = value.LoadDurationDistribution.Comment;
                            // The array is sized to the dimension count and filled index for
                            // index, so order is kept: two source dimensions give an array of
                            // length 2 whose entry 0 comes from Dimensions[0]. A count of zero
                            // yields an empty array, not null.
                            ldd.Dimension = new NhLddDimension[value.LoadDurationDistribution.Dimensions.Count];

                            for (var i = 0; i < value.LoadDurationDistribution.Dimensions.Count; i++)
                            {
                                var ddp = value.LoadDurationDistribution.Dimensions[i];
                                // Channel and unit are turned into Guids by GetGuidFromBuffer; the
                                // borders and field count are copied unchanged.
                                var nhLdd = new NhLddDimension
                                {
                                    LogicalInputChannel = DataContainerHelper.GetGuidFromBuffer(ddp.InputChannel, 0),
                                    Unit = DataContainerHelper.GetGuidFromBuffer(ddp.UnitUuid, 0),
                                    LowerBorder = ddp.LowerBorder,
                                    UpperBorder = ddp.UpperBorder,
                                    NumberOfFields = ddp.NumberOfFields
                                };

                                ldd.Dimension[i] = nhLdd;
                            }
                        }
                        tempItem = ldd;
                        break;
                    case CharacteristicValueCalcChoice.RainflowCount:
                        var rain = new NhCharacValueCalculationRainflowCount();
                        // As with LoadDurationDistribution, missing Rainflow data gives a
                        // RainflowCount item with no fields set.
                        if (value.Rainflow != null)
                        {
                            rain.TimeRange = new NhTimeRange
                                                 {
                                                     From = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(value.Rainflow.FromDate),
                                                     To = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(value.Rainflow.ToDate)
                                                 };
                            rain.LogicalInputChannel = DataContainerHelper.GetGuidFromBuffer(value.Rainflow.InputChannel, 0);
                            rain.Unit = DataContainerHelper.GetGuidFromBuffer(value.Rainflow.UnitUuid, 0);
                            rain.Comment = value.Rainflow.Comment;
                            // Convert.ToInt32 is used rather than a cast; for a floating-point
                            // source it rounds to the nearest value with ties to even, so 2.5
                            // becomes 2, and an out-of-range value throws OverflowException, which
                            // ends in the catch below.
                            rain.Hysteresis = Convert.ToInt32(value.Rainflow.Hysteresis);
                            rain.LowerBorder = value.Rainflow.LowerBorder;
                            rain.UpperBorder = value.Rainflow.UpperBorder;
                        }
                        tempItem = rain;
                        break;
                    case CharacteristicValueCalcChoice.ChannelMonitor:
                        var channelMonitor = new NhCharacValueCalculationChannelMonitor();
                        // With no ChannelMonitor data, the ChannelMonitor item is exported with no
                        // interval, delay or calculation type.
                        if (value.ChannelMonitor != null)
                        {
                            // Only the first ChannelMonitors entry is exported and any further
                            // entries are ignored; an empty list makes the indexer throw, which
                            // surfaces as the ArgumentException below.
                            channelMonitor.CalculationInterval = value.ChannelMonitor.ChannelMonitors[0].CalculationTime;
                            channelMonitor.Delay = value.ChannelMonitor.ChannelMonitors[0].LeadTime;
                            // The calculation type goes through the service into the export enum,
                            // just as value.Type does above.
                            channelMonitor.CalculationType = service.Translate<TriggerValidatorCalculation>(value.ChannelMonitor.ChannelMonitors[0].CalculationType);
                        }
                        tempItem = channelMonitor;
                        break;
                    case CharacteristicValueCalcChoice.OilLifeTimeEstimate:
                        var oilLifeTimeEstimate = new NhCharacValueCalculationOilLifeTimeEstimate();
                        // With no OilStatus, the oil item is exported with none of the fields
                        // below.
                        if (value.OilStatus != null)
                        {
                            // The oil name is carried in the Comment field, and the oil type Guid
                            // is exported in its string form.
                            oilLifeTimeEstimate.Comment = value.OilStatus.OilName;
                            oilLifeTimeEstimate.OilType = DataContainerHelper.GetGuidFromBuffer(value.OilStatus.OilType, 0).ToString();
                            oilLifeTimeEstimate.RuntimeCorrection = (UInt32)value.OilStatus.RuntimeCorrection;
                            // TorqueCorrectionParameter, its TorqueChannel and
                            // OilTemperatureChannelParameter must be present whenever OilStatus
                            // is, because they are dereferenced without a check; a null one ends
                            // in the ArgumentException below.
                            oilLifeTimeEstimate.TorqueCorrection = new NhTorqueCorrection
                                                                       {
                                                                           NominalTorque = (float)value.OilStatus.TorqueCorrectionParameter.NominalTorque,
                                                                           Offset = (float)value.OilStatus.TorqueCorrectionParameter.Offset,
                                                                           Slope = (float)value.OilStatus.TorqueCorrectionParameter.Slope,
                                                                           TorqueChannel = new NhLddDimension
                                                                                               {
                                                                                                   LogicalInputChannel = DataContainerHelper.GetGuidFromBuffer(value.OilStatus.TorqueCorrectionParameter.TorqueChannel.InputChannel, 0),
                                                                                                   Unit = DataContainerHelper.GetGuidFromBuffer(value.OilStatus.TorqueCorrectionParameter.TorqueChannel.UnitUuid, 0),
                                                                                                   LowerBorder = value.OilStatus.TorqueCorrectionParameter.TorqueChannel.LowerBorder,
                                                                                                   UpperBorder = value.OilStatus.TorqueCorrectionParameter.TorqueChannel.UpperBorder,
                                                                                                   NumberOfFields = value.OilStatus.TorqueCorrectionParameter.TorqueChannel.NumberOfFields
                                                                                               }
                                                                       };
                            // The temperature channel reuses the same dimension shape as the load
                            // duration distribution.
                            oilLifeTimeEstimate.TemperatureChannel = new NhLddDimension
                                                                         {
                                                                             LogicalInputChannel = DataContainerHelper.GetGuidFromBuffer(value.OilStatus.OilTemperatureChannelParameter.InputChannel, 0),
                                                                             Unit = DataContainerHelper.GetGuidFromBuffer(value.OilStatus.OilTemperatureChannelParameter.UnitUuid, 0),
                                                                             LowerBorder = value.OilStatus.OilTemperatureChannelParameter.LowerBorder,
                                                                             UpperBorder = value.OilStatus.OilTemperatureChannelParameter.UpperBorder,
                                                                             NumberOfFields = value.OilStatus.OilTemperatureChannelParameter.NumberOfFields
                                                                         };
                            // A LastOilChange of 0 means no oil change is recorded, so OilChange
                            // stays unset and Overlap and PreviousThetaEquiv are not exported.
                            if(value.OilStatus.LastOilChange != 0)
                            {
                                oilLifeTimeEstimate.OilChange = new NhOilChange
                                                                    {
                                                                        LastOilChange = DataContainerHelper.ConvertSmartProductTicksToMaToolUtcDateTime(value.OilStatus.LastOilChange),
                                                                        OverlapHours = (UInt32)value.OilStatus.Overlap,
                                                                        PreviousEquivalentTemperature = (float)value.OilStatus.PreviousThetaEquiv
                                                                    };
                            }
                        }
                        tempItem = oilLifeTimeEstimate;
                        break;
                    case CharacteristicValueCalcChoice.OilTemperatureMonitor:
                        tempItem = new NhCharacValueCalculationOilTemperatureMonitor();
                        break;
                }

                nhCharacValueCalc.Item = tempItem;

                return nhCharacValueCalc;
            }
            catch (Exception ex)
            {
                // Any failure above, including one from the service or helper calls, is reported
                // as this ArgumentException, whose message names only the source type.
                throw new ArgumentException("Cannot translate: CharacteristicValueConfig");
            }
        }

        /// <summary>
        /// Import restores only Type from ItemElementName; Item and every detail field are ignored
        /// and IsNumerical is not set here, so a round trip keeps the calculation kind but not its
        /// settings.
        /// </summary>
        protected override CharacteristicValueConfig ServiceToBusiness(IEntityTranslatorService service, NhCharacValueCalculation value)
        {
            try
            {
                return new CharacteristicValueConfig
                {
                    Type = service.Translate<CalculationTypeEnum>(value.ItemElementName)
                };
            }
            catch (Exception ex)
            {
                throw new ArgumentException("Cannot translate: NhCharacValueCalculation");
            }
        }
    }
}
