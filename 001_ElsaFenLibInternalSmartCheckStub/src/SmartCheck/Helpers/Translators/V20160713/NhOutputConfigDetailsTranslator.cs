/*
 * Converts output configuration details between business and service forms, where the only content
 * is a single Item of one of three kinds: analog alarm output, analog output or digital output.
 * Each direction tests the Item's runtime type. It then returns a new wrapper holding the Item,
 * translated by the translator service into the matching counterpart type. An unknown or null Item
 * is rejected. All errors come out as a CommunicationTranslatorException with the cause as the
 * inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using System;
    using System.Globalization;

    using LibInternal.Basics.EntityTranslator.Helpers;
    using LibInternal.Basics.Exceptions;
    using LibInternal.Basics.Interfaces.EntityTranslator;
    using LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using LibInternal.SmartCheckStub.SmartCheckV20160713;

    /// <summary>
    ///     Custom Sta Translator for the OutputConfigDetails.
    /// </summary>
    public class NhOutputConfigDetailsTranslator : EntityMapperTranslator<NhOutputConfigDetails, OutputConfigDetailsXmlType>
    {
        /// <summary>
        ///     Translates a NhOutputConfigDetails to a OutputConfigDetailsXmlType
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="NhOutputConfigDetails" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="OutputConfigDetailsXmlType" />.
        /// </returns>
        protected override OutputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhOutputConfigDetails value)
        {
            try
            {
                // The checks run in this order and the first match returns, so a later check is
                // reached only when all the earlier ones fail.
                if (value.Item is NhAnalogAlarmOutput)
                {
                    return new OutputConfigDetailsXmlType { Item = service.Translate<AnalogAlarmOutputType>(value.Item) };
                }

                if (value.Item is NhAnalogOutput)
                {
                    return new OutputConfigDetailsXmlType { Item = service.Translate<AnalogOutputType>(value.Item) };
                }

                if (value.Item is NhDigitalOutput)
                {
                    return new OutputConfigDetailsXmlType { Item = service.Translate<DigitalOutputType>(value.Item) };
                }

                // Reached when Item is null or of none of the three types. The catch below rewraps
                // this, so it appears as the inner exception of a "Cannot translate" error.
                throw new CommunicationTranslatorException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "No choice for translator: {0}",
                        typeof(NhOutputConfigDetails)));
            }
            catch (Exception ex)
            {
                // This also catches a null value, since reading value.Item then throws before any
                // check runs.
                throw new CommunicationTranslatorException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Cannot translate: {0}",
                        typeof(NhOutputConfigDetails)),
                    ex);
            }
        }

        /// <summary>
        ///     Translates an OutputConfigDetailsXmlType to an NhOutputConfigDetails.
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="OutputConfigDetailsXmlType" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="NhOutputConfigDetails" />.
        /// </returns>
        protected override NhOutputConfigDetails ServiceToBusiness(IEntityTranslatorService service, OutputConfigDetailsXmlType value)
        {
            try
            {
                // Same three-way dispatch as in BusinessToService, in the same order, but from
                // service-contract types to business types.
                if (value.Item is AnalogAlarmOutputType)
                {
                    return new NhOutputConfigDetails { Item = service.Translate<NhAnalogAlarmOutput>(value.Item) };
                }

                if (value.Item is AnalogOutputType)
                {
                    return new NhOutputConfigDetails { Item = service.Translate<NhAnalogOutput>(value.Item) };
                }

                if (value.Item is DigitalOutputType)
                {
                    return new NhOutputConfigDetails { Item = service.Translate<NhDigitalOutput>(value.Item) };
                }

                // Rewrapped by the catch below, just as in the other direction.
                throw new CommunicationTranslatorException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "No choice for translator: {0}",
                        typeof(OutputConfigDetailsXmlType)));
            }
            catch (Exception ex)
            {
                // The message names OutputConfigDetailsXmlType and keeps the caught exception as
                // the inner one.
                throw new CommunicationTranslatorException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Cannot translate: {0}",
                        typeof(OutputConfigDetailsXmlType)),
                    ex);
            }
        }
    }
}
