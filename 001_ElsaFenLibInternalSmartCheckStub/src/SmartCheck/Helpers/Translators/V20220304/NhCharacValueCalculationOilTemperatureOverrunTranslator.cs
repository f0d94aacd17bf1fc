/*
 * Converts an oil temperature overrun calculation between business entity and service type, in
 * both directions. OilType is copied directly, and Mode is converted by the translator service
 * between NhOilTemperatureOverrunMode and OilTemperatureOverrunModeType. Mode has no null check,
 * so it is always passed to the service. Failures in either direction are rethrown as
 * CommunicationTranslatorException with the original attached.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationOilTemperatureOverrunTranslator : EntityMapperTranslator<NhCharacValueCalculationOilTemperatureOverrun, OilTemperatureOverrunType>
    {
        protected override OilTemperatureOverrunType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTemperatureOverrun value)
        {
            try
            {
                var retVal = new OilTemperatureOverrunType
                {
                    Mode = service.Translate<OilTemperatureOverrunModeType>(value.Mode),
                    OilType = value.OilType
                };
                return retVal;
            }
            catch (Exception ex)
            {
                // The message names the business type, marking the business-to-service direction;
                // the other method names the service type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilTemperatureOverrun)}", ex);
            }

        }
        protected override NhCharacValueCalculationOilTemperatureOverrun ServiceToBusiness(IEntityTranslatorService service, OilTemperatureOverrunType value)
        {
            try
            {
                var retVal = new NhCharacValueCalculationOilTemperatureOverrun
                {
                    Mode = service.Translate<NhOilTemperatureOverrunMode>(value.Mode),
                    OilType = value.OilType
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilTemperatureOverrunType)}", ex);
            }
        }
    }
}
