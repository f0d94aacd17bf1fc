/*
 * Pairs NhSpecificationDemodulator with DemodulatorType by returning a new default instance of the
 * target type in each direction.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

    public class NhSpecificationDemodulatorTranslator : EntityMapperTranslator<NhSpecificationDemodulator, DemodulatorType>
    {
        protected override DemodulatorType BusinessToService(IEntityTranslatorService service, NhSpecificationDemodulator value)
        {
            // The input is not read, so any demodulator data on either side is absent from the
            // result and nothing here can throw a translator exception.
            return new DemodulatorType();
        }

        protected override NhSpecificationDemodulator ServiceToBusiness(IEntityTranslatorService service, DemodulatorType value)
        {
            return new NhSpecificationDemodulator();
        }
    }
}
