/*
 * Converts characteristic-value business entities to and from the SmartCheck V20210128 service
 * types, with one translator class per entity pair. Each class derives from EntityMapperTranslator
 * and overrides BusinessToService and ServiceToBusiness. Scalar properties are copied or cast
 * directly, and Guids are carried as strings on the service side. Nested objects, arrays and
 * enumeration values are handed to the IEntityTranslatorService passed in, so one translation can
 * set off several further Translate calls. Every method except the hour-meter pair wraps any
 * exception raised while mapping in a CommunicationTranslatorException, keeping the original as
 * the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using CharacteristicValue = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using CharacteristicValueData = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Both methods copy the same eight properties in opposite directions; only the two optional
    /// references, CurrentUuid, AlarmType and the details object need any conversion.
    /// </summary>
    public class NhCharacteristicValueDataTranslator : EntityMapperTranslator<NhCharacteristicValueData, CharacteristicValueDataType>
    {

        /// <summary>
        /// Builds the service record in a single object initializer; the details object is
        /// translated while the initializer runs, so a failure there aborts the whole record.
        /// </summary>
        protected override CharacteristicValueDataType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueData value)
        {
            try
            {
                // If AlarmType holds a negative short such as -1, the unchecked ushort cast gives
                // 65535, and the short cast in ServiceToBusiness turns it back into -1. Nullable
                // Guids become null when absent and otherwise become their default hyphenated
                // 36-character text. CurrentUuid is formatted without a null check. The details
                // object is passed to Translate with no null guard here.
                return new CharacteristicValueDataType
                {
                    AlarmType = (ushort)value.AlarmType, 
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid == null ? null : $"{value.CharacteristicValueConfigGuid}", 
                    CharacteristicValueDataDetails = service.Translate<CharacteristicValueDataDetailsXmlType>(value.CharacteristicValueDataDetailsObject), 
                    CurrentUuid = $"{value.CurrentUuid}", 
                    JobData = value.JobDataGuid == null ? null : $"{value.JobDataGuid}", 
                    MeasurementTimeStamp = value.TimeStamp, 
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange, 
                    Value = value.Value 
                };
            }
            catch (System.Exception exception)
            {
                // Any failure in the initializer, including one thrown by a nested Translate call,
                // surfaces as this exception type with the original kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueData)}", exception);
            }
        }

        /// <summary>
        /// Reverses BusinessToService: the string identifiers are parsed back into Guids, and the
        /// details object is requested from the service as NhCharacteristicValueDataDetails.
        /// </summary>
        protected override NhCharacteristicValueData ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataType value)
        {
            try
            {
                // The Guid constructor accepts the usual Guid text forms, such as with or without
                // hyphens or braces. A malformed string throws FormatException and a null
                // CurrentUuid throws ArgumentNullException, and both are rewrapped by the catch
                // below. The optional config and job references are only parsed when they are not
                // null. A service AlarmType above 32767, such as 40000, comes back as a negative
                // short, -25536.
                return new NhCharacteristicValueData
                {
                    AlarmType = (short)value.AlarmType, 
                    CharacteristicValueConfigGuid = value.CharacteristicValueConfig == null ? (System.Guid?)null : new System.Guid(value.CharacteristicValueConfig), 
                    CharacteristicValueDataDetailsObject = service.Translate<CharacteristicValueData.NhCharacteristicValueDataDetails>(value.CharacteristicValueDataDetails), 
                    CurrentUuid = new System.Guid(value.CurrentUuid), 
                    JobDataGuid = value.JobData == null ? (System.Guid?)null : new System.Guid(value.JobData), 
                    TimeStamp = value.MeasurementTimeStamp, 
                    SavedByAlarmStatusChange = value.SavedByAlarmStatusChange, 
                    Value = value.Value 
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataType)}", exception);
            }
        }
    }

    /// <summary>
    /// Copies the main and pre-alarm formula strings unchanged in both directions. A null value
    /// reaching either method fails on the first property read, and that failure is rewrapped by
    /// the catch.
    /// </summary>
    public class NhCharacValueCalculationAlarmFormulaTranslator : EntityMapperTranslator<CharacteristicValue.NhCharacValueCalculationAlarmFormula, AlarmFormulaType>
    {

        /// <summary>
        /// AlarmFormulaType is also the type that the load duration distribution translator and the
        /// calculated-value translator request from the service for their alarm formulas.
        /// </summary>
        protected override AlarmFormulaType BusinessToService(IEntityTranslatorService service, CharacteristicValue.NhCharacValueCalculationAlarmFormula value)
        {
            try
            {
                return new AlarmFormulaType
                {
                    MainAlarmFormula = value.MainAlarmFormula, 
                    PreAlarmFormula = value.PreAlarmFormula 
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataType)}", exception);
            }
        }

        protected override CharacteristicValue.NhCharacValueCalculationAlarmFormula ServiceToBusiness(IEntityTranslatorService service, AlarmFormulaType value)
        {
            try
            {
                return new CharacteristicValue.NhCharacValueCalculationAlarmFormula
                {
                    MainAlarmFormula = value.MainAlarmFormula, 
                    PreAlarmFormula = value.PreAlarmFormula 
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AlarmDataType)}", exception);
            }
        }
    }

    /// <summary>
    /// Translates a choice wrapper whose single Item holds either an alarm formula or a numeric
    /// formula. The runtime type of Item decides which branch runs and which target type is
    /// requested from the service.
    /// </summary>
    public class NhCharacValueCalculationCalculatedCharacValueTranslator :
        EntityMapperTranslator<CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue,
            CalculatedCharacteristicValueType>
    {
        protected override CalculatedCharacteristicValueType BusinessToService(IEntityTranslatorService service,
            CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue value)
        {
            try
            {
                // The type tests run in order and the first match returns; a null Item fails both
                // tests.
                if (value.Item is CharacteristicValue.NhCharacValueCalculationAlarmFormula)
                {
                    return new CalculatedCharacteristicValueType
                    {
                        Item = service.Translate<AlarmFormulaType>(value.Item)
                    };
                }

                if (value.Item is CharacteristicValue.NhCharacValueCalculationNumericFormula)
                {
                    return new CalculatedCharacteristicValueType
                    {
                        Item = service.Translate<NumericFormulaType>(value.Item)
                    };
                }

                // Reached for a null Item or for any other formula type. This throw sits inside
                // the try, so the catch below rewraps it: callers get a "Cannot translate"
                // exception whose inner exception carries the "No choice" message.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue)}");
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue)}",
                    exception);
            }
        }

        protected override CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue
            ServiceToBusiness(IEntityTranslatorService service, CalculatedCharacteristicValueType value)
        {
            try
            {
                // Mirrors the business-side dispatch. An AlarmFormulaType Item is requested as the
                // business alarm formula and a NumericFormulaType as the business numeric formula.
                // Anything else, including null, falls through to the throw, which is then
                // rewrapped the same way.
                if (value.Item is AlarmFormulaType)
                {
                    return new CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue
                    {
                        Item = service
                            .Translate<CharacteristicValue.NhCharacValueCalculationAlarmFormula>(value.Item)
                    };
                }

                if (value.Item is NumericFormulaType)
                {
                    return new CharacteristicValue.NhCharacValueCalculationCalculatedCharacValue
                    {
                        Item = service
                            .Translate<CharacteristicValue.NhCharacValueCalculationNumericFormula>(value.Item)
                    };
                }

                throw new CommunicationTranslatorException(
                    $"No choice for translator: {typeof(CalculatedCharacteristicValueType)}");
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CalculatedCharacteristicValueType)}",
                    exception);
            }
        }
    }

    /// <summary>
    /// Copies Delay and CalculationInterval as they are. The calculation type is converted between
    /// the service TriggerValidatorCalculationType and
    /// Basics.Enumerations.TriggerValidatorCalculation through the service, so the service, not
    /// this class, decides how the values correspond.
    /// </summary>
    public class NhCharacValueCalculationChannelMonitorTranslator : EntityMapperTranslator<
        CharacteristicValue.NhCharacValueCalculationChannelMonitor, ChannelMonitorType>
    {
        protected override ChannelMonitorType BusinessToService(IEntityTranslatorService service,
            CharacteristicValue.NhCharacValueCalculationChannelMonitor value)
        {
            try
            {
                return new ChannelMonitorType
                {
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval, 
                    CalculationType = service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValue.NhCharacValueCalculationChannelMonitor)}",
                    exception);
            }
        }

        protected override CharacteristicValue.NhCharacValueCalculationChannelMonitor ServiceToBusiness(
            IEntityTranslatorService service, ChannelMonitorType value)
        {
            try
            {
                return new CharacteristicValue.NhCharacValueCalculationChannelMonitor
                {
                    Delay = value.Delay,
                    CalculationInterval = value.CalculationInterval, 
                    CalculationType =
                        service.Translate<Basics.Enumerations.TriggerValidatorCalculation>(value.CalculationType)
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ChannelMonitorType)}",
                    exception);
            }
        }
    }

    /// <summary>
    /// Carries only the Delay property. The try/catch makes a failure surface as the same exception
    /// type as in the other translators here.
    /// </summary>
    public class NhCharacValueCalculationConditionGuardTranslator :
        EntityMapperTranslator<CharacteristicValue.NhCharacValueCalculationConditionGuard, ConditionGuardType>
    {

        protected override ConditionGuardType BusinessToService(IEntityTranslatorService service,
            CharacteristicValue.NhCharacValueCalculationConditionGuard value)
        {
            try
            {
                return new ConditionGuardType
                {
                    Delay = value.Delay
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValue.NhCharacValueCalculationConditionGuard)}", exception);
            }
        }

        protected override CharacteristicValue.NhCharacValueCalculationConditionGuard ServiceToBusiness(
            IEntityTranslatorService service, ConditionGuardType value)
        {
            try
            {
                return new CharacteristicValue.NhCharacValueCalculationConditionGuard
                {
                    Delay = value.Delay
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConditionGuardType)}",
                    exception);
            }
        }
    }

    /// <summary>
    /// Neither method has a try/catch, so a failure, such as a null value, propagates as its
    /// original exception rather than as a CommunicationTranslatorException.
    /// </summary>
    public class NhCharacValueCalculationHourMeterTranslator : EntityMapperTranslator<
        CharacteristicValue.NhCharacValueCalculationHourMeter, HourMeterType>
    {
        protected override HourMeterType BusinessToService(IEntityTranslatorService service,
            CharacteristicValue.NhCharacValueCalculationHourMeter value)
        {
            return new HourMeterType
            {
                Alarm = value.Alarm, 
                PreAlarm = value.PreAlarm, 
                NoAlarm = value.NoAlarm 
            };
        }

        /// <summary>
        /// Builds the business object from the three alarm-state properties of the service object
        /// without any conversion.
        /// </summary>
        protected override CharacteristicValue.NhCharacValueCalculationHourMeter ServiceToBusiness(IEntityTranslatorService service, HourMeterType value)
        {
            return new CharacteristicValue.NhCharacValueCalculationHourMeter
            {
                Alarm = value.Alarm, 
                PreAlarm = value.PreAlarm, 
                NoAlarm = value.NoAlarm 
            };
        }
    }

    /// <summary>
    /// Translates a load duration distribution whose alarm formula, dimension array and time range
    /// are each optional.
    /// </summary>
    public class NhCharacValueCalculationLoadDurationDistributionTranslator :
        EntityMapperTranslator<CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution,
            LoadDurationDistributionType>
    {

        protected override LoadDurationDistributionType BusinessToService(IEntityTranslatorService service,
            CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution value)
        {
            try
            {
                // Each optional member is checked for null before the service is called, so an
                // absent member stays null instead of being passed to Translate. Comment is copied
                // as is. The dimension array is requested as a whole LddDimensionType[] in one
                // Translate call, which leaves the per-element conversion to the service.
                return new LoadDurationDistributionType
                {
                    AlarmFormula = value.AlarmFormula == null
                        ? null
                        : service.Translate<AlarmFormulaType>(value.AlarmFormula),
                    Comment = value.Comment,
                    Dimension = value.Dimension == null
                        ? null
                        : service.Translate<LddDimensionType[]>(value.Dimension),
                    TimeRange = value.TimeRange == null
                        ? null
                        : service.Translate<TimeRangeType>(value.TimeRange)
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution)}",
                    exception);
            }
        }

        protected override CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution
            ServiceToBusiness(IEntityTranslatorService service, LoadDurationDistributionType value)
        {
            try
            {
                // Applies the same null guards in the other direction. A distribution holding only
                // a comment therefore round-trips with its three other members still null.
                return new CharacteristicValue.NhCharacValueCalculationLoadDurationDistribution
                {
                    AlarmFormula = value.AlarmFormula == null
                        ? null
                        : service
                            .Translate<CharacteristicValue.NhCharacValueCalculationAlarmFormula>(value.AlarmFormula),
                    Comment = value.Comment,
                    Dimension = value.Dimension == null
                        ? null
                        : service.Translate<CharacteristicValue.NhLddDimension[]>(value.Dimension),
                    TimeRange = value.TimeRange == null
                        ? null
                        : service.Translate<CharacteristicValue.NhTimeRange>(value.TimeRange)
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(LoadDurationDistributionType)}", exception);
            }
        }
    }

    /// <summary>
    /// Copies the single Formula string in both directions; this is the type the calculated-value
    /// translator requests for numeric Items.
    /// </summary>
    public class NhCharacValueCalculationNumericFormulaTranslator :
        EntityMapperTranslator<CharacteristicValue.NhCharacValueCalculationNumericFormula, NumericFormulaType>
    {

        protected override NumericFormulaType BusinessToService(IEntityTranslatorService service,
            CharacteristicValue.NhCharacValueCalculationNumericFormula value)
        {
            try
            {
                return new NumericFormulaType
                {
                    Formula = value.Formula
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValue.NhCharacValueCalculationNumericFormula)}",
                    exception);
            }
        }

        protected override CharacteristicValue.NhCharacValueCalculationNumericFormula ServiceToBusiness(
            IEntityTranslatorService service, NumericFormulaType value)
        {
            try
            {
                return new CharacteristicValue.NhCharacValueCalculationNumericFormula
                {
                    Formula = value.Formula
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NumericFormulaType)}",
                    exception);
            }
        }
    }

    /// <summary>
    /// Copies the single RemoveOffset property in both directions.
    /// </summary>
    public class NhCharacValueCalculationOffsetTranslator : EntityMapperTranslator<
        CharacteristicValue.NhCharacValueCalculationOffset, OffsetType>
    {

        protected override OffsetType BusinessToService(IEntityTranslatorService service,
            CharacteristicValue.NhCharacValueCalculationOffset value)
        {
            try
            {
                return new OffsetType
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValue.NhCharacValueCalculationOffset)}", exception);
            }
        }

        protected override CharacteristicValue.NhCharacValueCalculationOffset ServiceToBusiness(
            IEntityTranslatorService service, OffsetType value)
        {
            try
            {
                return new CharacteristicValue.NhCharacValueCalculationOffset
                {
                    RemoveOffset = value.RemoveOffset
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OffsetType)}", exception);
            }
        }
    }

    /// <summary>
    /// Translates an oil lifetime estimate. OilType, Comment and RuntimeCorrection are copied
    /// directly, while the torque correction and the temperature channel go through the service.
    /// </summary>
    public class NhCharacValueCalculationOilLifeTimeEstimateTranslator :
        EntityMapperTranslator<CharacteristicValue.NhCharacValueCalculationOilLifeTimeEstimate, OilLifeTimeEstimateType>
    {
        protected override OilLifeTimeEstimateType BusinessToService(IEntityTranslatorService service,
            CharacteristicValue.NhCharacValueCalculationOilLifeTimeEstimate value)
        {
            try
            {
                // Only TorqueCorrection is null-guarded. TemperatureChannel is always passed to
                // Translate, so a missing channel is left to the service, and any exception it
                // raises is rewrapped below. The temperature channel uses the same
                // LddDimensionType shape that the load duration distribution uses for its
                // dimensions.
                return new OilLifeTimeEstimateType
                {
                    TorqueCorrection = value.TorqueCorrection == null
                        ? null
                        : service.Translate<TorqueCorrectionType>(value.TorqueCorrection),
                    OilType = value.OilType,
                    TemperatureChannel = service.Translate<LddDimensionType>(value.TemperatureChannel),
                    Comment = value.Comment,
                    RuntimeCorrection = value.RuntimeCorrection
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(CharacteristicValue.NhCharacValueCalculationOilLifeTimeEstimate)}",
                    exception);
            }
        }

        protected override CharacteristicValue.NhCharacValueCalculationOilLifeTimeEstimate
            ServiceToBusiness(IEntityTranslatorService service, OilLifeTimeEstimateType value)
        {
            try
            {
                // Keeps the same split on the way back: a null TorqueCorrection stays null, while
                // TemperatureChannel is requested as NhLddDimension whatever its value.
                return new CharacteristicValue.NhCharacValueCalculationOilLifeTimeEstimate
                {
                    TorqueCorrection = value.TorqueCorrection == null
                        ? null
                        : service.Translate<CharacteristicValue.NhTorqueCorrection>(value.TorqueCorrection),
                    OilType = value.OilType,
                    TemperatureChannel = service
                        .Translate<CharacteristicValue.NhLddDimension>(value.TemperatureChannel),
                    Comment = value.Comment,
                    RuntimeCorrection = value.RuntimeCorrection
                };
            }
            catch (System.Exception exception)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(OilLifeTimeEstimateType)}", exception);
            }
        }
    }
}
