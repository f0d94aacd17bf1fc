/*
 * Translates an analog output, whose Item is a current or voltage output, between the business
 * entity and the V160 service type, together with its Offset and Scaling. Each direction selects a
 * branch by the runtime type of Item and translates Item through service.Translate. The two
 * numbers are copied, passing through single precision on the way out. An unmatched or null Item
 * raises "No choice for translator" inside the try block, so it reaches callers wrapped in a
 * "Cannot translate" CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhAnalogOutputTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutput, SmartCheckV160.AnalogOutputType>
    {
        protected override SmartCheckV160.AnalogOutputType BusinessToService(IEntityTranslatorService service, LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutput value)
        {
            try
            {
                // Current is checked before voltage, and the first match returns.
                if (value.Item is LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputCurrent)
                {
                    return new SmartCheckV160.AnalogOutputType()
                    {
                        Item = service.Translate<LibInternal.SmartCheckStub.SmartCheckV160.OutputCurrentType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                    };
                }

                if (value.Item is LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputVoltage)
                {
                    return new SmartCheckV160.AnalogOutputType()
                    {
                        Item = service.Translate<LibInternal.SmartCheckStub.SmartCheckV160.OutputVoltageType>(value.Item),
                        Offset = Convert.ToSingle(value.Offset),
                        Scaling = Convert.ToSingle(value.Scaling),
                    };
                }

                // Reached when Item is null or neither output type. It is thrown inside the try,
                // so the catch below rewraps it at once.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutput)));
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutput)), e);
            }
        }

        protected override LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutput ServiceToBusiness(IEntityTranslatorService service, SmartCheckV160.AnalogOutputType value)
        {
            try
            {
                // Inbound branches test the service-side types in the same order and copy Offset
                // and Scaling without conversion.
                if (value.Item is LibInternal.SmartCheckStub.SmartCheckV160.OutputCurrentType)
                {
                    return new LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutput()
                    {
                        Item = service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputCurrent>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }

                if (value.Item is LibInternal.SmartCheckStub.SmartCheckV160.OutputVoltageType)
                {
                    return new LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogOutput()
                    {
                        Item = service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputVoltage>(value.Item),
                        Offset = value.Offset,
                        Scaling = value.Scaling,
                    };
                }

                // As in the outbound direction, this is caught just below and appears only as the
                // inner exception of a "Cannot translate" error.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(LibInternal.SmartCheckStub.SmartCheckV160.AnalogOutputType)));
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.SmartCheckStub.SmartCheckV160.AnalogOutputType)), e);
            }
        }
    }
}
