/*
 * Converts measurement-configuration details between the entity and the contract type. Item is a
 * choice field that holds either a no-spectral-lines object, which is translated through the
 * service, or a plain int, which is copied as-is. The remaining fields are mapped the same way in
 * both branches. A value that matches neither branch throws, and that exception is wrapped again
 * by the surrounding catch.
 */
#pragma warning disable CS1591
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    #region Usings

    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    #endregion

    /// <summary>
    ///     Translation mapper for <see cref="NhMeasurementConfigDetails" /> instances.
    /// </summary>
    public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<NhMeasurementConfigDetails, MeasurementConfigDetailsXmlType>
    {
        #region Methods

        /// <inheritdoc />
        protected override MeasurementConfigDetailsXmlType BusinessToService(
            IEntityTranslatorService service,
            NhMeasurementConfigDetails value)
        {
            // The "No choice" exception thrown at the end of this try is caught by this method's
            // own catch, so callers see "Cannot translate" with the "No choice" exception as its
            // inner exception.
            try
            {
                // IsInstanceOfType is false for null, so a null Item matches neither branch and
                // ends in the throw. A subclass of NoSpectralLines matches this branch.
                if (typeof(NoSpectralLines).IsInstanceOfType(value.Item))
                {
                    // WindowType is translated even when it is null, because GetValueOrDefault
                    // supplies the enum's default value; WindowTypeSpecified false then marks it
                    // as absent. FitMeasurementTime works the same way, so null becomes false with
                    // its flag unset. Integration is sent as text, for example 12 becomes "12".
                    return new MeasurementConfigDetailsXmlType
                           {
                               Integration = value.Integration?.ToString(),
                               Item = service.Translate<NoSpectralLinesType>(value.Item),
                               TimeSignalSaveSettings = value.TimeSignalSaveSettings == null
                                                        ? null
                                                        : service
                                                            .Translate<SaveSettings>(value.TimeSignalSaveSettings),
                               WindowType = service.Translate<WindowTypeType>(value.WindowType.GetValueOrDefault()),
                               WindowTypeSpecified = value.WindowType.HasValue,
                               FitMeasurementTime = value.FitMeasurementTime.GetValueOrDefault(),
                               FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue
                           };
                }

                // A boxed int satisfies this check and is assigned as the same object, without any
                // translation.
                if (typeof(int).IsInstanceOfType(value.Item))
                {
                    return new MeasurementConfigDetailsXmlType
                           {
                               Integration = value.Integration?.ToString(),
                               Item = value.Item,
                               TimeSignalSaveSettings = value.TimeSignalSaveSettings == null
                                                        ? null
                                                        : service
                                                            .Translate<SaveSettings>(value.TimeSignalSaveSettings),
                               WindowType = service.Translate<WindowTypeType>(value.WindowType.GetValueOrDefault()),
                               WindowTypeSpecified = value.WindowType.HasValue,
                               FitMeasurementTime = value.FitMeasurementTime.GetValueOrDefault(),
                               FitMeasurementTimeSpecified = value.FitMeasurementTime.HasValue
                           };
                }

                // This is reached only when Item is null or is neither of the two supported kinds.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhMeasurementConfigDetails)}");
            }
            catch (Exception ex)
            {
                // This wraps both the "No choice" exception and any failure from the nested
                // translations.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementConfigDetails)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhMeasurementConfigDetails ServiceToBusiness(
            IEntityTranslatorService service,
            MeasurementConfigDetailsXmlType value)
        {
            // The wrapping is the same as in BusinessToService, so a "No choice" error arrives as
            // the inner exception of a "Cannot translate" error.
            try
            {
                // The check is against the contract's NoSpectralLinesType rather than the entity
                // type, which mirrors the outgoing branch.
                if (typeof(NoSpectralLinesType).IsInstanceOfType(value.Item))
                {
                    // Integration is parsed with int.Parse, so "12" gives 12 and null gives null,
                    // while non-numeric text throws and is wrapped. WindowType is translated only
                    // when its Specified flag is set, so the default value written for a missing
                    // window type comes back as null and not as a real value.
                    return new NhMeasurementConfigDetails
                           {
                               Integration = value.Integration != null
                                             ? int.Parse(value.Integration)
                                             : default(int?),
                               Item = service.Translate<NoSpectralLines>(value.Item),
                               TimeSignalSaveSettings = value.TimeSignalSaveSettings == null
                                                        ? null
                                                        : service
                                                            .Translate<NhSaveSettings>(value
                                                                .TimeSignalSaveSettings),
                               WindowType = value.WindowTypeSpecified
                                            ? service.Translate<MeasurementConfigWindowType>(value.WindowType)
                                            : default(MeasurementConfigWindowType?),
                               FitMeasurementTime = value.FitMeasurementTimeSpecified
                                                    ? value.FitMeasurementTime
                                                    : default(bool?)
                           };
                }

                // A boxed int on the contract side is copied straight into the entity's Item.
                if (typeof(int).IsInstanceOfType(value.Item))
                {
                    // Every field except Item is mapped exactly as in the branch above, so a
                    // change to one branch has to be made in the other as well.
                    return new NhMeasurementConfigDetails
                           {
                               Integration = value.Integration != null
                                             ? int.Parse(value.Integration)
                                             : default(int?),
                               Item = value.Item,
                               TimeSignalSaveSettings = value.TimeSignalSaveSettings == null
                                                        ? null
                                                        : service
                                                            .Translate<NhSaveSettings>(value
                                                                .TimeSignalSaveSettings),
                               WindowType = value.WindowTypeSpecified
                                            ? service.Translate<MeasurementConfigWindowType>(value.WindowType)
                                            : default(MeasurementConfigWindowType?),
                               FitMeasurementTime = value.FitMeasurementTimeSpecified
                                                    ? value.FitMeasurementTime
                                                    : default(bool?)
                           };
                }

                // This is reached when the contract Item is null or is an unsupported type.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(MeasurementConfigDetailsXmlType)}");
            }
            catch (Exception ex)
            {
                // This wraps every failure in this direction, including int.Parse and GUID parsing
                // errors.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementConfigDetailsXmlType)}", ex);
            }
        }

        #endregion
    }
}
#pragma warning restore CS1591
