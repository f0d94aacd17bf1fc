/*
 * Translates the oil temperature overrun characteristic value between the business entity and the
 * V20250623 service type. It carries two fields: OilType, copied directly, and Mode, which the
 * translator service converts between NhOilTemperatureOverrunMode and
 * OilTemperatureOverrunModeType. Exceptions from either direction are wrapped in
 * CommunicationTranslatorException, whose message names the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationOilTemperatureOverrunTranslator : EntityMapperTranslator<NhCharacValueCalculationOilTemperatureOverrun, OilTemperatureOverrunType>
    {
        protected override OilTemperatureOverrunType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationOilTemperatureOverrun value)
        {
            try
            {
                return new OilTemperatureOverrunType
                {
                    Mode = service.Translate<OilTemperatureOverrunModeType>(value.Mode),
                    OilType = value.OilType
                };
            }
            catch (Exception e)
            {
                // The message names the business type here and the service type in
                // ServiceToBusiness, so the type in a logged error tells which direction failed.
                // The original exception stays attached as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationOilTemperatureOverrun)), e);
            }
        }

        protected override NhCharacValueCalculationOilTemperatureOverrun ServiceToBusiness(IEntityTranslatorService service, OilTemperatureOverrunType value)
        {
            try
            {
                return new NhCharacValueCalculationOilTemperatureOverrun
                {
                    Mode = service.Translate<NhOilTemperatureOverrunMode>(value.Mode),
                    OilType = value.OilType
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(OilTemperatureOverrunType)), e);
            }
        }
    }
}
