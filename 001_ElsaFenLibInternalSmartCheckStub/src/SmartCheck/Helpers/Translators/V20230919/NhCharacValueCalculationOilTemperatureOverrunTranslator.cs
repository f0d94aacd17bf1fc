/*
 * Converts an oil temperature overrun calculation between the business entity and the SmartCheck
 * service contract in both directions. The oil type is copied unchanged, and the mode is the only
 * member handed to the translator service for conversion. Any exception raised in either direction
 * is rethrown as a CommunicationTranslatorException that names the source type and keeps the
 * original as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationOilTemperatureOverrunTranslator : EntityMapperTranslator<
        NhCharacValueCalculationOilTemperatureOverrun, OilTemperatureOverrunType>
    {
        protected override OilTemperatureOverrunType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationOilTemperatureOverrun value)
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
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationOilTemperatureOverrun)}", e);
            }
        }

        protected override NhCharacValueCalculationOilTemperatureOverrun ServiceToBusiness(IEntityTranslatorService service, OilTemperatureOverrunType value)
        {
            try
            {
                // Mode goes to NhOilTemperatureOverrunMode here and to
                // OilTemperatureOverrunModeType in BusinessToService, with no null check before
                // the service call in either direction.
                return new NhCharacValueCalculationOilTemperatureOverrun
                {
                    Mode = service.Translate<NhOilTemperatureOverrunMode>(value.Mode),
                    OilType = value.OilType
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OilTemperatureOverrunType)}", e);
            }
        }
    }
}
