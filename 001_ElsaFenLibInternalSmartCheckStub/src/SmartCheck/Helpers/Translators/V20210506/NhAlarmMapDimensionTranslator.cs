/*
 * Copies the High and Low bounds of one alarm map dimension between the business entity and the
 * service type, unchanged in both directions. Any exception raised during the copy is rethrown as
 * CommunicationTranslatorException, with the cause kept as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using System;
using SO = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506 {
    public class NhAlarmMapDimensionTranslator : EntityMapperTranslator<NhAlarmMapDimension, SO.AlarmMapDimensionType> {
        protected override SO.AlarmMapDimensionType BusinessToService(IEntityTranslatorService service, NhAlarmMapDimension value) {
            try {
                return new SO.AlarmMapDimensionType {
                    High = value.High,
                    Low = value.Low
                };
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAlarmMapDimension)}", inner);
            }
        }

        protected override NhAlarmMapDimension ServiceToBusiness(IEntityTranslatorService service, SO.AlarmMapDimensionType value) {
            try {
                // No range check is made here, so a Low above High passes through exactly as
                // given.
                return new NhAlarmMapDimension {
                    High = value.High,
                    Low = value.Low
                };
            } catch (Exception inner) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SO.AlarmMapDimensionType)}", inner);
            }
        }
    }
}
