/*
 * Maps NhAverages to AveragesType and back by copying MainAlarm, NoHighestPeaks and PreAlarm
 * across with no conversion. Each direction overrides the EntityMapperTranslator base, and both
 * wrap any failure in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhAveragesTranslator : EntityMapperTranslator<NhAverages, AveragesType>
    {
        /// <summary>
        /// A null value fails on the first property read. That NullReferenceException is caught
        /// below and rethrown wrapped, with the business type named in the message.
        /// </summary>
        protected override AveragesType BusinessToService(IEntityTranslatorService service, NhAverages value)
        {
            try
            {
                return new AveragesType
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

        /// <summary>
        /// Copies the same three properties in the other direction, so both overrides must change
        /// together when a field is added.
        /// </summary>
        protected override NhAverages ServiceToBusiness(IEntityTranslatorService service, AveragesType value)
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
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(AveragesType)}", e);
            }
        }
    }
}
