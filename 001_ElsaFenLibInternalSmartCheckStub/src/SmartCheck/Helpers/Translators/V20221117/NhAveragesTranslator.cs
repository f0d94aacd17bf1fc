/*
 * Copies three settings, MainAlarm, NoHighestPeaks and PreAlarm, between the business entity and
 * the SmartCheck service type, with no nested translation or conversion in either direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    
    using SmartCheckType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.AveragesType;
    
    public class NhAveragesTranslator : EntityMapperTranslator<NhAverages, SmartCheckType>
    {
        /// <summary>
        /// This is a plain property copy, so the try only matters if value is null or an accessor
        /// throws. The error is then wrapped in a CommunicationTranslatorException that names the
        /// business type.
        /// </summary>
        protected override SmartCheckType BusinessToService(IEntityTranslatorService service, NhAverages value)
        {
            try
            {
                return new SmartCheckType
                {
                    MainAlarm = value.MainAlarm,
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = value.PreAlarm
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhAverages)}", ex);
            }
        }
        
        /// <summary>
        /// Copies the same three properties in reverse; its failure message names the service type
        /// instead.
        /// </summary>
        protected override NhAverages ServiceToBusiness(IEntityTranslatorService service, SmartCheckType value)
        {
            try
            {
                return new NhAverages
                {
                    MainAlarm = value.MainAlarm,
                    NoHighestPeaks = value.NoHighestPeaks,
                    PreAlarm = value.PreAlarm
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(SmartCheckType)}", ex);
            }
        }
    }
}
