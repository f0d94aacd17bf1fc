/*
 * Copies the MainAlarm and PreAlarm values of a standard-deviation characteristic between the
 * business entity and the service StandardDeviationType, in both directions. The values are not
 * converted. Any exception raised while reading the source is wrapped in a
 * CommunicationTranslatorException that names the source type and keeps the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for <see cref="NhStandardDeviation"/>
    /// </summary>
    public class NhStandardDeviationTranslator :
        EntityMapperTranslator<NhStandardDeviation, StandardDeviationType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override StandardDeviationType BusinessToService(
            IEntityTranslatorService service,
            NhStandardDeviation value)
        {
            try
            {
                // Both values are copied as they are. Nothing checks how PreAlarm relates to
                // MainAlarm, so any pair passes through.
                return new StandardDeviationType()
                {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                };
            }
            catch (Exception e)
            {
                // A null value throws when its properties are read and is reported here with the
                // business type name.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhStandardDeviation)), e);
            }
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhStandardDeviation ServiceToBusiness(
            IEntityTranslatorService service,
            StandardDeviationType value)
        {
            try
            {
                // This mirrors the forward mapping, so a round trip returns the same two values.
                return new NhStandardDeviation()
                {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                };
            }
            catch (Exception e)
            {
                // In this direction the message names StandardDeviationType.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(StandardDeviationType)), e);
            }
        }
    }
}
