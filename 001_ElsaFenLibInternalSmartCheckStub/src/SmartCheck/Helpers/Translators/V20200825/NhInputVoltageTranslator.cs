/*
 * Converts the voltage input setting between business and service forms by handing its Range
 * enumeration to the translation service with the target enum type for each direction. A null
 * value or a failed range translation is rethrown as a CommunicationTranslatorException that keeps
 * the original error inside.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhInputVoltageTranslator : EntityMapperTranslator<NhInputVoltage, InputVoltageType>
    {
        protected override InputVoltageType BusinessToService(IEntityTranslatorService service, NhInputVoltage value)
        {
            try
            {
                return new InputVoltageType() { Range = service.Translate<InputVoltageRangeType>(value.Range) };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputVoltage)}", ex);
            }
        }

        protected override NhInputVoltage ServiceToBusiness(IEntityTranslatorService service, InputVoltageType value)
        {
            try
            {
                // The business enumeration is qualified through Basics because that namespace is
                // not imported here, and it resolves via the enclosing ElsaFen.LibInternal
                // namespace.
                return new NhInputVoltage() { Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range) };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputVoltageType)}", ex);
            }
        }
    }
}
