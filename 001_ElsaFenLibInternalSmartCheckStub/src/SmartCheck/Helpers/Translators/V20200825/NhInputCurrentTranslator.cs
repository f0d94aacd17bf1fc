/*
 * Converts the current-input setting between business and service forms. The single field, Range,
 * is an enumeration on both sides, and its conversion is left to the translation service with the
 * wanted target enum type. Errors from that call, or a null value, are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhInputCurrentTranslator : EntityMapperTranslator<NhInputCurrent, InputCurrentType>
    {
        protected override InputCurrentType BusinessToService(IEntityTranslatorService service, NhInputCurrent value)
        {
            try
            {
                return new InputCurrentType() { Range = service.Translate<InputCurrentRangeType>(value.Range) };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhInputCurrent)}", ex);
            }
        }

        protected override NhInputCurrent ServiceToBusiness(IEntityTranslatorService service, InputCurrentType value)
        {
            try
            {
                // Basics.Enumerations is written out because no using directive imports it; it
                // resolves through the enclosing ElsaFen.LibInternal namespace.
                return new NhInputCurrent() { Range = service.Translate<Basics.Enumerations.InputCurrentRange>(value.Range) };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(InputCurrentType)}", ex);
            }
        }
    }
}
