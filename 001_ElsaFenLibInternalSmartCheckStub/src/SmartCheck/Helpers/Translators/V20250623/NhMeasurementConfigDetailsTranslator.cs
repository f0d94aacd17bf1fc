/*
 * Converts measurement configuration details between NhMeasurementConfigDetails and
 * MeasurementConfigDetailsXmlType. Item holds one of two choices: a NoSpectralLines enumeration
 * value, which is translated through the service, or a plain int, which is copied unchanged. Each
 * direction tests the runtime type of Item and then builds the result with otherwise identical
 * mappings. Optional values travel as a value plus a Specified flag, Integration travels as text,
 * and nested objects go through service.Translate. Any other Item, including null, ends in a "No
 * choice" exception that the catch wraps again.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<NhMeasurementConfigDetails, MeasurementConfigDetailsXmlType>
    {
        /// <inheritdoc />
        protected override MeasurementConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementConfigDetails value)
        {
            try
            {
                // IsInstanceOfType returns false for null, so a null Item matches neither branch
                // and falls through to the "No choice" exception.
                if (typeof(ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines).IsInstanceOfType(value.Item))
                {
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

                // A boxed enum value is not an instance of int, so this test cannot overlap the
                // one above. For example, Item = 512 lands here and is sent as 512.
                if (typeof(int).IsInstanceOfType(value.Item))
                {
                    return new MeasurementConfigDetailsXmlType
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

                // This exception is raised inside the try, so the catch below wraps it. Callers
                // see "Cannot translate" with the "No choice" exception as the inner exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhMeasurementConfigDetails)}");
            }
            catch (Exception e)
            {
                // Also catches failures of the nested translations, such as SaveSettings,
                // OrderAnalysis or MaxDeviation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementConfigDetails)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhMeasurementConfigDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigDetailsXmlType value)
        {
            try
            {
                // On the service side, the enumeration choice arrives as NoSpectralLinesType and
                // is mapped back to NoSpectralLines by the service.
                if (typeof(NoSpectralLinesType).IsInstanceOfType(value.Item))
                {
                    return new NhMeasurementConfigDetails
                    {
                        Integration = value.Integration != null ? int.Parse(value.Integration) : default(int?),
                        LeadTime = value.LeadTimeSpecified ? value.LeadTime : default(int?),
                        Item = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.NoSpectralLines>(value.Item),
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = value.WindowTypeSpecified ? service.Translate<ElsaFen.LibInternal.Basics.Enumerations.MeasurementConfigWindowType>(value.WindowType) : default(ElsaFen.LibInternal.Basics.Enumerations.MeasurementConfigWindowType?),
                        FitMeasurementTime = value.FitMeasurementTimeSpecified ? value.FitMeasurementTime : default(bool?),
                        Confidential = value.ConfidentialSpecified ? value.Confidential : default(bool?),
                        OrderAnalysis = value.OrderAnalysis == null ? null : service.Translate<NhOrderAnalysisConfig>(value.OrderAnalysis),
                        MaxDeviation = value.MaxDeviation == null ? null : service.Translate<NhMaxDeviation>(value.MaxDeviation)
                    };
                }

                // An int Item is passed through untouched. This keeps the business entity's Item
                // an int in the count case.
                if (typeof(int).IsInstanceOfType(value.Item))
                {
                    return new NhMeasurementConfigDetails
                    {
                        Integration = value.Integration != null ? int.Parse(value.Integration) : default(int?),
                        LeadTime = value.LeadTimeSpecified ? value.LeadTime : default(int?),
                        Item = value.Item,
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = value.WindowTypeSpecified ? service.Translate<ElsaFen.LibInternal.Basics.Enumerations.MeasurementConfigWindowType>(value.WindowType) : default(ElsaFen.LibInternal.Basics.Enumerations.MeasurementConfigWindowType?),
                        FitMeasurementTime = value.FitMeasurementTimeSpecified ? value.FitMeasurementTime : default(bool?),
                        Confidential = value.ConfidentialSpecified ? value.Confidential : default(bool?),
                        OrderAnalysis = value.OrderAnalysis == null ? null : service.Translate<NhOrderAnalysisConfig>(value.OrderAnalysis),
                        MaxDeviation = value.MaxDeviation == null ? null : service.Translate<NhMaxDeviation>(value.MaxDeviation)
                    };
                }

                // Reached when Item is null or of a type other than NoSpectralLinesType or int.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(MeasurementConfigDetailsXmlType)}");
            }
            catch (Exception e)
            {
                // Wraps both parse errors and the "No choice" exception, naming
                // MeasurementConfigDetailsXmlType as the type that could not be read.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementConfigDetailsXmlType)}", e);
            }
        }
    }
}
