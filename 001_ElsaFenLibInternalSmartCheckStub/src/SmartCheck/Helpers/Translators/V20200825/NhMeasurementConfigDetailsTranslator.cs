/*
 * Maps measurement configuration details between the business entity and the XML service type, in
 * both directions. Each direction chooses one of two shapes by the runtime type of Item: a
 * spectral-lines object, which the translator service converts, or a boxed int, which is copied as
 * it is. Nullable business fields become a value plus a Specified flag on the XML side, and the
 * flag decides on the way back whether the value or null is kept. Save settings and window type
 * are converted by the service, and any failure leaves as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    /// <summary>
    /// Translator class between <see cref="NhMeasurementConfigDetails"/> and <see cref="MeasurementConfigDetailsXmlType"/>. 
    /// </summary>
    public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<NhMeasurementConfigDetails, MeasurementConfigDetailsXmlType>
    {
        #region Protected methods

        /// <summary>
        /// Converts a business entity to a service entity.
        /// </summary>
        /// <param name="service">Entity translator service that is able to translate sub entities.</param>
        /// <param name="value">Value to convert.</param>
        /// <returns>Translation result.</returns>
        protected override MeasurementConfigDetailsXmlType BusinessToService(IEntityTranslatorService service,
                                                                             NhMeasurementConfigDetails value)
        {
            // Everything inside this try, including the "No choice" exception thrown below, is
            // caught by the catch and rethrown as a "Cannot translate" exception that holds the
            // original as its inner exception. A null value fails on value.Item and ends up
            // wrapped the same way.
            try
            {
                // IsInstanceOfType is false for a null Item, so an Item of null matches neither
                // branch and reaches the "No choice" throw.
                if (typeof(NoSpectralLines).IsInstanceOfType(value.Item))
                {
                    // Each nullable field sends its value, or its type default when null, together
                    // with a Specified flag so XML serialization knows whether to write the
                    // element. For example, LeadTime null gives LeadTime 0 and LeadTimeSpecified
                    // false, while LeadTime 250 gives 250 and true. WindowType is translated even
                    // when null, using the enum's default value, but WindowTypeSpecified stays
                    // false.
                    return new MeasurementConfigDetailsXmlType
                    {
                        Integration = value.Integration?.ToString(),
                        LeadTime = value.LeadTime ?? default(int),
                        LeadTimeSpecified = value.LeadTime != null,
                        Item = service.Translate<NoSpectralLinesType>(value.Item),
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null
                                                     ? null
                                                     : service.Translate<SaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = service.Translate<WindowTypeType>(value.WindowType ?? default(MeasurementConfigWindowType)),
                        WindowTypeSpecified = value.WindowType != null,
                        FitMeasurementTime = value.FitMeasurementTime ?? default(bool),
                        FitMeasurementTimeSpecified = value.FitMeasurementTime != null,
                        Confidential = value.Confidential ?? default(bool),
                        ConfidentialSpecified = value.Confidential != null
                    };
                }

                // An int Item arrives boxed in the object property, so the int type check matches
                // it, and the boxed value is passed through without conversion.
                if (typeof(int).IsInstanceOfType(value.Item))
                {
                    // The fields other than Item are mapped the same way as in the spectral-lines
                    // branch, so a change to either block usually has to be made in both.
                    return new MeasurementConfigDetailsXmlType
                               {
                                   Integration = value.Integration?.ToString(),
                                   LeadTime = value.LeadTime ?? default(int),
                                   LeadTimeSpecified = value.LeadTime != null,
                                   Item = value.Item,
                                   TimeSignalSaveSettings = value.TimeSignalSaveSettings == null
                                                ? null
                                                : service.Translate<SaveSettings>(
                                                    value.TimeSignalSaveSettings),
                                   WindowType =
                                       service.Translate<WindowTypeType>(value.WindowType ??
                                                                         default(MeasurementConfigWindowType)),
                                   WindowTypeSpecified = value.WindowType != null,
                                   FitMeasurementTime =
                                       value.FitMeasurementTime ?? default(bool),
                                   FitMeasurementTimeSpecified =
                                       value.FitMeasurementTime != null,
                                   Confidential =
                                       value.Confidential ?? default(bool),
                                   ConfidentialSpecified = value.Confidential != null
                               };
                }

                // Reached when Item is null or of any other type.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhMeasurementConfigDetails)}");
            }
            catch (Exception e)
            {
                // The message names the business type, and the inner exception carries the actual
                // cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementConfigDetails)}", e);
            }
        }

        /// <summary>
        /// Converts a service entity to a business entity.
        /// </summary>
        /// <param name="service">Entity translator service that is able to translate sub entities.</param>
        /// <param name="value">Value to convert.</param>
        /// <returns>Translation result.</returns>
        protected override NhMeasurementConfigDetails ServiceToBusiness(IEntityTranslatorService service,
                                                                        MeasurementConfigDetailsXmlType value)
        {
            // Failures here, such as int.Parse rejecting an Integration of "abc" with a
            // FormatException, are wrapped the same way as in the other direction.
            try
            {
                // The branch is chosen by the XML-side type, NoSpectralLinesType, which the
                // service turns back into NoSpectralLines.
                if (typeof(NoSpectralLinesType).IsInstanceOfType(value.Item))
                {
                    // Values are read only when their Specified flag is set, so a
                    // FitMeasurementTime of true with FitMeasurementTimeSpecified false comes back
                    // as null. Integration is the reverse of ToString: "5" becomes 5, and a null
                    // string becomes null.
                    return new NhMeasurementConfigDetails
                    {
                        Integration = value.Integration != null
                                                    ? int.Parse(value.Integration)
                                                    : default(int?),
                        LeadTime = value.LeadTimeSpecified ? value.LeadTime : default(int?),
                        Item = service.Translate<NoSpectralLines>(value.Item),
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null
                                                     ? null
                                                     : service.Translate<NhSaveSettings>(value.
                                                                                             TimeSignalSaveSettings),
                        WindowType = value.WindowTypeSpecified
                                         ? service.Translate<MeasurementConfigWindowType>(value.WindowType)
                                         : default(MeasurementConfigWindowType?),
                        FitMeasurementTime = value.FitMeasurementTimeSpecified
                                                 ? value.FitMeasurementTime
                                                 : default(bool?),
                        Confidential = value.ConfidentialSpecified
                                           ? value.Confidential
                                           : default(bool?)
                    };
                }

                // As in the other direction, an int Item arrives boxed and is kept as it is.
                if (typeof(int).IsInstanceOfType(value.Item))
                {
                    // Mirrors the spectral-lines branch above, except that Item is copied instead
                    // of translated.
                    return new NhMeasurementConfigDetails
                               {
                                   Integration = value.Integration != null
                                                             ? int.Parse(value.Integration)
                                                             : default(int?),
                                   LeadTime = value.LeadTimeSpecified ? value.LeadTime : default(int?),
                                   Item = value.Item,
                                   TimeSignalSaveSettings = value.TimeSignalSaveSettings == null
                                                                ? null
                                                                : service.Translate<NhSaveSettings>(value.TimeSignalSaveSettings),
                                   WindowType = value.WindowTypeSpecified
                                                    ? service.Translate<MeasurementConfigWindowType>(value.WindowType)
                                                    : default(MeasurementConfigWindowType?),
                                   FitMeasurementTime = value.FitMeasurementTimeSpecified
                                                            ? value.FitMeasurementTime
                                                            : default(bool?),
                                   Confidential = value.ConfidentialSpecified
                                                      ? value.Confidential
                                                      : default(bool?)
                               };
                }

                // Thrown when Item is null or of any other type, and then wrapped by the catch
                // below.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(MeasurementConfigDetailsXmlType)}");
            }
            catch (Exception e)
            {
                // The message names the XML type, and the inner exception carries the actual
                // cause.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementConfigDetailsXmlType)}", e);
            }
        }

        #endregion
    }
}
