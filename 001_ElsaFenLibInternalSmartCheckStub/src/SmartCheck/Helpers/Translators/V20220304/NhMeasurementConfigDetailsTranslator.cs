/*
 * Converts measurement configuration details between the business entity
 * NhMeasurementConfigDetails and the serialized MeasurementConfigDetailsXmlType, in both
 * directions. Each direction branches on the runtime type of Item: a spectral-lines object is
 * handed to service.Translate, a boxed int is copied unchanged, and anything else, including null,
 * ends in an exception. Nullable business fields map to a value plus a Specified flag and back, so
 * an unset value survives a round trip. Nested objects go through the shared service, and every
 * failure inside either method leaves as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    /// <summary>
    /// Item holds one of two shapes, and each method keeps one near-identical initializer per
    /// shape, so a field added to one branch has to be added to the other as well.
    /// </summary>
    public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<NhMeasurementConfigDetails, MeasurementConfigDetailsXmlType>
    {
        /// <summary>
        /// Each nullable value is written as its payload or a fallback, plus a Specified flag that
        /// is true only when the value was set: LeadTime null gives LeadTime 0 with
        /// LeadTimeSpecified false, while LeadTime 250 gives 250 with the flag true. Integration
        /// becomes its ToString text, or null when unset.
        /// </summary>
        protected override MeasurementConfigDetailsXmlType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            NhMeasurementConfigDetails value)
        {
            try
            {
                // IsInstanceOfType returns false for a null Item, so a missing Item falls through
                // both branches to the no-choice exception.
                if (typeof(NoSpectralLines).IsInstanceOfType(value.Item))
                {

                    // WindowType must carry some value even when unset, so a null WindowType is
                    // translated from the enum's default member and WindowTypeSpecified stays
                    // false to mark it as absent.
                    return new MeasurementConfigDetailsXmlType
                    {
                        Integration = value.Integration?.ToString(),
                        LeadTime = value.LeadTime ?? 0,
                        LeadTimeSpecified = value.LeadTime.HasValue,
                        Item = service.Translate<NoSpectralLinesType>(value.Item),
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = service.Translate<WindowTypeType>(value.WindowType ?? default(MeasurementConfigWindowType)),
                        WindowTypeSpecified = value.WindowType != null,
                        FitMeasurementTime = value.FitMeasurementTime ?? false,
                        FitMeasurementTimeSpecified = value.FitMeasurementTime != null,
                        Confidential = value.Confidential ?? false,
                        ConfidentialSpecified = value.Confidential != null,
                        OrderAnalysis = value.OrderAnalysis == null ? null : service.Translate<OrderAnalysisConfigType>(value.OrderAnalysis),
                        MaxDeviation = value.MaxDeviation == null ? null : service.Translate<MaxDeviationType>( value.MaxDeviation),
                    };
                }
                else if (typeof(Int32).IsInstanceOfType(value.Item))
                {
                    // An int Item is assigned as the boxed value without going through the
                    // service; every other field matches the spectral-lines branch.
                    return new MeasurementConfigDetailsXmlType
                    {
                        Integration = value.Integration?.ToString(),
                        LeadTime = value.LeadTime ?? 0,
                        LeadTimeSpecified = value.LeadTime.HasValue,
                        Item = value.Item,
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = service.Translate<WindowTypeType>(value.WindowType ?? default(MeasurementConfigWindowType)),
                        WindowTypeSpecified = value.WindowType != null,
                        FitMeasurementTime = value.FitMeasurementTime ?? false,
                        FitMeasurementTimeSpecified = value.FitMeasurementTime != null,
                        Confidential = value.Confidential ?? false,
                        ConfidentialSpecified = value.Confidential != null,
                        OrderAnalysis = value.OrderAnalysis == null ? null : service.Translate<OrderAnalysisConfigType>(value.OrderAnalysis),
                        MaxDeviation = value.MaxDeviation == null ? null : service.Translate<MaxDeviationType>(value.MaxDeviation)
                    };
                }

                // The catch below also catches this exception, so callers see the "Cannot
                // translate" message with this one as the inner exception.
                throw new CommunicationTranslatorException($@"No choice for translator: {typeof(NhMeasurementConfigDetails)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhMeasurementConfigDetails)}", e);
            }
        }

        /// <summary>
        /// Each Specified flag decides between the sent value and null, so LeadTime 0 with
        /// LeadTimeSpecified false reads back as null, not 0. Integration text is parsed with
        /// int.Parse: "12" gives 12, and non-numeric text throws FormatException, which the catch
        /// wraps.
        /// </summary>
        protected override NhMeasurementConfigDetails ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
            MeasurementConfigDetailsXmlType value)
        {
            try
            {
                // The check uses the serialized spectral-lines type here, not the business type
                // checked when writing; a null Item again matches neither branch.
                if (typeof(NoSpectralLinesType).IsInstanceOfType(value.Item))
                {
                    // WindowType is translated only when WindowTypeSpecified is true, so the
                    // placeholder written for an unset value never reaches the business enum.
                    return new NhMeasurementConfigDetails
                    {
                        Integration = value.Integration != null ? int.Parse(value.Integration) : (int?)null,
                        LeadTime = value.LeadTimeSpecified ? value.LeadTime : (int?)null,
                        Item = service.Translate<NoSpectralLines>(value.Item),
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = value.WindowTypeSpecified ? service.Translate<MeasurementConfigWindowType>(value.WindowType) : (MeasurementConfigWindowType?)null,
                        FitMeasurementTime = value.FitMeasurementTimeSpecified ? value.FitMeasurementTime : (bool?)null,
                        Confidential = value.ConfidentialSpecified ? value.Confidential : (bool?)null,
                        OrderAnalysis = value.OrderAnalysis == null ? null : service.Translate<NhOrderAnalysisConfig>(value.OrderAnalysis),
                        MaxDeviation = value.MaxDeviation == null ? null : service.Translate<NhMaxDeviation>(value.MaxDeviation),
                    };
                }
                else if (typeof(Int32).IsInstanceOfType(value.Item))
                {
                    return new NhMeasurementConfigDetails
                    {
                        Integration = value.Integration != null ? int.Parse(value.Integration) : (int?)null,
                        LeadTime = value.LeadTimeSpecified ? value.LeadTime : (int?)null,
                        Item = value.Item,
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = value.WindowTypeSpecified ? service.Translate<MeasurementConfigWindowType>(value.WindowType) : (MeasurementConfigWindowType?)null,
                        FitMeasurementTime = value.FitMeasurementTimeSpecified ? value.FitMeasurementTime : (bool?)null,
                        Confidential = value.ConfidentialSpecified ? value.Confidential : (bool?)null,
                        OrderAnalysis = value.OrderAnalysis == null ? null : service.Translate<NhOrderAnalysisConfig>(value.OrderAnalysis),
                        MaxDeviation = value.MaxDeviation == null ? null : service.Translate<NhMaxDeviation>(value.MaxDeviation),
                    };
                }

                throw new CommunicationTranslatorException($@"No choice for translator: {typeof(MeasurementConfigDetailsXmlType)}");
            }
            catch (Exception e)
            {
                // Parse errors, nested translation errors and the no-choice exception are all
                // wrapped here under the serialized type name.
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(MeasurementConfigDetailsXmlType)}", e);
            }
        }
    }
}
