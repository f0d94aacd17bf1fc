/*
 * Converts an input current setting, whose only field is a range enum, between its business entity
 * and its service schema type by asking the translator service to convert the range. Any failure
 * is rethrown as a CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhInputCurrentTranslator : EntityMapperTranslator<NhInputCurrent, InputCurrentType> {
        protected override InputCurrentType BusinessToService(IEntityTranslatorService service, NhInputCurrent value) {
            try {
                InputCurrentType schema = new InputCurrentType {
                    Range = service.Translate<InputCurrentRangeType>(value.Range)
                };
                return schema;
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputCurrent)}", ex);
            }
        }

        protected override NhInputCurrent ServiceToBusiness(IEntityTranslatorService service, InputCurrentType value) {
            try {
                NhInputCurrent businessEntity = new NhInputCurrent {
                    Range = service.Translate<Basics.Enumerations.InputCurrentRange>(value.Range)
                };
                return businessEntity;
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputCurrentType)}", ex);
            }
        }
    }
}
