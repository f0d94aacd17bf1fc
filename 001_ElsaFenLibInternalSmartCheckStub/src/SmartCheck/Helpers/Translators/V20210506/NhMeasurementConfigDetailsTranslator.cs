/*
 * Converts measurement configuration details between the business entity
 * NhMeasurementConfigDetails and the service type MeasurementConfigDetailsXmlType, in both
 * directions, as overrides on EntityMapperTranslator. The field Item is a choice between two kinds
 * of value. A NoSpectralLines object is translated through the service to NoSpectralLinesType and
 * back, while a boxed int is copied unchanged. Each direction tests those two cases in turn and
 * builds its result in one object initializer. Nullable business values map to a value plus a
 * Specified flag, nested objects go through the IEntityTranslatorService, and any failure leaves
 * as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    using System;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    
    
    /// <summary>
    ///This class provides a translators for: 
    ///
    ///From <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhMeasurementConfigDetails"/> 
    /// to <see cref="MeasurementConfigDetailsXmlType"/> for service 
    ///"LibInternal.SmartCheckStub".
    ///
    ///To <see cref="MeasurementConfigDetailsXmlType"/> from <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhMeasurementConfigDetails"/> 
    ///in "LibInternal.NhBusinessEntities".
    ///</summary>
    public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<NhMeasurementConfigDetails, MeasurementConfigDetailsXmlType> {
        
        /// <summary>
        ///Translation method from <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhMeasurementConfigDetails"/> 
        ///to <see cref="MeasurementConfigDetailsXmlType"/>.
        ///</summary>
        /// <param name="value">The <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhMeasurementConfigDetails"/> object that 
        ///shall be converted.</param>
        /// <param name="service">An interface that provide translation services which can be used by the translator 
        ///itself.</param>
        /// <returns>The converted <see cref="MeasurementConfigDetailsXmlType"/> object.</returns>
        protected override MeasurementConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementConfigDetails value) {
            // Any exception inside this try is caught below and rethrown wrapped, so callers see
            // only CommunicationTranslatorException. That includes a NullReferenceException when
            // value is null and the "No choice" exception thrown at the end.
            try {
                // IsInstanceOfType returns false for null, so a null Item skips both branches and
                // reaches the "No choice" exception.
                if (typeof(NoSpectralLines).IsInstanceOfType(value.Item)) {
                    // Each nullable field becomes a value plus a Specified flag. With LeadTime
                    // null the result has LeadTime 0 and LeadTimeSpecified false, and with
                    // LeadTime 0 it has 0 and true, so ServiceToBusiness can tell null and 0
                    // apart. WindowType is translated even when null, as the enum default, with
                    // WindowTypeSpecified false. Integration is written as text, so 250 becomes
                    // "250". Save settings and order analysis stay null when absent and otherwise
                    // go through the service.
                    return new MeasurementConfigDetailsXmlType() 
                            {
                                Integration = (value.Integration == null) ? null : value.Integration.ToString(),
                                LeadTime = value.LeadTime.GetValueOrDefault(),
                                LeadTimeSpecified = value.LeadTime.HasValue,
                                Item = service.Translate<NoSpectralLinesType>(value.Item),
                                TimeSignalSaveSettings = (value.TimeSignalSaveSettings == default) ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                                WindowType = service.Translate<WindowTypeType>(value.WindowType.GetValueOrDefault()),
                                WindowTypeSpecified = value.WindowType.HasValue,
                                FitMeasurementTime = value.FitMeasurementTime.GetValueOrDefault(),
                                FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue,
                                Confidential = value.Confidential.GetValueOrDefault(),
                                ConfidentialSpecified = value.Confidential.HasValue,
                                OrderAnalysis = (value.OrderAnalysis == default) ? null : service.Translate<OrderAnalysisConfigType>(value.OrderAnalysis),
                            };
                }
                // A boxed int Item is the other accepted choice; it needs no translation and is
                // assigned as it is, while every other field is mapped exactly as in the branch
                // above.
                if (typeof(int).IsInstanceOfType(value.Item)) {
                    return new MeasurementConfigDetailsXmlType() 
                            {
                                Integration = (value.Integration == null) ? null : value.Integration.ToString(),
                                LeadTime = value.LeadTime.GetValueOrDefault(),
                                LeadTimeSpecified = value.LeadTime.HasValue,
                                Item = value.Item,
                                TimeSignalSaveSettings = (value.TimeSignalSaveSettings == default) ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                                WindowType = service.Translate<WindowTypeType>(value.WindowType.GetValueOrDefault()),
                                WindowTypeSpecified = value.WindowType.HasValue,
                                FitMeasurementTime = value.FitMeasurementTime.GetValueOrDefault(),
                                FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue,
                                Confidential = value.Confidential.GetValueOrDefault(),
                                ConfidentialSpecified = value.Confidential.HasValue,
                                OrderAnalysis = (value.OrderAnalysis == default) ? null : service.Translate<OrderAnalysisConfigType>(value.OrderAnalysis),
                            };
                }
                // Reached when Item is neither NoSpectralLines nor int. Because this throw sits
                // inside the try, the catch below wraps it, so the caller gets a "Cannot
                // translate" exception with this one as its InnerException.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhMeasurementConfigDetails)));
            }
            catch (Exception e) {
                // The original exception is kept as the inner exception, and the message names the
                // business type being translated from.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementConfigDetails)), e);
            }
        }
        
        /// <summary>
        ///Translation method from <see 
        ///cref="MeasurementConfigDetailsXmlType"/> to <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhMeasurementConfigDetails"/>.
        ///</summary>
        /// <param name="value">The <see cref="MeasurementConfigDetailsXmlType"/> object that shall be 
        ///converted.</param>
        /// <param name="service">An interface that provide translation services which can be used by the translator 
        ///itself.</param>
        /// <returns>The converted <see cref="ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement.NhMeasurementConfigDetails"/> 
        ///object.</returns>
        protected override NhMeasurementConfigDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigDetailsXmlType value) {
            // Mirrors BusinessToService by testing the same two Item choices. Any error here,
            // including the "No choice" case, leaves wrapped in a CommunicationTranslatorException
            // naming MeasurementConfigDetailsXmlType.
            try {
                // Only the service type NoSpectralLinesType is accepted here. A null Item, or an
                // Item of any type other than int, falls through to the exception.
                if (typeof(NoSpectralLinesType).IsInstanceOfType(value.Item)) {
                    // Integration is parsed back with int.Parse, so "250" gives 250 while null
                    // stays null; text that is not an int throws FormatException, which the catch
                    // wraps. Fields with a Specified flag become null when the flag is false,
                    // whatever value sits beside them. WindowType goes through the service only
                    // when WindowTypeSpecified is true.
                    return new NhMeasurementConfigDetails() 
                            {
                                Integration = (value.Integration != default) ? int.Parse(value.Integration) : default(Nullable<int>),
                                LeadTime = value.LeadTimeSpecified ? value.LeadTime : default(Nullable<int>),
                                Item = service.Translate<NoSpectralLines>(value.Item),
                                TimeSignalSaveSettings = (value.TimeSignalSaveSettings == default) ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                                WindowType = value.WindowTypeSpecified ? service.Translate<Basics.Enumerations.MeasurementConfigWindowType>(value.WindowType) : default(Nullable<Basics.Enumerations.MeasurementConfigWindowType>),
                                FitMeasurementTime = value.FitMeasurementTimeSpecified ? value.FitMeasurementTime : default(Nullable<bool>),
                                Confidential = value.ConfidentialSpecified ? value.Confidential : default(Nullable<bool>),
                                OrderAnalysis = (value.OrderAnalysis == default) ? null : service.Translate<NhOrderAnalysisConfig>(value.OrderAnalysis),
                            };
                }
                // The int choice is passed through unchanged, as in the other direction, so an int
                // Item keeps its value across a round trip.
                if (typeof(int).IsInstanceOfType(value.Item)) {
                    return new NhMeasurementConfigDetails() 
                            {
                                Integration = (value.Integration != default) ? int.Parse(value.Integration) : default(Nullable<int>),
                                LeadTime = value.LeadTimeSpecified ? value.LeadTime : default(Nullable<int>),
                                Item = value.Item,
                                TimeSignalSaveSettings = (value.TimeSignalSaveSettings == default) ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                                WindowType = value.WindowTypeSpecified ? service.Translate<Basics.Enumerations.MeasurementConfigWindowType>(value.WindowType) : default(Nullable<Basics.Enumerations.MeasurementConfigWindowType>),
                                FitMeasurementTime = value.FitMeasurementTimeSpecified ? value.FitMeasurementTime : default(Nullable<bool>),
                                Confidential = value.ConfidentialSpecified ? value.Confidential : default(Nullable<bool>),
                                OrderAnalysis = (value.OrderAnalysis == default) ? null : service.Translate<NhOrderAnalysisConfig>(value.OrderAnalysis),
                            };
                }
                // As in BusinessToService, this throw is caught and wrapped by the catch below.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(MeasurementConfigDetailsXmlType)));
            }
            catch (Exception e) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementConfigDetailsXmlType)), e);
            }
        }
    }
}
