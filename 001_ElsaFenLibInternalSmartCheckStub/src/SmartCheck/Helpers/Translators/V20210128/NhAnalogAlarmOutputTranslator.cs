/*
 * Translates an analog alarm output between the business entity and the service type. The target
 * type of Item is chosen from the runtime type of the source Item: current items map to the
 * current types and voltage items to the voltage types. OutputType is translated the same way for
 * both kinds. An Item of any other type, including null, ends in a "No choice" exception, and
 * every failure surfaces as a "Cannot translate" CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhAnalogAlarmOutputTranslator : EntityMapperTranslator<NhAnalogAlarmOutput, AnalogAlarmOutputType>
    {
        protected override AnalogAlarmOutputType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAnalogAlarmOutput value)
        {
            try
            {
                // The 'is' test decides which Translate call runs, so the Item type on the new
                // object follows the source Item. A null Item matches neither branch.
                if (value.Item is NhOutputCurrent)
                {
                    return new AnalogAlarmOutputType()
                    {
                        Item = service.Translate<OutputCurrentType>(value.Item),
                        OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType)
                    };
                }
                else if (value.Item is NhOutputVoltage)
                {
                    return new AnalogAlarmOutputType()
                    {
                        Item = service.Translate<OutputVoltageType>(value.Item),
                        OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType)
                    };
                }

                // This is raised inside the try, so the catch below wraps it. Callers receive a
                // "Cannot translate" exception whose inner exception carries the "No choice"
                // message.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogAlarmOutput)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogAlarmOutput)}", ex);
            }
        }

        protected override NhAnalogAlarmOutput ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AnalogAlarmOutputType value)
        {
            try
            {             
                // Inbound, the same split is made on the service item types. Here OutputType is
                // translated to AnalogAlarmOutput, not to AnalogOutputTypeType as it is outbound.
                if (value.Item is OutputCurrentType)
                {
                    return new NhAnalogAlarmOutput()
                    {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType),
                    };
                }
                else if (value.Item is OutputVoltageType)
                {
                    return new NhAnalogAlarmOutput()
                    {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType),
                    };
                }

                // Like its outbound counterpart, this is caught below, so it reaches callers only
                // as the inner exception of the "Cannot translate" error.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(AnalogAlarmOutputType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AnalogAlarmOutputType)}", ex);
            }
        }
    }
}
