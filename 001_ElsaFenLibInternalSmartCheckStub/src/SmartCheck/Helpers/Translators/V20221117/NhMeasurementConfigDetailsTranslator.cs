/*
 * Converts measurement configuration details between the business entity and the v20221117 service
 * type, in both directions, using the translator service for nested objects. Both directions pick
 * one of two shapes from the runtime type of Item: a spectral-lines object, which is translated
 * through the service, or a boxed int, which is copied unchanged. Each nullable scalar maps to a
 * value plus a matching Specified flag on the service side, and maps back to null when that flag
 * is false. Any failure, including an Item of neither shape, reaches the caller as a
 * CommunicationTranslatorException that wraps the cause.
 */
using ElsaFen.LibInternal.NhBusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    /// <summary>
    /// Entityy Translator for <see cref="NhMeasurementConfigDetails"/>.
    ///
    /// Version: v20221117
    /// </summary>
    public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<NhMeasurementConfigDetails, MeasurementConfigDetailsXmlType>
    {
        /// <inheritdoc />
        protected override MeasurementConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementConfigDetails value)
        {
            // Everything below runs inside this try, including the explicit throw for an unmatched
            // Item, so the caller always gets the outer "Cannot translate" exception with the
            // specific error as its inner exception.
            try
            {
                // IsInstanceOfType returns false for null, so a null Item matches neither branch
                // and ends at the throw below. A null value fails here with a
                // NullReferenceException, which the catch wraps.
                if (typeof(NoSpectralLines).IsInstanceOfType(value.Item))
                {
                    // Optional members are written as a value plus a Specified flag: a null
                    // LeadTime gives LeadTime 0 with LeadTimeSpecified false, and a LeadTime of 5
                    // gives 5 with true. WindowType is translated even when null, from the enum's
                    // default, but its Specified flag stays false. Integration goes out as text,
                    // so 42 becomes "42".
                    return new MeasurementConfigDetailsXmlType
                    {
                        Integration = value.Integration?.ToString(),
                        LeadTime = value.LeadTime ?? default,
                        LeadTimeSpecified = value.LeadTime != null,
                        Item = service.Translate<NoSpectralLinesType>(value.Item),
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = service.Translate<WindowTypeType>(value.WindowType ?? default),
                        WindowTypeSpecified = value.WindowType != null,
                        FitMeasurementTime = value.FitMeasurementTime ?? default,
                        FitMeasurementTimeSpecified = value.FitMeasurementTime != null,
                        Confidential = value.Confidential ?? default,
                        ConfidentialSpecified = value.Confidential != null,
                        OrderAnalysis = value.OrderAnalysis == null ? null : service.Translate<OrderAnalysisConfigType>(value.OrderAnalysis),
                        MaxDeviation = value.MaxDeviation == null ? null : service.Translate<MaxDeviationType>(value.MaxDeviation)
                    };
                }
                else if (typeof(int).IsInstanceOfType(value.Item))
                {
                    // The mapping matches the branch above except for Item, which is the boxed int
                    // copied as it is rather than passed through the service.
                    return new MeasurementConfigDetailsXmlType()
                    {
                        Integration = value.Integration?.ToString(),

                        LeadTime = value.LeadTime ?? default,
                        LeadTimeSpecified = value.LeadTime != null,
                        Item = value.Item,

                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = service.Translate<WindowTypeType>(value.WindowType ?? default),
                        WindowTypeSpecified = value.WindowType != null,
                        FitMeasurementTime = value.FitMeasurementTime ?? default,
                        FitMeasurementTimeSpecified = value.FitMeasurementTime != null,
                        Confidential = value.Confidential ?? default,
                        ConfidentialSpecified = value.Confidential != null,

                        OrderAnalysis = value.OrderAnalysis == null ? null : service.Translate<OrderAnalysisConfigType>(value.OrderAnalysis),
                        MaxDeviation = value.MaxDeviation == null ? null : service.Translate<MaxDeviationType>(value.MaxDeviation)
                    };
                }

                // Reached only when Item is neither a NoSpectralLines nor an int. Because it sits
                // inside the try, the catch below rewraps it.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhMeasurementConfigDetails)}");
            }
            catch (Exception ex)
            {
                // Wraps every failure, from a nested Translate call or from the unmatched-choice
                // throw, and keeps the original as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementConfigDetails)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhMeasurementConfigDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigDetailsXmlType value)
        {
            try
            {
                // Here the choice tests the service-side NoSpectralLinesType. As in the other
                // direction, a null Item falls through to the throw, which the catch then rewraps.
                if (typeof(NoSpectralLinesType).IsInstanceOfType(value.Item))
                {
                    // Integration is parsed back from text: "42" gives 42, null gives null, and a
                    // non-numeric string throws a FormatException that the catch wraps. A false
                    // Specified flag yields null whatever value is stored, so a LeadTime of 7 with
                    // LeadTimeSpecified false comes back as null.
                    return new NhMeasurementConfigDetails
                    {
                        Integration = value.Integration != null ? int.Parse(value.Integration) : default(int?),
                        LeadTime = value.LeadTimeSpecified ? value.LeadTime : default(int?),

                        Item = service.Translate<NoSpectralLines>(value.Item),

                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = value.WindowTypeSpecified ? service.Translate<MeasurementConfigWindowType>(value.WindowType) : default(MeasurementConfigWindowType?),
                        FitMeasurementTime = value.FitMeasurementTimeSpecified ? value.FitMeasurementTime : default(bool?),
                        Confidential = value.ConfidentialSpecified ? value.Confidential : default(bool?),

                        OrderAnalysis = value.OrderAnalysis == null ? null : service.Translate<NhOrderAnalysisConfig>(value.OrderAnalysis),
                        MaxDeviation = value.MaxDeviation == null ? null : service.Translate<NhMaxDeviation>(value.MaxDeviation)
                    }; 
                }
                else if (typeof(int).IsInstanceOfType(value.Item))
                {
                    // For the int choice, Item is copied unchanged and every other member follows
                    // the same rules as the branch above.
                    return new NhMeasurementConfigDetails
                    {
                        Integration = value.Integration != null ? int.Parse(value.Integration) : default(int?),

                        LeadTime = value.LeadTimeSpecified ? value.LeadTime : default(int?),
                        Item = value.Item,

                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = value.WindowTypeSpecified ? service.Translate<MeasurementConfigWindowType>(value.WindowType) : default(MeasurementConfigWindowType?),
                        FitMeasurementTime = value.FitMeasurementTimeSpecified ? value.FitMeasurementTime : default(bool?),
                        Confidential = value.ConfidentialSpecified ? value.Confidential : default(bool?),

                        OrderAnalysis = value.OrderAnalysis == null ? null : service.Translate<NhOrderAnalysisConfig>(value.OrderAnalysis),
                        MaxDeviation = value.MaxDeviation == null ? null : service.Translate<NhMaxDeviation>(value.MaxDeviation)
                    };
                }

                throw new CommunicationTranslatorException($"No choice for translator: {typeof(MeasurementConfigDetailsXmlType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementConfigDetailsXmlType)}", ex);
            }
        }
    }
}
