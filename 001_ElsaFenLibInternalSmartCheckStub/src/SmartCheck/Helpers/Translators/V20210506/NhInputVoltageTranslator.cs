/*
 * Converts an input voltage setting between its business entity and its service schema type. The
 * single range enum is converted by the translator service in each direction, and any exception is
 * rethrown as a CommunicationTranslatorException that names the source type and keeps the original
 * as inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhInputVoltageTranslator : EntityMapperTranslator<NhInputVoltage, InputVoltageType> {
        protected override InputVoltageType BusinessToService(IEntityTranslatorService service, NhInputVoltage value) {
            try {
                InputVoltageType schema = new InputVoltageType {
                    Range = service.Translate<InputVoltageRangeType>(value.Range)
                };
                return schema;
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputVoltage)}", ex);
            }
        }

        protected override NhInputVoltage ServiceToBusiness(IEntityTranslatorService service, InputVoltageType value) {
            try {
                // The reverse direction targets the Basics.Enumerations range enum, and a failure
                // here is reported under InputVoltageType, the type being read.
                NhInputVoltage businessEntity = new NhInputVoltage {
                    Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range)
                };
                return businessEntity;
            } catch (Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputVoltageType)}", ex);
            }
        }
    }
}
