/*
 * Translates an output channel whose Item is a choice between an analog and a digital output
 * channel. The sample-rate limits and physical resolution are copied directly. The runtime type of
 * Item then picks which target type the translator service is asked for, and each direction
 * supports exactly these two variants. Anything else, null included, ends in a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    using System;
    
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

    using NhLib = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using StubLib = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
    
    public class NhOutputChannelTranslator : EntityMapperTranslator<NhLib.Details.InOutput.NhOutputChannel, StubLib.OutputChannelType> {
        protected override StubLib.OutputChannelType BusinessToService(IEntityTranslatorService service, NhLib.Details.InOutput.NhOutputChannel value) {
            try {
                StubLib.OutputChannelType ret = new StubLib.OutputChannelType {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution
                };
                // The is test is false for a null Item, so a channel without an item falls through
                // to the else branch just like an unknown subtype.
                if (value.Item is NhLib.Details.InOutput.NhAnalogOutputChannel) {
                    ret.Item = service.Translate<StubLib.AnalogOutputChannelType>(value.Item);
                } else if (value.Item is NhLib.Details.InOutput.NhDigitalOutputChannel) {
                    ret.Item = service.Translate<StubLib.DigitalOutputChannelType>(value.Item);
                } else {
                    // This exception is thrown inside the try, so the catch below wraps it again
                    // and the caller sees the Cannot translate message with the No choice
                    // exception as its inner exception.
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(NhLib.Details.InOutput.NhOutputChannel)));
                }
                return ret;
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(NhLib.Details.InOutput.NhOutputChannel)), ex);
            }
        }
        protected override NhLib.Details.InOutput.NhOutputChannel ServiceToBusiness(IEntityTranslatorService service, StubLib.OutputChannelType value) {
            try {
                NhLib.Details.InOutput.NhOutputChannel ret = new NhLib.Details.InOutput.NhOutputChannel {
                    MaxSampleRate = value.MaxSampleRate,
                    MinSampleRate = value.MinSampleRate,
                    PhysicalResolution = value.PhysicalResolution
                };
                // The service side uses the same dispatch: AnalogOutputChannelType and
                // DigitalOutputChannelType are the only accepted Item types, and supporting a new
                // variant means adding a branch in both methods.
                if (value.Item is StubLib.AnalogOutputChannelType) {
                    ret.Item = service.Translate<NhLib.Details.InOutput.NhAnalogOutputChannel>(value.Item);
                } else if (value.Item is StubLib.DigitalOutputChannelType) {
                    ret.Item = service.Translate<NhLib.Details.InOutput.NhDigitalOutputChannel>(value.Item);
                } else {
                    throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", typeof(StubLib.OutputChannelType)));
                }
                return ret;
            }
            catch(Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate: {0}", typeof(StubLib.OutputChannelType)), ex);
            }
        }
    }
}
