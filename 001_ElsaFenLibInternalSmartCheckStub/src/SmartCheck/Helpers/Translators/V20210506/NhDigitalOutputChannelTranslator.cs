/*
 * Converts a digital output channel between business and service form. The only member carried
 * across is the default output config. In both directions that config is delegated to the
 * translator service by target type: OutputConfigDetailsXmlType on the way out and
 * NhOutputConfigDetails on the way in. Any failure, including one in the nested translation, is
 * rethrown as a CommunicationTranslatorException with the original inside.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.InOutput;

    using System;

    using ServiceEndpoint = SmartCheckStub.SmartCheckV20210506.DigitalOutputChannelType;

    public class NhDigitalOutputChannelTranslator :
        EntityMapperTranslator<NhDigitalOutputChannel, ServiceEndpoint>
    {
        #region Protected methods

        /// <inheritdoc />
        protected override ServiceEndpoint BusinessToService(IEntityTranslatorService service, NhDigitalOutputChannel value)
        {
            try
            {
                // The nested config is passed to the service without a null check here, so how a
                // missing config is handled depends on that translation.
                var serviceValue = new ServiceEndpoint
                {
                    DefaultOutputConfig =
                        service.Translate<SmartCheckStub.SmartCheckV20210506.OutputConfigDetailsXmlType>(
                        value.DefaultOutputConfig)
                };

                return serviceValue;
            }
            catch (Exception e)
            {
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhDigitalOutputChannel)}",
                        e);
            }
        }

        /// <inheritdoc />
        protected override NhDigitalOutputChannel ServiceToBusiness(IEntityTranslatorService service, ServiceEndpoint value)
        {
            try
            {
                // The result is only as complete as the nested config translation; this override
                // adds no other state to the channel.
                var businessEntity = new NhDigitalOutputChannel
                {
                    DefaultOutputConfig = service.Translate<NhOutputConfigDetails>(value.DefaultOutputConfig)
                };

                return businessEntity;
            }
            catch (Exception e)
            {
                // The message names the service type, so a failure in this direction can be told
                // apart from one in BusinessToService.
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(ServiceEndpoint)}",
                        e);
            }
        }

        #endregion Protected methods
    }
}
