/*
 * Converts an analog alarm output between its business and service forms, where Item holds either
 * a current output or a voltage output. Each direction checks the runtime type of Item, translates
 * it to the matching type on the other side and translates OutputType along with it. An Item of
 * any other type, including null, produces no result and ends in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;
using SO = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhAnalogAlarmOutputTranslator : EntityMapperTranslator<NhAnalogAlarmOutput, SO.AnalogAlarmOutputType> {
        protected override SO.AnalogAlarmOutputType BusinessToService(IEntityTranslatorService service, NhAnalogAlarmOutput value) {
            try {
                // The type checks run in order, current before voltage, and a null Item matches
                // neither.
                if(value.Item is NhOutputCurrent) {
                    return new SO.AnalogAlarmOutputType {
                        Item = service.Translate<SO.OutputCurrentType>(value.Item),
                        OutputType = service.Translate<SO.AnalogOutputTypeType>(value.OutputType)
                    };
                }
                if(value.Item is NhOutputVoltage) {
                    return new SO.AnalogAlarmOutputType {
                        Item = service.Translate<SO.OutputVoltageType>(value.Item),
                        OutputType = service.Translate<SO.AnalogOutputTypeType>(value.OutputType)
                    };
                }
                // This exception is thrown inside the try, so the catch below wraps it again.
                // Callers see "Cannot translate" with the "No choice" message as the inner
                // exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhAnalogAlarmOutput)}");
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAnalogAlarmOutput)}", inner);
            }
        }

        protected override NhAnalogAlarmOutput ServiceToBusiness(IEntityTranslatorService service, SO.AnalogAlarmOutputType value) {
            try {
                // Mirrors BusinessToService: the service-side Item type picks the business target
                // type, and OutputType is translated to AnalogAlarmOutput through the service.
                if(value.Item is SO.OutputCurrentType) {
                    return new NhAnalogAlarmOutput {
                        Item = service.Translate<NhOutputCurrent>(value.Item),
                        OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType)
                    };
                }
                if(value.Item is SO.OutputVoltageType) {
                    return new NhAnalogAlarmOutput {
                        Item = service.Translate<NhOutputVoltage>(value.Item),
                        OutputType = service.Translate<AnalogAlarmOutput>(value.OutputType)
                    };
                }
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(SO.AnalogAlarmOutputType)}");
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SO.AnalogAlarmOutputType)}", inner);
            }
        }
    }
}
