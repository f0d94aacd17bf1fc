/*
 * Translates a demodulator specification in both directions by returning a new, empty object of
 * the target type. Neither the input value nor the service is read, so no setting is carried
 * across, and there is no try block to rewrap errors.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhSpecificationDemodulatorTranslator : EntityMapperTranslator<NhSpecificationDemodulator, DemodulatorType>
    {

        protected override DemodulatorType BusinessToService(IEntityTranslatorService service, NhSpecificationDemodulator value)
        {
            return new DemodulatorType();
        }

        protected override NhSpecificationDemodulator ServiceToBusiness(IEntityTranslatorService service, DemodulatorType value)
        {
            return new NhSpecificationDemodulator();
        }

        
    }
}
