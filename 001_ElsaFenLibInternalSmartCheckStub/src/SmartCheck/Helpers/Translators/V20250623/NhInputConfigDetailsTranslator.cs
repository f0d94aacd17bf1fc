/*
 * Converts input configuration details between the business and service forms. The details are a
 * wrapper around a single Item that is either a digital or an analog input configuration. Each
 * direction tests the Item's runtime type, translates it through the translator service to the
 * matching type on the other side, and returns a new wrapper with only that Item set.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623 {
    public class NhInputConfigDetailsTranslator : EntityMapperTranslator<NhInputConfigDetails, InputConfigDetailsXmlType> {
        protected override InputConfigDetailsXmlType BusinessToService(IEntityTranslatorService service, NhInputConfigDetails value) {
            try {
                // The digital check comes first. Because is also matches derived types, this order
                // only matters if one configuration type derives from the other.
                if (value.Item is NhDigitalInputConfig) {
                    return new InputConfigDetailsXmlType {
                        Item = service.Translate<DigitalInputConfigType>(value.Item)
                    };
                } else if (value.Item is NhAnalogInputConfig) {
                    return new InputConfigDetailsXmlType {
                        Item = service.Translate<AnalogInputConfigType>(value.Item)
                    };
                }
                // Reached when Item is null or of neither kind. The catch wraps this exception
                // too, so it surfaces as the inner exception of a Cannot translate error.
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(NhInputConfigDetails)}");
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputConfigDetails)}", innerException);
            }
        }

        protected override NhInputConfigDetails ServiceToBusiness(IEntityTranslatorService service, InputConfigDetailsXmlType value) {
            try {
                // Same dispatch in reverse: a null Item or one of another type falls through to
                // the No choice exception, which is then wrapped by the catch.
                if (value.Item is DigitalInputConfigType) {
                    return new NhInputConfigDetails {
                        Item = service.Translate<NhDigitalInputConfig>(value.Item)
                    };
                } else if (value.Item is AnalogInputConfigType) {
                    return new NhInputConfigDetails {
                        Item = service.Translate<NhAnalogInputConfig>(value.Item)
                    };
                }
                throw new CommunicationTranslatorException($"No choice for translator: {typeof(InputConfigDetailsXmlType)}");
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputConfigDetailsXmlType)}", innerException);
            }
        }
    }
}
