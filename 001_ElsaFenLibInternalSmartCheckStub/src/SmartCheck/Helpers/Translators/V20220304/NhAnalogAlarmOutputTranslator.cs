/*
 * Translates an analog alarm output between NhAnalogAlarmOutput and AnalogAlarmOutputType, where
 * Item holds either a current or a voltage output. Each direction picks the target item type from
 * the runtime type of Item. OutputType is translated through the service in both branches. An Item
 * of any other type, including null, is rejected with an exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhAnalogAlarmOutputTranslator : EntityMapperTranslator<NhAnalogAlarmOutput, AnalogAlarmOutputType>
    {
        protected override AnalogAlarmOutputType BusinessToService(IEntityTranslatorService service, NhAnalogAlarmOutput value)
        {
            try
            {
                // The runtime type test chooses which target type is requested from
                // service.Translate, so an NhOutputCurrent becomes an OutputCurrentType.
                if (value.Item is NhOutputCurrent)
                {
                    return new AnalogAlarmOutputType
                    {
                        Item = service.Translate<OutputCurrentType>(value.Item),
                        OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType)
                    };
                }

                // Reached only when Item is not an NhOutputCurrent. A null Item fails both tests.
                if (value.Item is NhOutputVoltage)
                {
                    return new AnalogAlarmOutputType
                    {
                        Item = service.Translate<OutputVoltageType>(value.Item),
                        OutputType = service.Translate<AnalogOutputTypeType>(value.OutputType)
                    };
                }

                // This throw is inside the try, so the catch below wraps it again. The caller
                // receives a 'Cannot translate' exception, and the 'No choice' message is in its
                // inner exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogAlarmOutput)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogAlarmOutput)}", ex);
            }
        }

        /// <summary>
        /// Mirrors BusinessToService and translates OutputType to
        /// Basics.Enumerations.AnalogAlarmOutput. An unmatched Item ends in the same double-wrapped
        /// exception as on the way out.
        /// </summary>
        protected override NhAnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, AnalogAlarmOutputType value)
        {
            try
            {
                if (value.Item is OutputCurrentType)
                {
                    return new NhAnalogAlarmOutput
                    {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        OutputType = service.Translate<Basics.Enumerations.AnalogAlarmOutput>(value.OutputType)
                    };
                }

                if (value.Item is OutputVoltageType)
                {
                    return new NhAnalogAlarmOutput
                    {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        OutputType = service.Translate<Basics.Enumerations.AnalogAlarmOutput>(value.OutputType)
                    };
                }

                throw new CommunicationTranslatorException($"No choice for translator: {typeof(AnalogAlarmOutputType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AnalogAlarmOutputType)}", ex);
            }
        }
    }
}
