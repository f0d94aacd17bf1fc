/*
 * Maps oil temperature overrun settings between the business entity and the service type in both
 * directions. Only two fields are involved: the oil type is copied directly and the overrun mode
 * goes through the translator service, which converts between NhOilTemperatureOverrunMode and
 * OilTemperatureOverrunModeType. Each direction wraps any exception in a
 * CommunicationTranslatorException that names the type it was translating from.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhCharacValueCalculationOilTemperatureOverrunTranslator : EntityMapperTranslator<
        NhCharacValueCalculationOilTemperatureOverrun, OilTemperatureOverrunType>
    {
        protected override OilTemperatureOverrunType BusinessToService(IEntityTranslatorService service,
                                                                       NhCharacValueCalculationOilTemperatureOverrun value)
        {
            try
            {
                // The mode is translated while the object initializer runs, so a mode the service
                // cannot map aborts the whole conversion and no partly filled service object is
                // returned.
                return new OilTemperatureOverrunType
                {
                    Mode = service.Translate<OilTemperatureOverrunModeType>(value.Mode),
                    OilType = value.OilType
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(NhCharacValueCalculationOilTemperatureOverrun)),
                                                           ex);
            }
        }

        protected override NhCharacValueCalculationOilTemperatureOverrun ServiceToBusiness(IEntityTranslatorService service,
                                                                                           OilTemperatureOverrunType value)
        {
            try
            {
                // The same two fields are mapped in reverse; the wrapped error here names
                // OilTemperatureOverrunType, which tells a caller which direction failed.
                return new NhCharacValueCalculationOilTemperatureOverrun
                {
                    Mode = service.Translate<NhOilTemperatureOverrunMode>(value.Mode),
                    OilType = value.OilType
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}",
                                                                          typeof(OilTemperatureOverrunType)), ex);
            }
        }
    }
}
