/*
 * Converts measurement-configuration details between the business entity and the service XML type
 * in both directions, choosing one of two shapes by the runtime type of Item: a NoSpectralLines
 * value (NoSpectralLinesType on the service side), which is translated through the shared
 * translator service, or a plain int, which is copied as is. Nested objects such as save settings,
 * window type, order analysis and max deviation are handed to service.Translate, so translators
 * for those types must be registered with the same service. Optional scalars follow a
 * value-plus-Specified-flag convention: null becomes the type default with the flag false, and a
 * false flag turns back into null. Every failure, including an Item of neither type, reaches the
 * caller as a CommunicationTranslatorException wrapping the cause.
 */
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    /// <summary>
    /// Stateless mapper; all per-call context arrives through the service argument, which is also
    /// used to translate nested members.
    /// </summary>
    public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<BusinessEntities.NhMeasurementConfigDetails, ServiceEntities.MeasurementConfigDetailsXmlType> {

        #region EntityMapperTranslatorOverrides

        /// <summary>
        /// Builds the service object in a single initializer; the two branches differ only in how
        /// Item is filled.
        /// </summary>
        protected override ServiceEntities.MeasurementConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, BusinessEntities.NhMeasurementConfigDetails value) {
            try {
                // IsInstanceOfType is false for a null Item, so a null Item matches neither branch
                // and falls through to the throw below.
                if (typeof(Basics.Enumerations.NoSpectralLines).IsInstanceOfType(value.Item)) {
                    // Integration is written as its decimal text, for example 5 becomes "5", which
                    // ServiceToBusiness reads back with int.Parse. When WindowType is null, the
                    // enum's default is still translated and assigned, but WindowTypeSpecified is
                    // false, so the value is marked as absent.
                    return new ServiceEntities.MeasurementConfigDetailsXmlType() {
                        // Enum
                        Integration = value.Integration != null ? value.Integration.ToString() : null,
                        // Int
                        LeadTime = value.LeadTime ?? default(global::System.Int32),
                        LeadTimeSpecified = value.LeadTime != null,
                        // objectType
                        Item = service.Translate<ServiceEntities.NoSpectralLinesType>(value.Item),
                        // NullableComplexObject
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings != null ? service.Translate<ServiceEntities.SaveSettings>(value.TimeSignalSaveSettings) : null,
                        // NullableEnum
                        WindowType = service.Translate<ServiceEntities.WindowTypeType>(value.WindowType ?? default(Basics.Enumerations.MeasurementConfigWindowType)),
                        WindowTypeSpecified = value.WindowType != null,
                        // NullableType
                        FitMeasurementTime = value.FitMeasurementTime ?? default(global::System.Boolean),
                        FitMeasurementTimeSpecified = value.FitMeasurementTime != null,
                        // NullableType
                        Confidential = value.Confidential ?? default(global::System.Boolean),
                        ConfidentialSpecified = value.Confidential != null,
                        // NullableComplexObject
                        OrderAnalysis = value.OrderAnalysis != null ? service.Translate<ServiceEntities.OrderAnalysisConfigType>(value.OrderAnalysis) : null,
                        // NullableComplexObject
                        MaxDeviation = value.MaxDeviation != null ? service.Translate<ServiceEntities.MaxDeviationType>(value.MaxDeviation) : null,
                    };
                } else if (typeof(int).IsInstanceOfType(value.Item)) {
                    // An int Item is the same type on both sides, so it is assigned unchanged
                    // instead of being passed to the translator service.
                    return new ServiceEntities.MeasurementConfigDetailsXmlType() {
                        // Enum
                        Integration = value.Integration != null ? value.Integration.ToString() : null,
                        // Int
                        LeadTime = value.LeadTime ?? default(global::System.Int32),
                        LeadTimeSpecified = value.LeadTime != null,
                        // objectType
                        Item = value.Item,
                        // NullableComplexObject
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings != null ? service.Translate<ServiceEntities.SaveSettings>(value.TimeSignalSaveSettings) : null,
                        // NullableEnum
                        WindowType = service.Translate<ServiceEntities.WindowTypeType>(value.WindowType ?? default(Basics.Enumerations.MeasurementConfigWindowType)),
                        WindowTypeSpecified = value.WindowType != null,
                        // NullableType
                        FitMeasurementTime = value.FitMeasurementTime ?? default(global::System.Boolean),
                        FitMeasurementTimeSpecified = value.FitMeasurementTime != null,
                        // NullableType
                        Confidential = value.Confidential ?? default(global::System.Boolean),
                        ConfidentialSpecified = value.Confidential != null,
                        // NullableComplexObject
                        OrderAnalysis = value.OrderAnalysis != null ? service.Translate<ServiceEntities.OrderAnalysisConfigType>(value.OrderAnalysis) : null,
                        // NullableComplexObject
                        MaxDeviation = value.MaxDeviation != null ? service.Translate<ServiceEntities.MaxDeviationType>(value.MaxDeviation) : null,
                    };
                }
                // Thrown inside the try, so the catch below wraps it again: callers see "Cannot
                // translate" with this "No choice" exception as the inner exception.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(BusinessEntities.NhMeasurementConfigDetails)));
            } catch (Exception e) {
                // Also wraps exceptions from nested service.Translate calls, so every failure
                // leaves this method as the same exception type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessEntities.NhMeasurementConfigDetails)), e);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService, dispatching on the service-side Item type.
        /// </summary>
        protected override BusinessEntities.NhMeasurementConfigDetails ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.MeasurementConfigDetailsXmlType value) {
            try {
                // A NoSpectralLinesType Item is translated back to the business enum; any other
                // non-int Item, or null, reaches the throw below.
                if (typeof(ServiceEntities.NoSpectralLinesType).IsInstanceOfType(value.Item)) {
                    return new BusinessEntities.NhMeasurementConfigDetails() {
                        // Enum
                        Integration = value.Integration != null ? (global::System.Int32?)int.Parse(value.Integration) : default(global::System.Int32?),
                        // Int
                        LeadTime = !value.LeadTimeSpecified ? default(global::System.Int32?) : new global::System.Int32?(value.LeadTime),
                        // objectType
                        Item = service.Translate<Basics.Enumerations.NoSpectralLines>(value.Item),
                        // NullableComplexObject
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings != null ? service.Translate<NhBusinessEntities.BusinessEntities.Details.NhSaveSettings>(value.TimeSignalSaveSettings) : null,
                        // NullableEnum
                        WindowType = !value.WindowTypeSpecified ? default(Basics.Enumerations.MeasurementConfigWindowType?) : new Basics.Enumerations.MeasurementConfigWindowType?(service.Translate<Basics.Enumerations.MeasurementConfigWindowType>(value.WindowType)),
                        // NullableType
                        FitMeasurementTime = !value.FitMeasurementTimeSpecified ? default(global::System.Boolean?) : value.FitMeasurementTime,
                        // NullableType
                        Confidential = !value.ConfidentialSpecified ? default(global::System.Boolean?) : value.Confidential,
                        // NullableComplexObject
                        OrderAnalysis = value.OrderAnalysis != null ? service.Translate<BusinessEntities.NhOrderAnalysisConfig>(value.OrderAnalysis) : null,
                        // NullableComplexObject
                        MaxDeviation = value.MaxDeviation != null ? service.Translate<BusinessEntities.NhMaxDeviation>(value.MaxDeviation) : null,
                    };
                } else if (typeof(int).IsInstanceOfType(value.Item)) {
                    // Integration is parsed with int.Parse, so non-numeric text such as "abc"
                    // raises a FormatException that the catch wraps. LeadTime, WindowType,
                    // FitMeasurementTime and Confidential become null whenever their Specified
                    // flag is false, even if the value field holds a number or true.
                    return new BusinessEntities.NhMeasurementConfigDetails() {
                        // Enum
                        Integration = value.Integration != null ? (global::System.Int32?)int.Parse(value.Integration) : default(global::System.Int32?),
                        // Int
                        LeadTime = !value.LeadTimeSpecified ? default(global::System.Int32?) : new global::System.Int32?(value.LeadTime),
                        // objectType
                        Item = value.Item,
                        // NullableComplexObject
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings != null ? service.Translate<NhBusinessEntities.BusinessEntities.Details.NhSaveSettings>(value.TimeSignalSaveSettings) : null,
                        // NullableEnum
                        WindowType = !value.WindowTypeSpecified ? default(Basics.Enumerations.MeasurementConfigWindowType?) : new Basics.Enumerations.MeasurementConfigWindowType?(service.Translate<Basics.Enumerations.MeasurementConfigWindowType>(value.WindowType)),
                        // NullableType
                        FitMeasurementTime = !value.FitMeasurementTimeSpecified ? default(global::System.Boolean?) : value.FitMeasurementTime,
                        // NullableType
                        Confidential = !value.ConfidentialSpecified ? default(global::System.Boolean?) : value.Confidential,
                        // NullableComplexObject
                        OrderAnalysis = value.OrderAnalysis != null ? service.Translate<BusinessEntities.NhOrderAnalysisConfig>(value.OrderAnalysis) : null,
                        // NullableComplexObject
                        MaxDeviation = value.MaxDeviation != null ? service.Translate<BusinessEntities.NhMaxDeviation>(value.MaxDeviation) : null,
                    };
                }
                // Like the business-side case, this is caught by the handler below and rethrown as
                // a "Cannot translate" exception with this one as its inner exception.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(ServiceEntities.MeasurementConfigDetailsXmlType)));
            } catch (Exception e) {
                // The message names the service type, which tells the two directions apart in
                // logs.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceEntities.MeasurementConfigDetailsXmlType)), e);
            }
        }
        #endregion
    }
}
