/*
 * Translates an analog alarm output, whose Item holds either a current or a voltage output,
 * between the business entity and the V160 service type. Each direction tests the runtime type of
 * Item, translates it through service.Translate to the matching target type, and translates
 * OutputType alongside it. An Item of neither type, including null, leads to a "No choice for
 * translator" exception. Because that throw sits inside the try block, callers receive it as the
 * inner exception of a "Cannot translate" CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhAnalogAlarmOutputTranslator : EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput, SmartCheckV160.AnalogAlarmOutputType>
    {
        protected override SmartCheckV160.AnalogAlarmOutputType BusinessToService(IEntityTranslatorService service, LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput value)
        {
            try
            {
                // Current is tested before voltage, and the first matching branch returns, so at
                // most one branch builds a result.
                if (value.Item is LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputCurrent)
                {
                    return new SmartCheckV160.AnalogAlarmOutputType()
                    {
                        Item = service.Translate<SmartCheckV160.OutputCurrentType>(value.Item),
                        OutputType = service.Translate<SmartCheckV160.AnalogAlarmOutputTypeOutputType>(value.OutputType)
                    };
                }

                if (value.Item is LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputVoltage)
                {
                    return new SmartCheckV160.AnalogAlarmOutputType()
                    {
                        Item = service.Translate<SmartCheckV160.OutputVoltageType>(value.Item),
                        OutputType = service.Translate<SmartCheckV160.AnalogAlarmOutputTypeOutputType>(value.OutputType)
                    };
                }

                // Reached when Item is null or of another type, since the is test is false for
                // null.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput)));
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput)), e);
            }
        }

        protected override LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, SmartCheckV160.AnalogAlarmOutputType value)
        {
            try
            {
                // The inbound direction checks the service-side Item types in the same order,
                // current then voltage, and maps OutputType to the AnalogAlarmOutput enumeration.
                if (value.Item is SmartCheckV160.OutputCurrentType)
                {
                    return new LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput()
                    {
                        Item = service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputCurrent>(value.Item),
                        OutputType = service.Translate<LibInternal.Basics.Enumerations.AnalogAlarmOutput>(value.OutputType)
                    };
                }

                if (value.Item is SmartCheckV160.OutputVoltageType)
                {
                    return new LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhAnalogAlarmOutput()
                    {
                        Item = service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputVoltage>(value.Item),
                        OutputType = service.Translate<LibInternal.Basics.Enumerations.AnalogAlarmOutput>(value.OutputType)
                    };
                }

                // As in the outbound direction, this exception is caught just below and rewrapped,
                // so its message appears only as the inner exception.
                throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(SmartCheckV160.AnalogAlarmOutputType)));
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV160.AnalogAlarmOutputType)), e);
            }
        }
    }
}
