/*
 * Converts standard deviation alarm limits between NhStandardDeviation and the V20250623
 * StandardDeviationType, copying the main alarm and pre-alarm values unchanged in both directions.
 * Failures are wrapped in a CommunicationTranslatorException that names the type being translated
 * from.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhStandardDeviationTranslator : EntityMapperTranslator<NhStandardDeviation, SmartCheckStub.SmartCheckV20250623.StandardDeviationType>
    {
        /// <summary>
        /// Both thresholds are copied as they are. No check is made that PreAlarm and MainAlarm
        /// relate to each other in any way, so any pair is passed through.
        /// </summary>
        protected override SmartCheckStub.SmartCheckV20250623.StandardDeviationType BusinessToService(IEntityTranslatorService service, NhStandardDeviation value)
        {
            try
            {
                return new SmartCheckStub.SmartCheckV20250623.StandardDeviationType()
                {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhStandardDeviation)), exception);
            }
        }

        /// <summary>
        /// Any exception, including one caused by a null value, is caught and rethrown with the
        /// service type in the message.
        /// </summary>
        protected override NhStandardDeviation ServiceToBusiness(IEntityTranslatorService service, SmartCheckStub.SmartCheckV20250623.StandardDeviationType value)
        {
            try
            {
                return new NhStandardDeviation()
                {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20250623.StandardDeviationType)), exception);
            }
        }
    }
}
