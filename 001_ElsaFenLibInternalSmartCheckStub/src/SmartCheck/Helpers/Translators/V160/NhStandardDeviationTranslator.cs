/*
 * Carries the pre-alarm and main-alarm thresholds of a standard-deviation characteristic value
 * between the business entity and the V160 service type. Going out, each threshold is run through
 * Convert.ToSingle; coming back, the service values are assigned directly. A failure in either
 * direction becomes a CommunicationTranslatorException wrapping the cause.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    /// This translator translates:
    /// <list type="bullet">
    /// <item>From the business type <see cref="NhStandardDeviation"/></item>
    /// <item>To the service type <see cref="StandardDeviationType"/></item>
    /// </list>
    /// </summary>
    public class NhStandardDeviationTranslator : EntityMapperTranslator<NhStandardDeviation, StandardDeviationType>
    {
        #region Methods

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="NhStandardDeviation"/>)}.</exception>
        protected override StandardDeviationType BusinessToService(IEntityTranslatorService service, NhStandardDeviation value)
        {
            // Convert.ToSingle yields a single-precision number, so a business value finer than a
            // float can hold is rounded. For example, 0.123456789 arrives as about 0.1234568, so a
            // round trip need not give back the exact input.
            try
            {
                // Return translated type
                return new StandardDeviationType
                {
                    MainAlarm = Convert.ToSingle(value.MainAlarm),
                    PreAlarm = Convert.ToSingle(value.PreAlarm),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhStandardDeviation)}", exception);
            }
        }

        /// <exception cref="System.Exception">Cannot translate {typeof(<see cref="StandardDeviationType"/>)}.</exception>
        protected override NhStandardDeviation ServiceToBusiness(IEntityTranslatorService service, StandardDeviationType value)
        {
            // This direction uses no conversion call; the service thresholds are assigned as they
            // are.
            try
            {
                // Return translated type
                return new NhStandardDeviation
                {
                    MainAlarm = value.MainAlarm,
                    PreAlarm = value.PreAlarm,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(StandardDeviationType)}", exception);
            }
        }

        #endregion
    }
}
