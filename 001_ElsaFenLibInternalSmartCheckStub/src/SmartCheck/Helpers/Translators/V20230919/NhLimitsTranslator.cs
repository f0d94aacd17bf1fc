/*
 * Copies the five digital input bounds (minimal and maximal frequency and voltage, plus maximal
 * speed) field by field between the business NhLimits and the service LimitsType, in both
 * directions and with no conversion. Each direction wraps any failure in a
 * CommunicationTranslatorException that names the type being read, so callers see one exception
 * type whatever went wrong.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    ///     Translator for NhLimits and LimitsType.
    /// </summary>
    public class NhLimitsTranslator :
        EntityMapperTranslator<NhLimits, LimitsType>
    {
        /// <summary>
        ///     Translates a business domain object to a service object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">business object</param>
        protected override LimitsType BusinessToService(IEntityTranslatorService service, NhLimits value)
        {
            // A null value throws on the first property read inside this try, so it surfaces as
            // the wrapped exception rather than a bare NullReferenceException.
            try
            {
                // Neither side has a minimal speed, so only these five fields travel.
                return new LimitsType
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage,
                };
            }
            catch (System.Exception ex)
            {
                // The original exception is kept as the inner exception, so its type and stack
                // stay available to whoever catches this one.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(NhLimits)), ex);
            }
        }

        /// <summary>
        ///     Translates the service object into a business object.
        /// </summary>
        /// <param name="service">Entity Translator Service access</param>
        /// <param name="value">service object</param>
        protected override NhLimits ServiceToBusiness(IEntityTranslatorService service, LimitsType value)
        {
            try
            {
                // Mirror of BusinessToService: the same five properties are copied back one to one
                // under the same names.
                return new NhLimits
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage,
                };
            }
            catch (System.Exception ex)
            {
                // Here the message names LimitsType, the input of this direction, not NhLimits.
                throw new CommunicationTranslatorException(
                    string.Format("Cannot translate {0}", typeof(LimitsType)), ex);
            }
        }
    }
}
