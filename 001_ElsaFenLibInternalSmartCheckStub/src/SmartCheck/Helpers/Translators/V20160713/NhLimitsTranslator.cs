/*
 * Copies the digital input limits between business and service objects by plain assignment in both
 * directions, with no nested translation and no use of the service argument. Five values are
 * carried: minimum and maximum frequency, minimum and maximum voltage, and only a maximum speed.
 * The try/catch still wraps any failure in a CommunicationTranslatorException naming the source
 * type.
 */
using System;
using NhBsEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using SmartCheckServ2016_07_13 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhLimitsTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBsEntities.NhLimits, SmartCheckServ2016_07_13.LimitsType>
    {
        /// <summary>
        /// Translates a business entity into a service entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override SmartCheckServ2016_07_13.LimitsType BusinessToService(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBsEntities.NhLimits value)
        {
            try
            {
                // Nothing here calls the service, so the catch covers failing member reads. For
                // example, a null value would throw on the first read and be rethrown wrapped.
                SmartCheckServ2016_07_13.LimitsType c = new SmartCheckServ2016_07_13.LimitsType()
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency =  value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage,
                };

                return c;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBsEntities.NhLimits)), ex);
            }
        }

        /// <summary>
        /// Translates a service entity into a business entity.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        protected override NhBsEntities.NhLimits ServiceToBusiness(
            ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, SmartCheckServ2016_07_13.LimitsType value)
        {
            try
            {
                // The same five members are copied back without casts, so a round trip through
                // both methods keeps each limit as it was.
                NhBsEntities.NhLimits c = new NhBsEntities.NhLimits()
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage =value.MinimalDigitalInputVoltage,
                };

                return c;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckServ2016_07_13.LimitsType)), ex);
            }
        }
    }
}
