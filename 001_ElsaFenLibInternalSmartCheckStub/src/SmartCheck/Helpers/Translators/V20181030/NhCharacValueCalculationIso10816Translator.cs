/*
 * Converts ISO 10816 calculation settings between the business entity and the service type in both
 * directions by copying the single Speed value. Any failure is wrapped in a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationIso10816Translator : EntityMapperTranslator<NhCharacValueCalculationIso10816, ISO10816Type>
    {
        protected override ISO10816Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationIso10816 value)
        {
            try
            {
                // A null value fails here with a NullReferenceException on Speed, which the catch
                // below turns into the translator exception.
                return new ISO10816Type
                {
                    Speed = value.Speed
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationIso10816)}", e);
            }
        }

        protected override NhCharacValueCalculationIso10816 ServiceToBusiness(IEntityTranslatorService service, ISO10816Type value)
        {
            try
            {
                // Same one-field copy in reverse; nothing is validated, so any Speed value passes
                // through unchanged.
                return new NhCharacValueCalculationIso10816
                {
                    Speed = value.Speed
                };
            }
            catch (System.Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ISO10816Type)}", e);
            }
        }
    }
}
