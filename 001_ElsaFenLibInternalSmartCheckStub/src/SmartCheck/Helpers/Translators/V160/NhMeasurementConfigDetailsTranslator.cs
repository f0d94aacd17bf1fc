/*
 * Translates measurement configuration details between NhMeasurementConfigDetails and the V160
 * MeasurementConfigDetailsXmlType in both directions. Item holds one of two kinds: a
 * no-spectral-lines object, which is translated through the service, or a boxed int FFT line
 * count, which is copied as is. The other fields map the same way in both branches. An Item of
 * neither kind, null included, raises a "No choice" exception, which the surrounding catch rewraps
 * as "Cannot translate" with the "No choice" exception as inner.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<NhMeasurementConfigDetails, MeasurementConfigDetailsXmlType>
    {
        protected override MeasurementConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementConfigDetails value)
        {
            try
            {
                // The runtime type of Item picks the branch. typeof(int).IsInstanceOfType is true
                // for a boxed int, so a line count of 1024 takes the second branch and is copied
                // unchanged.
                var noSpectralLines = typeof(NoSpectralLines);
                var fftLineCount = typeof(int);
                if (noSpectralLines.IsInstanceOfType(value.Item))
                {
                    return new MeasurementConfigDetailsXmlType
                    {
                        Integration = value.Integration?.ToString(),
                        Item = service.Translate<NoSpectralLinesType>(value.Item),
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = service.Translate<MeasurementConfigDetailsXmlTypeWindowType>(value.WindowType.GetValueOrDefault()),
                        WindowTypeSpecified = value.WindowType.HasValue,
                        FitMeasurementTime = value.FitMeasurementTime.GetValueOrDefault(),
                        FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue
                    };
                }
                else if (fftLineCount.IsInstanceOfType(value.Item))
                {
                    return new MeasurementConfigDetailsXmlType
                    {
                        Integration = value.Integration?.ToString(),
                        Item = value.Item,
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = service.Translate<MeasurementConfigDetailsXmlTypeWindowType>(value.WindowType.GetValueOrDefault()),
                        WindowTypeSpecified = value.WindowType.HasValue,
                        FitMeasurementTime = value.FitMeasurementTime.GetValueOrDefault(),
                        FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue
                    };
                }
                else
                    throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhMeasurementConfigDetails)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementConfigDetails)}", e);
            }
        }

        /// <summary>
        /// The Integration string is parsed with int.Parse, so "3" becomes 3 and a null string
        /// yields null. A non-numeric string throws a FormatException that ends in the wrapped
        /// exception below.
        /// </summary>
        protected override NhMeasurementConfigDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigDetailsXmlType value)
        {
            try
            {
                var noSpectralLines = typeof(NoSpectralLinesType);
                var fftLineCount = typeof(int);
                // NoSpectralLinesType is checked first, and each branch returns, so the int check
                // runs only when Item is not that type.
                if (noSpectralLines.IsInstanceOfType(value.Item))
                {
                    // Window type and fit flag are kept only when their Specified flags are set;
                    // otherwise they become null regardless of the values carried.
                    return new NhMeasurementConfigDetails
                    {
                        Integration = value.Integration == null ? (int?) null : int.Parse(value.Integration),
                        Item = service.Translate<NoSpectralLines>(value.Item),
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = !value.WindowTypeSpecified ? (MeasurementConfigWindowType?)null : service.Translate<MeasurementConfigWindowType>(value.WindowType),
                        FitMeasurementTime = !value.FitMeasurementTimeSpecified ? (bool?)null : value.FitMeasurementTime
                    };
                }
                // Item is passed straight through in this branch, so the business entity holds the
                // same boxed int.
                if (fftLineCount.IsInstanceOfType(value.Item))
                {
                    return new NhMeasurementConfigDetails
                    {
                        Integration = value.Integration == null ? (int?)null : int.Parse(value.Integration),
                        Item = value.Item,
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = !value.WindowTypeSpecified ? (MeasurementConfigWindowType?)null : service.Translate<MeasurementConfigWindowType>(value.WindowType),
                        FitMeasurementTime = !value.FitMeasurementTimeSpecified ? (bool?)null : value.FitMeasurementTime
                    };
                }
                
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(SmartCheckV160.MeasurementConfigDetailsXmlType)}");
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckV160.MeasurementConfigDetailsXmlType)}", e);
            }
        }
    }
}
