/*
 * Translates a digital output channel to and from the V160 service type. The only mapped member is
 * the default output configuration, which the translator service handles in each direction for the
 * output config details pair. The channel's content is therefore exactly what that nested
 * translator returns.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///     Defines the <see cref="NhDigitalOutputChannelTranslator" />
    /// </summary>
    public class NhDigitalOutputChannelTranslator : EntityMapperTranslator<NhDigitalOutputChannel, DigitalOutputChannelType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="NhDigitalOutputChannel"/></param>
        /// <returns>Is the <see cref="DigitalOutputChannelType"/></returns>
        protected override DigitalOutputChannelType BusinessToService(IEntityTranslatorService service, NhDigitalOutputChannel value)
        {
            // Failures in the nested translation are caught and rethrown as a
            // CommunicationTranslatorException naming NhDigitalOutputChannel, with the original
            // exception kept as the inner one.
            try
            {
                return new DigitalOutputChannelType
                {
                    DefaultOutputConfig = service.Translate<OutputConfigDetailsXmlType>(value.DefaultOutputConfig)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalOutputChannel)}", e);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="DigitalOutputChannelType"/></param>
        /// <returns>Is the <see cref="NhDigitalOutputChannel"/></returns>
        protected override NhDigitalOutputChannel ServiceToBusiness(IEntityTranslatorService service, DigitalOutputChannelType value)
        {
            try
            {
                // Only DefaultOutputConfig is read from the service object. A member added to
                // either type needs a matching assignment in both methods, or it will not survive
                // a round trip.
                return new NhDigitalOutputChannel
                {
                    DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DigitalOutputChannelType)}", e);
            }
        }
    }
}
