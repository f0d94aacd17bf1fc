/*
 * Converts measurement configuration details between the business entity and the XML service type
 * in both directions, handing nested objects and the window type enum to the translator service.
 * Item is a choice: it holds either a spectral-lines object, which is translated to or from its
 * counterpart type, or a boxed Int32, which is copied unchanged. Any other content, including
 * null, is rejected. Nullable business values become a plain value plus a Specified flag on the
 * XML side, and on the way back that flag decides whether the nullable is set. Every failure,
 * including a rejected choice, surfaces as a CommunicationTranslatorException with the cause as
 * inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<NhMeasurementConfigDetails ,MeasurementConfigDetailsXmlType>
    {
        /// <summary>
        /// Builds the XML type from the business entity. The two branches differ only in how Item
        /// is filled; every other member is copied or translated the same way in both.
        /// </summary>
        protected override MeasurementConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMeasurementConfigDetails value)
        {
            try
            {
                // Type.IsInstanceOfType returns false for null, so a null Item matches neither
                // this check nor the Int32 check and ends in the exception below.
                Type stype = typeof(NoSpectralLines);
                Type ctype = typeof(Int32);
                if (stype.IsInstanceOfType(value.Item))
                {
                    // Integration becomes its decimal string, for example 250 becomes "250", or
                    // null when it is unset. Each nullable with a Specified partner is written as
                    // its value, or as the type default with the flag false. For example, LeadTime
                    // null gives LeadTime 0 and LeadTimeSpecified false, so a reader can tell an
                    // absent value from a real 0. WindowType is translated even when null, using
                    // the enum default, and only WindowTypeSpecified marks it as absent.
                    return new MeasurementConfigDetailsXmlType
                    {
                        Integration = value.Integration.HasValue ? value.Integration.ToString() : null,
                        LeadTime = value.LeadTime ?? default(Int32),
                        LeadTimeSpecified = value.LeadTime.HasValue,
                        Item = service.Translate<NoSpectralLinesType>(value.Item), 
                        TimeSignalSaveSettings = (value.TimeSignalSaveSettings == null) ? (SaveSettings)null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = service.Translate<WindowTypeType>(value.WindowType ?? default) ,
                        WindowTypeSpecified = value.WindowType.HasValue,
                        FitMeasurementTime = value.FitMeasurementTime ?? default(Boolean),
                        FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue,
                        Confidential = value.Confidential ?? default(Boolean),
                        ConfidentialSpecified = value.Confidential.HasValue
                    };
                }
                // For the Int32 choice, the boxed integer goes into Item as it is, with no call to
                // the service.
                if (ctype.IsInstanceOfType(value.Item))
                {
                    return new MeasurementConfigDetailsXmlType
                    {
                        Integration = value.Integration.HasValue ? value.Integration.ToString() : null,
                        LeadTime = value.LeadTime ?? default(Int32),
                        LeadTimeSpecified = value.LeadTime.HasValue,
                        Item = value.Item , 
                        TimeSignalSaveSettings = (value.TimeSignalSaveSettings == null) ? (SaveSettings)null : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = service.Translate<WindowTypeType>(value.WindowType ?? default) ,
                        WindowTypeSpecified = value.WindowType.HasValue,
                        FitMeasurementTime = value.FitMeasurementTime ?? default(Boolean),
                        FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue,
                        Confidential = value.Confidential ?? default(Boolean),
                        ConfidentialSpecified = value.Confidential.HasValue
                    };
                }
                else
                {
                    // This is thrown inside the try, so the catch below wraps it, and callers see
                    // the "Cannot translate" exception with this one as InnerException.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhMeasurementConfigDetails)));
                }
            }
            catch (System.Exception ex)
            {
                // Wraps any failure from nested Translate calls or member access, so callers only
                // have to handle CommunicationTranslatorException.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMeasurementConfigDetails)), ex);
            }
            
        }

        /// <summary>
        /// Rebuilds the business entity from the XML type, branch for branch like
        /// BusinessToService.
        /// </summary>
        protected override NhMeasurementConfigDetails ServiceToBusiness(IEntityTranslatorService service, MeasurementConfigDetailsXmlType value)
        {
            try
            {
                Type stype = typeof(NoSpectralLinesType);
                Type ctype = typeof(Int32);
                // The cast of Item in this branch is valid because this check has just matched its
                // type. Integration goes through Int32.Parse, so non-numeric text such as "abc"
                // throws FormatException, which the catch wraps. A false Specified flag gives null
                // whatever value sits beside it, for example LeadTimeSpecified false with LeadTime
                // 7 gives LeadTime null.
                if (stype.IsInstanceOfType(value.Item))
                {
                    return new NhMeasurementConfigDetails
                    {
                        Integration = (value.Integration != null) ? (int?)Int32.Parse(value.Integration) : default(Int32?),
                        LeadTime = (!value.LeadTimeSpecified) ? default(Int32?) : (Int32?)value.LeadTime,
                        Item = service.Translate<NoSpectralLines>((NoSpectralLinesType)value.Item), 
                        TimeSignalSaveSettings = (value.TimeSignalSaveSettings != null) ? service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings) : null,
                        WindowType = (!value.WindowTypeSpecified) ? default(MeasurementConfigWindowType?) : (MeasurementConfigWindowType?)service.Translate<MeasurementConfigWindowType>(value.WindowType),
                        FitMeasurementTime = (!value.FitMeasurementTimeSpecified) ? default(Boolean?) : (Boolean?)value.FitMeasurementTime,
                        Confidential = (!value.ConfidentialSpecified) ? default(Boolean?) : (Boolean?)value.Confidential
                    };
                }
                // A boxed Int32 Item is copied across unchanged, keeping the integer choice.
                if (ctype.IsInstanceOfType(value.Item))
                {
                    return new NhMeasurementConfigDetails
                    {
                        Integration = (value.Integration != null) ? (int?)Int32.Parse(value.Integration) : default(Int32?),
                        LeadTime = (!value.LeadTimeSpecified) ? default(Int32?) : (Int32?)value.LeadTime,
                        Item = value.Item ,
                        TimeSignalSaveSettings = (value.TimeSignalSaveSettings != null) ? service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings) : null,
                        WindowType = (!value.WindowTypeSpecified) ? default(MeasurementConfigWindowType?) : (MeasurementConfigWindowType?)service.Translate<MeasurementConfigWindowType>(value.WindowType),
                        FitMeasurementTime = (!value.FitMeasurementTimeSpecified) ? default(Boolean?) : (Boolean?)value.FitMeasurementTime,
                        Confidential = (!value.ConfidentialSpecified) ? default(Boolean?) : (Boolean?)value.Confidential
                    };
                }
                else
                {
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(MeasurementConfigDetailsXmlType)));
                }
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MeasurementConfigDetailsXmlType)), ex);
            }
            
        }
    }
}
