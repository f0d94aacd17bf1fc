/*
 * Maps the standard-deviation alarm thresholds MainAlarm and PreAlarm between NhStandardDeviation
 * and StandardDeviationType. Both values are copied in each direction. Any failure becomes a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using Basics.Enumerations;
    using Basics.EntityTranslator.Helpers;
    using Basics.Interfaces.EntityTranslator;
    using SmartCheckStub.SmartCheckV20150930;

    /// <summary>NhStandardDeviationTranslator</summary>
    public class NhStandardDeviationTranslator : EntityMapperTranslator<NhStandardDeviation, StandardDeviationType>
    {
        /// <inheritdoc />
        protected override StandardDeviationType BusinessToService(IEntityTranslatorService service, NhStandardDeviation value)
        {
            try
            {
                // Each threshold goes through Convert.ToSingle, so the service side holds
                // single-precision values. Any conversion error lands in the catch below.
                return new StandardDeviationType
                {MainAlarm = Convert.ToSingle(value.MainAlarm), PreAlarm = Convert.ToSingle(value.PreAlarm)};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStandardDeviation)}", e);
            }
        }

        /// <inheritdoc />
        protected override NhStandardDeviation ServiceToBusiness(IEntityTranslatorService service, StandardDeviationType value)
        {
            try
            {
                // The reverse direction assigns the service values directly with no Convert call.
                return new NhStandardDeviation
                {MainAlarm = value.MainAlarm, PreAlarm = value.PreAlarm};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StandardDeviationType)}", e);
            }
        }
    }
}
