/*
 * Copies averaging alarm settings (MainAlarm, PreAlarm and NoHighestPeaks) field for field between
 * the business entity and the V20181030 service type, with no nested translation. Any exception
 * raised while building the result is rethrown as CommunicationTranslatorException, carrying the
 * original as InnerException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhAveragesTranslator : EntityMapperTranslator<NhAverages, SmartCheckStub.SmartCheckV20181030.AveragesType>
    {
        protected override SmartCheckStub.SmartCheckV20181030.AveragesType BusinessToService(IEntityTranslatorService service, NhAverages value)
        {
            try
            {
                // These assignments convert nothing, so they compile only while the property types
                // match on both sides. Changing a type on either side requires a conversion here
                // and in ServiceToBusiness.
                return new SmartCheckStub.SmartCheckV20181030.AveragesType()
                {
                    MainAlarm = value.MainAlarm,
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = value.PreAlarm
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAverages)}", e);
            }
        }

        protected override NhAverages ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20181030.AveragesType value)
        {
            try
            {
                return new NhAverages()
                {
                    MainAlarm = value.MainAlarm,
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = value.PreAlarm
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckStub.SmartCheckV20181030.AveragesType)}", e);
            }
        }
    }
}
