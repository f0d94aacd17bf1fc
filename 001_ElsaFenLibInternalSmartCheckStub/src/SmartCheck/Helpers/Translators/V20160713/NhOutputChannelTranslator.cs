/*
 * Maps an output channel between its business entity and its service-contract form, in both
 * directions. The sample-rate and resolution values are copied directly. The channel's Item, which
 * must be either analog or digital, is dispatched by its runtime type to the translator service
 * for the matching target type. An Item of any other kind, or a null Item, is rejected. Every
 * error, including that rejection, leaves as a CommunicationTranslatorException that carries the
 * original exception.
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
    ///     Custom Sta Translator for the Nh OutputChannel.
    /// </summary>
    public class NhOutputChannelTranslator : EntityMapperTranslator<NhOutputChannel, OutputChannelType>
    {
        /// <summary>
        ///     Translates a NhOutputChannel to a OutputChannelType
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="NhOutputChannel" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="OutputChannelType" />.
        /// </returns>
        protected override OutputChannelType BusinessToService(IEntityTranslatorService service, NhOutputChannel value)
        {
            try
            {
                // The plain values are set first, and Item is filled in by the type check that
                // follows.
                OutputChannelType translatedBack = new OutputChannelType
                                                       {
                                                           MaxSampleRate = value.MaxSampleRate,
                                                           MinSampleRate = value.MinSampleRate,
                                                           PhysicalResolution = value.PhysicalResolution
                                                       };

                // The runtime type of Item picks the target: NhAnalogOutputChannel goes to
                // AnalogOutputChannelType, and NhDigitalOutputChannel goes to
                // DigitalOutputChannelType. A null Item matches neither test.
                if (value.Item is NhAnalogOutputChannel)
                {
                    translatedBack.Item = service.Translate<AnalogOutputChannelType>(value.Item);
                }
                else if (value.Item is NhDigitalOutputChannel)
                {
                    translatedBack.Item = service.Translate<DigitalOutputChannelType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // Callers get a "Cannot translate" exception whose inner exception carries the
                    // "No choice for translator" message.
                    throw new CommunicationTranslatorException(
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "No choice for translator: {0}",
                            typeof(NhOutputChannel)));
                }

                return translatedBack;
            }
            catch (Exception ex)
            {
                // Wraps any failure, including a null value or a failing nested translation, and
                // names the business type in the message.
                throw new CommunicationTranslatorException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Cannot translate: {0}",
                        typeof(NhOutputChannel)),
                    ex);
            }
        }

        /// <summary>
        ///     Translates an OutputChannelType to an NhOutputChannel.
        /// </summary>
        /// <param name="service">
        ///     <see cref="IEntityTranslatorService" />.
        /// </param>
        /// <param name="value">
        ///     The <see cref="OutputChannelType" /> to convert.
        /// </param>
        /// <returns>
        ///     The converted <see cref="NhOutputChannel" />.
        /// </returns>
        protected override NhOutputChannel ServiceToBusiness(IEntityTranslatorService service, OutputChannelType value)
        {
            try
            {
                NhOutputChannel translatedBack = new NhOutputChannel
                                                     {
                                                         MaxSampleRate = value.MaxSampleRate,
                                                         MinSampleRate = value.MinSampleRate,
                                                         PhysicalResolution = value.PhysicalResolution
                                                     };

                // Mirrors the dispatch in BusinessToService: AnalogOutputChannelType maps to
                // NhAnalogOutputChannel, and DigitalOutputChannelType maps to
                // NhDigitalOutputChannel. Anything else, null included, reaches the throw.
                if (value.Item is AnalogOutputChannelType)
                {
                    translatedBack.Item = service.Translate<NhAnalogOutputChannel>(value.Item);
                }
                else if (value.Item is DigitalOutputChannelType)
                {
                    translatedBack.Item = service.Translate<NhDigitalOutputChannel>(value.Item);
                }
                else
                {
                    // As in the other direction, this is caught by the enclosing catch and ends up
                    // as the inner exception.
                    throw new CommunicationTranslatorException(
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "No choice for translator: {0}",
                            typeof(OutputChannelType)));
                }

                return translatedBack;
            }
            catch (Exception ex)
            {
                // The message names the service-contract type, so it shows which direction failed.
                throw new CommunicationTranslatorException(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Cannot translate: {0}",
                        typeof(OutputChannelType)),
                    ex);
            }
        }
    }
}
