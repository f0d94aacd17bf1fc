/*
 * Converts input configuration details, a wrapper around one choice between a digital and an
 * analog input configuration, in both directions. Each method returns a new wrapper as soon as the
 * Item's runtime type matches, with the inner configuration converted by the translator service,
 * and otherwise throws. All exceptions come out as CommunicationTranslatorException naming the
 * source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhInputConfigDetailsTranslator : EntityMapperTranslator<NhInputConfigDetails, InputConfigDetailsXmlType> {
        protected override InputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhInputConfigDetails value) {
            try {
                // Digital is tested before analog; a null Item matches neither, since `is` is
                // false for null, and falls through to the throw.
                if (value.Item is NhDigitalInputConfig) {
                    return new InputConfigDetailsXmlType {
                        Item = service.Translate<DigitalInputConfigType>(value.Item)
                    };
                }
                if (value.Item is NhAnalogInputConfig) {
                    return new InputConfigDetailsXmlType {
                        Item = service.Translate<AnalogInputConfigType>(value.Item)
                    };
                }
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhInputConfigDetails)}");
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfigDetails)}", ex);
            }
        }

        protected override NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, InputConfigDetailsXmlType value) {
            try {
                if (value.Item is DigitalInputConfigType) {
                    return new NhInputConfigDetails {
                        Item = service.Translate<NhDigitalInputConfig>(value.Item)
                    };
                }
                if (value.Item is AnalogInputConfigType) {
                    return new NhInputConfigDetails {
                        Item = service.Translate<NhAnalogInputConfig>(value.Item)
                    };
                }
                // This no-choice exception is caught by the enclosing handler and rethrown inside
                // a "Cannot translate" exception, so it reaches callers as the inner exception.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputConfigDetailsXmlType)}");
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigDetailsXmlType)}", ex);
            }
        }
    }
}
