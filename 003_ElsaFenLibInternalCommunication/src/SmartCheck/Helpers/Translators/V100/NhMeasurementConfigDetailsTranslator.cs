/*
 * Maps measurement configuration details between the business entity and the SmartCheck V100 XML
 * service type. Item holds one of two kinds of value: a spectral line count choice, which is an
 * enum on the business side and a service type on the other, or a plain int. Each direction tests
 * Item against these two kinds in that order and builds the target in a branch that differs only
 * in how Item is converted. Optional values are carried on the service side as a value plus a
 * Specified flag, and Integration travels as a string there and as a number in the business
 * entity.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using BasicEnums = ElsaFen.LibInternal.Basics.Enumerations;
using ServiceTypes = ElsaFen.LibInternal.Communication.SmartCheckV100;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator that maps between data types. 
    /// </summary>
    public class NhMeasurementConfigDetailsTranslator : EntityMapperTranslator<BusinessEntities.Details.Measurement.NhMeasurementConfigDetails, ServiceTypes.MeasurementConfigDetailsXmlType>
    {
        /// <summary>
        /// Methode that creates and populates the service entity 
        /// from a populated business entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The business entity</param>
        /// <returns>The populated service entity</returns>
        protected override ServiceTypes.MeasurementConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, BusinessEntities.Details.Measurement.NhMeasurementConfigDetails value)
        {
            // A null Item, or an Item of any other type, matches neither check, so the No choice
            // exception below is thrown and then caught by this same try, ending up as the inner
            // exception of a Cannot translate exception.
            try
            {
                // The enum case is tested first; only Item needs the translator service in this
                // branch, and the other fields are mapped the same way in both branches.
                if (typeof(BasicEnums.NoSpectralLines).IsInstanceOfType(value.Item))
                {
                    // When WindowType is null, GetValueOrDefault passes the enum's default value
                    // to the service while WindowTypeSpecified is false, so a null WindowType goes
                    // out as the default value flagged as absent. DefinesMeasurementTime works the
                    // same way, with false as the filler. FilterDataType has no flag, so a null
                    // value is sent as the translated default value and cannot be told apart from
                    // it.
                    return new ServiceTypes.MeasurementConfigDetailsXmlType()
                    {
                        Integration = value.Integration == null ? null : value.Integration.ToString(),
                        Item = service.Translate<ServiceTypes.NoSpectralLinesType>(value.Item),
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<ServiceTypes.SaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = service.Translate<ServiceTypes.MeasurementConfigDetailsXmlTypeWindowType>(value.WindowType.GetValueOrDefault()),
                        WindowTypeSpecified = value.WindowType.HasValue,
                        DefinesMeasurementTime = value.DefinesMeasurementTime == null ? false : value.DefinesMeasurementTime.Value,
                        DefinesMeasurementTimeSpecified = value.DefinesMeasurementTime.HasValue,
                        FilterDataType = service.Translate<ServiceTypes.MeasurementConfigDetailsXmlTypeFilterDataType>(value.FilterDataType.GetValueOrDefault())
                    };

                }
                // A boxed int in Item is copied through unchanged, without calling the translator
                // service.
                if (typeof(int).IsInstanceOfType(value.Item))
                {
                    return new ServiceTypes.MeasurementConfigDetailsXmlType()
                    {
                        Integration = value.Integration == null ? null : value.Integration.ToString(),
                        Item = value.Item,
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<ServiceTypes.SaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = service.Translate<ServiceTypes.MeasurementConfigDetailsXmlTypeWindowType>(value.WindowType.GetValueOrDefault()),
                        WindowTypeSpecified = value.WindowType.HasValue,
                        DefinesMeasurementTime = value.DefinesMeasurementTime == null ? false : value.DefinesMeasurementTime.Value,
                        DefinesMeasurementTimeSpecified = value.DefinesMeasurementTime.HasValue,
                        FilterDataType = service.Translate<ServiceTypes.MeasurementConfigDetailsXmlTypeFilterDataType>(value.FilterDataType.GetValueOrDefault())
                    };

                }
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(BusinessEntities.Details.Measurement.NhMeasurementConfigDetails)));
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessEntities.Details.Measurement.NhMeasurementConfigDetails)), e);
            }
        }


        /// <summary>
        /// Method that creates and populates the business entity
        /// from the populated service entity
        /// </summary>
        /// <param name="service">Provides the translator service</param>
        /// <param name="value">The service entity</param>
        /// <returns>The populated business entity</returns>
        protected override BusinessEntities.Details.Measurement.NhMeasurementConfigDetails ServiceToBusiness(IEntityTranslatorService service, ServiceTypes.MeasurementConfigDetailsXmlType value)
        {
            // The reverse mapping follows the same two-branch pattern, testing the service-side
            // spectral lines type first and an int second.
            try
            {
                if (typeof(ServiceTypes.NoSpectralLinesType).IsInstanceOfType(value.Item))
                {
                    // Integration is parsed with Int32.Parse, so a non-numeric string such as
                    // "abc" throws FormatException and a number beyond the int range throws
                    // OverflowException, and the catch below wraps both. A false flag turns
                    // WindowType and DefinesMeasurementTime back into null whatever value is
                    // carried, while FilterDataType always gets a translated value on this side.
                    return new BusinessEntities.Details.Measurement.NhMeasurementConfigDetails()
                    {
                        Integration = value.Integration == null ? (int?)null : Int32.Parse(value.Integration),
                        Item = service.Translate<BasicEnums.NoSpectralLines>(value.Item),
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<BusinessEntities.Details.NhSaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = value.WindowTypeSpecified ? service.Translate<BasicEnums.MeasurementConfigWindowType>(value.WindowType) : (BasicEnums.MeasurementConfigWindowType?)null,
                        DefinesMeasurementTime = value.DefinesMeasurementTimeSpecified ? value.DefinesMeasurementTime : (bool?)null,
                        FilterDataType = service.Translate<BasicEnums.MeasurementConfigFilterData>(value.FilterDataType)
                    };

                }
                if (typeof(int).IsInstanceOfType(value.Item))
                {
                    // This is the same field mapping as the branch above, with the int Item copied
                    // as it is.
                    return new BusinessEntities.Details.Measurement.NhMeasurementConfigDetails()
                    {
                        Integration = value.Integration == null ? (int?)null : Int32.Parse(value.Integration),
                        Item = value.Item,
                        TimeSignalSaveSettings = value.TimeSignalSaveSettings == null ? null : service.Translate<BusinessEntities.Details.NhSaveSettings>(value.TimeSignalSaveSettings),
                        WindowType = value.WindowTypeSpecified ? service.Translate<BasicEnums.MeasurementConfigWindowType>(value.WindowType) : (BasicEnums.MeasurementConfigWindowType?)null,
                        DefinesMeasurementTime = value.DefinesMeasurementTimeSpecified ? value.DefinesMeasurementTime : (bool?)null,
                        FilterDataType = service.Translate<BasicEnums.MeasurementConfigFilterData>(value.FilterDataType)
                    };

                }
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(ServiceTypes.MeasurementConfigDetailsXmlType)));
            }
            catch (Exception e)
            {
                // Wraps failures from parsing, from nested translation and from the No choice case
                // alike.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceTypes.MeasurementConfigDetailsXmlType)), e);
            }
        }

    }
}
