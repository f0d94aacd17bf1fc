/*
 * Maps a demodulator specification to and from the service DemodulatorType by returning a new
 * default instance of the target type; nothing is copied. NhSpecificationTranslator asks its
 * service for these types when a specification's Item is a demodulator.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    /// <summary>
    /// Translator for <see cref="NhSpecificationDemodulator"/>
    /// </summary>
    public class NhSpecificationDemodulatorTranslator :
        EntityMapperTranslator<NhSpecificationDemodulator, DemodulatorType>
    {
        /// <summary>
        /// translates from Business to Service
        /// </summary>
        protected override DemodulatorType BusinessToService(
            IEntityTranslatorService service,
            NhSpecificationDemodulator value)
        {
            // value is never read, so the result carries only the default values of
            // DemodulatorType.
            return new DemodulatorType();
        }

        /// <summary>
        /// translates from Service to Business
        /// </summary>
        protected override NhSpecificationDemodulator ServiceToBusiness(
            IEntityTranslatorService service,
            DemodulatorType value)
        {
            // The same applies in reverse: the business object returned has default values
            // regardless of the input.
            return new NhSpecificationDemodulator();
        }
    }
}
