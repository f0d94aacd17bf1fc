/*
 * Converts a digital output between business and service form. Logic is copied as is. The output
 * type enum is not cast between the two enum types. Instead it is passed to the translator
 * service, so the service's translation of Basics.Enumerations.DigitalOutput and
 * DigitalOutputTypeType defines how their values correspond. Errors in either direction are
 * rethrown as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.InOutput;

    using System;

    using ServiceEndpoint = SmartCheckStub.SmartCheckV20210506.DigitalOutputType;

    public class NhDigitalOutputTranslator :
        EntityMapperTranslator<NhDigitalOutput, ServiceEndpoint>
    {
        #region Protected methods

        /// <inheritdoc />
        protected override ServiceEndpoint BusinessToService(IEntityTranslatorService service, NhDigitalOutput value)
        {
            try
            {
                // Logic needs no conversion, but OutputType is requested from the service as the
                // service enum. An unsupported enum value therefore fails in the service call and
                // is then wrapped by this method's catch.
                var serviceValue = new ServiceEndpoint
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<SmartCheckStub.SmartCheckV20210506.DigitalOutputTypeType>(value.OutputType)
                };

                return serviceValue;
            }
            catch (Exception e)
            {
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhDigitalOutput)}",
                        e);
            }
        }

        /// <inheritdoc />
        protected override NhDigitalOutput ServiceToBusiness(IEntityTranslatorService service, ServiceEndpoint value)
        {
            try
            {
                // This mirrors BusinessToService: Logic is copied and the service enum is
                // translated back to Basics.Enumerations.DigitalOutput.
                var businessEntity = new NhDigitalOutput
                {
                    Logic = value.Logic,
                    OutputType = service.Translate<Basics.Enumerations.DigitalOutput>(value.OutputType)
                };

                return businessEntity;
            }
            catch (Exception e)
            {
                // The message names the service type, and the caught exception is kept as the
                // inner exception.
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(ServiceEndpoint)}",
                        e);
            }
        }

        #endregion Protected methods
    }
}
