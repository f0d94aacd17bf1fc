/*
 * Converts the ISO 10816 calculation settings between the business entity and the SmartCheck
 * V20200825 service type by copying the single Speed value in each direction. Both overrides wrap
 * any exception in a CommunicationTranslatorException naming the source type, so callers get one
 * exception type for every failure here.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhCharacValueCalculationIso10816Translator : EntityMapperTranslator<NhCharacValueCalculationIso10816, ISO10816Type>
    {
        protected override ISO10816Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationIso10816 value)
        {
            try
            {
                return new ISO10816Type { Speed = value.Speed };
            }
            catch (System.Exception ex)
            {
                // The original exception stays attached as the inner exception, so the real cause
                // is still visible, such as the NullReferenceException thrown when value itself is
                // null.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationIso10816)}", ex);
            }
        }

        protected override NhCharacValueCalculationIso10816 ServiceToBusiness(IEntityTranslatorService service, ISO10816Type value)
        {
            try
            {
                return new NhCharacValueCalculationIso10816 { Speed = value.Speed };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ISO10816Type)}", ex);
            }
        }
    }
}
