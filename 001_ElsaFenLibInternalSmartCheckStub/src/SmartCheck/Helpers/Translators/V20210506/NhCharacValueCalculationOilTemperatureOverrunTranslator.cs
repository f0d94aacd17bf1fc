/*
 * Translates an oil temperature overrun setting between business and service objects. OilType is
 * copied directly, while Mode is converted through the shared translator service into the other
 * model's mode type. Both methods wrap any exception in a CommunicationTranslatorException that
 * names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public  class NhCharacValueCalculationOilTemperatureOverrunTranslator : EntityMapperTranslator<NhCharacValueCalculationOilTemperatureOverrun, OilTemperatureOverrunType>
    {
        protected override OilTemperatureOverrunType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTemperatureOverrun value)
        {
            try
            {
                return new OilTemperatureOverrunType
                    {
                        Mode = service.Translate<OilTemperatureOverrunModeType>(value.Mode),
                        OilType = value.OilType,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilTemperatureOverrun)}", e);
            }
        }

        protected override NhCharacValueCalculationOilTemperatureOverrun ServiceToBusiness(IEntityTranslatorService service, OilTemperatureOverrunType value)
        {
            try
            {
                return new NhCharacValueCalculationOilTemperatureOverrun
                    {
                        Mode = service.Translate<NhOilTemperatureOverrunMode>(value.Mode),
                        OilType = value.OilType,
                    };
            }
            catch(Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilTemperatureOverrunType)}", e);
            }
        }
    }
}
