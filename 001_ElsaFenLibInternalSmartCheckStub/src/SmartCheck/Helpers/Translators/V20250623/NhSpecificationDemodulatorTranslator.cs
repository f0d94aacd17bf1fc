/*
 * Translates NhSpecificationDemodulator and DemodulatorType into each other by returning a fresh,
 * empty instance; no member of the input is copied.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhSpecificationDemodulatorTranslator : EntityMapperTranslator<NhSpecificationDemodulator, DemodulatorType>
    {
        #region IEntityMapperTranslatorBase<NhSpecificationDemodulator, DemodulatorType> Members

        protected override DemodulatorType BusinessToService(IEntityTranslatorService service, NhSpecificationDemodulator value)
        {
            // The input is not read, so a round trip yields an object with default members only.
            // With no try block, any exception from the constructor is not wrapped.
            return new DemodulatorType();
        }

        protected override NhSpecificationDemodulator ServiceToBusiness(IEntityTranslatorService service, DemodulatorType value)
        {
            return new NhSpecificationDemodulator();
        }

        #endregion
    }
}
