/*
 * Translates an output channel between the business entity and the V160 service type. Sample rates
 * and resolution are copied directly. The polymorphic Item, which must be an analog or digital
 * output channel, is dispatched to the translator service by its runtime type. Each direction
 * fills the scalar members first and then sets Item. An unsupported Item fails the whole
 * translation with a CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// define the translator for nh output channel
    /// </summary>
    public class NhOutputChannelTranslator : EntityMapperTranslator<NhOutputChannel, OutputChannelType>
    {
        /// <summary>
        /// converts a <see href="NhOutputChannel">NhOutputChannel</see> to a <see href="OutputChannelType">OutputChannelType</see>
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">the object to convert</param>
        /// <returns>a <see href="OutputChannelType">OutputChannelType</see> object</returns>
        protected override OutputChannelType BusinessToService(IEntityTranslatorService service, NhOutputChannel value)
        {
            try
            {
                // The scalar members are set first. The object is returned only after Item has
                // been resolved, so a partly filled channel never leaves this method.
                OutputChannelType translatedValue = new OutputChannelType()
                {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution,
                };

                // The type checks choose which service-side type the nested translation produces.
                // A null Item matches neither check and falls through to the else branch.
                if (value.Item is NhAnalogOutputChannel)
                {
                    translatedValue.Item = service.Translate<AnalogOutputChannelType>(value.Item);
                }
                else if (value.Item is NhDigitalOutputChannel)
                {
                    translatedValue.Item = service.Translate<DigitalOutputChannelType>(value.Item);
                }
                else
                {
                    // This exception is thrown inside the try, so the catch below wraps it again.
                    // The caller gets a "Cannot translate" exception whose inner exception is this
                    // "No choice" one.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhOutputChannel)));
                }
                return translatedValue;
            }
            catch (Exception e)
            {
                // Every failure is reported under this one message, including the no-choice case
                // and errors from the nested translations.
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(NhOutputChannel)), e);
            }
        }

        /// <summary>
        /// Converts a <see href="OutputChannelType">OutputChannelType</see> to a <see href="NhOutputChannel">NhOutputChannel</see>
        /// </summary>
        /// <param name="service">service</param>
        /// <param name="value">the object to convert</param>
        /// <returns>a <see href="NhOutputChannel">NhOutputChannel</see> object</returns>
        protected override NhOutputChannel ServiceToBusiness(IEntityTranslatorService service, OutputChannelType value)
        {
            try
            {
                // This mirrors the business-to-service method, copying the rates and resolution
                // before resolving Item.
                NhOutputChannel translatedValue = new NhOutputChannel()
                {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution,
                };

                // The runtime type of the service Item chooses the business channel type. A null
                // Item goes to the else branch.
                if (value.Item is AnalogOutputChannelType)
                {
                    translatedValue.Item = service.Translate<NhAnalogOutputChannel>(value.Item);
                }
                else if (value.Item is DigitalOutputChannelType)
                {
                    translatedValue.Item = service.Translate<NhDigitalOutputChannel>(value.Item);
                }
                else
                {
                    // As in the other direction, the catch below wraps this exception, so it
                    // reaches the caller as an inner exception.
                    throw new CommunicationTranslatorException(
                        string.Format("No choice for translator: {0}", typeof(OutputChannelType)));
                }
                return translatedValue;
            }
            catch (Exception e)
            {
                // This catches both the no-choice exception and any failure from the nested
                // Translate calls.
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(OutputChannelType)), e);
            }
        }
    }
}
