/*
 * Converts measurement configuration details between NhMeasurementConfigDetails and
 * MeasurementConfigDetailsXmlType, in both directions. Each direction tests the runtime type of
 * Item to choose one of two shapes, then copies the shared fields. On the service side each
 * nullable becomes a value plus a Specified flag, and on the way back the flags turn into nulls
 * again. Item, the save settings and the window type are handed to the IEntityTranslatorService,
 * and any failure leaves as a wrapping CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
    
    
    
    public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<NhMeasurementConfigDetails, MeasurementConfigDetailsXmlType>
    {
        
        /// <summary>
        /// This is the outgoing direction. The two branches differ only in Item: a NoSpectralLines
        /// goes through the service as NoSpectralLinesType, and an int is copied unchanged. A null
        /// Item matches neither branch, because IsInstanceOfType returns false for null.
        /// </summary>
        protected override MeasurementConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementConfigDetails value)
        {
            try
            {
                if ((typeof(NoSpectralLines).IsInstanceOfType(value.Item) == true))
                {
                    // A null LeadTime gives 0 with LeadTimeSpecified false, and LeadTime 40 gives
                    // 40 with true. Integration 5 becomes "5". WindowType is translated even when
                    // it is null, using the enum default, and WindowTypeSpecified marks it as
                    // absent.
                    return new MeasurementConfigDetailsXmlType() {
                        Integration = (value.Integration == null ? null : value.Integration.ToString()),
                        LeadTime = value.LeadTime.GetValueOrDefault(),
                        LeadTimeSpecified = value.LeadTime.HasValue,
                        Item = service.Translate<NoSpectralLinesType>(value.Item),
                        TimeSignalSaveSettings = (value.TimeSignalSaveSettings == null ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings)),
                        WindowType = service.Translate<WindowTypeType>(value.WindowType.GetValueOrDefault()),
                        WindowTypeSpecified = value.WindowType.HasValue,
                        FitMeasurementTime = value.FitMeasurementTime.GetValueOrDefault(),
                        FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue,
                        Confidential = value.Confidential.GetValueOrDefault(),
                        ConfidentialSpecified = value.Confidential.HasValue,
                    };
                }
                // Both sides hold the same int, so Item needs no service call.
                if ((typeof(Int32).IsInstanceOfType(value.Item) == true))
                {
                    return new MeasurementConfigDetailsXmlType() {
                        Integration = (value.Integration == null ? null : value.Integration.ToString()),
                        LeadTime = value.LeadTime.GetValueOrDefault(),
                        LeadTimeSpecified = value.LeadTime.HasValue,
                        Item = value.Item,
                        TimeSignalSaveSettings = (value.TimeSignalSaveSettings == null ? null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings)),
                        WindowType = service.Translate<WindowTypeType>(value.WindowType.GetValueOrDefault()),
                        WindowTypeSpecified = value.WindowType.HasValue,
                        FitMeasurementTime = value.FitMeasurementTime.GetValueOrDefault(),
                        FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue,
                        Confidential = value.Confidential.GetValueOrDefault(),
                        ConfidentialSpecified = value.Confidential.HasValue,
                    };
                }
                // This throw sits inside the try, so the catch rewraps it. The caller gets a
                // "Cannot translate" exception whose inner exception carries the "No choice"
                // message.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhMeasurementConfigDetails)));
            }
            catch (Exception e)
            {
                // Nested Translate errors and the throw above both end up here, with the original
                // kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementConfigDetails)), e);
            }
        }
        
        /// <summary>
        /// This is the incoming mirror. The branch is chosen by whether Item is a
        /// NoSpectralLinesType or an int.
        /// </summary>
        protected override NhMeasurementConfigDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigDetailsXmlType value)
        {
            try
            {
                if ((typeof(NoSpectralLinesType).IsInstanceOfType(value.Item) == true))
                {
                    // int.Parse turns "5" back into 5, and non-numeric text throws into the catch.
                    // A false Specified flag discards its value, so LeadTime 40 with
                    // LeadTimeSpecified false yields null. WindowType reaches the service only
                    // when it is specified.
                    return new NhMeasurementConfigDetails() {
                        Integration = ((value.Integration != null) 
                                    ? (int?)int.Parse(value.Integration)
                                    : (int?)null),
                        LeadTime = (value.LeadTimeSpecified == false 
                                    ? (int?)null
                                    : value.LeadTime),
                        Item = service.Translate<NoSpectralLines>(value.Item),
                        TimeSignalSaveSettings = (value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings)),
                        WindowType = ((value.WindowTypeSpecified == false) 
                                    ? (MeasurementConfigWindowType?)null 
                                    :  service.Translate<MeasurementConfigWindowType>(value.WindowType)),
                        FitMeasurementTime = (value.FitMeasurementTimeSpecified == false 
                                    ? (bool?)null
                                    : value.FitMeasurementTime),
                        Confidential = (value.ConfidentialSpecified == false 
                                    ? (bool?)null
                                    : value.Confidential),
                    };
                }
                if ((typeof(System.Int32).IsInstanceOfType(value.Item) == true))
                {
                    return new NhMeasurementConfigDetails() {
                        Integration = ((value.Integration != null) 
                                    ? (int?)int.Parse(value.Integration)
                                    : (int?)null),
                        LeadTime = (value.LeadTimeSpecified == false 
                                    ? (int?)null
                                    : value.LeadTime),
                        Item = value.Item,
                        TimeSignalSaveSettings = (value.TimeSignalSaveSettings == null ? null : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings)),
                        WindowType = ((value.WindowTypeSpecified == false) 
                                    ? (MeasurementConfigWindowType?)null 
                                    :  service.Translate<MeasurementConfigWindowType>(value.WindowType)),
                        FitMeasurementTime = (value.FitMeasurementTimeSpecified == false 
                                    ? (bool?)null
                                    : value.FitMeasurementTime),
                        Confidential = (value.ConfidentialSpecified == false 
                                    ? (bool?)null
                                    : value.Confidential),
                    };
                }
                // A null or unexpected Item becomes the inner exception of the "Cannot translate"
                // exception below.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(MeasurementConfigDetailsXmlType)));
            }
            catch (Exception e)
            {
                // The message names the service type, which separates this failure from the
                // outgoing one.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementConfigDetailsXmlType)), e);
            }
        }
    }
}
