/*
 * Maps between NhSpecificationDemodulator and SpecificationTypeDemodulator for the translator
 * service. Each direction builds a fresh, default-constructed instance of the target type and
 * reads nothing from the source value.
 */
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    public class NhSpecificationDemodulatorTranslator : EntityMapperTranslator<NhSpecificationDemodulator, SpecificationTypeDemodulator>
    {
        protected override SpecificationTypeDemodulator BusinessToService(IEntityTranslatorService service, NhSpecificationDemodulator value)
        {
            // There is no try/catch here, because construction is the only step, so nothing is
            // wrapped in CommunicationTranslatorException.
            return new SpecificationTypeDemodulator();
        }

        protected override NhSpecificationDemodulator ServiceToBusiness(IEntityTranslatorService service, SpecificationTypeDemodulator value)
        {
            return new NhSpecificationDemodulator();
        }
    }
}
