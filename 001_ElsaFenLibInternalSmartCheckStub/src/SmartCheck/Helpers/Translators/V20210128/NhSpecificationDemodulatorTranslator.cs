/*
 * Maps a demodulator specification by creating a new empty instance on the target side, with no
 * members carried across.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhSpecificationDemodulatorTranslator :
		EntityMapperTranslator<NhSpecificationDemodulator, DemodulatorType>
    {
        /// <summary>
        /// Neither argument is read and there is no try block. A null value causes no exception,
        /// and the result is a fresh default object.
        /// </summary>
        protected override DemodulatorType BusinessToService(IEntityTranslatorService service, NhSpecificationDemodulator value)
        {
            return new DemodulatorType ();
        }

        protected override NhSpecificationDemodulator ServiceToBusiness(IEntityTranslatorService service, DemodulatorType value)
        {
            return new NhSpecificationDemodulator ();
        }
    }
}
