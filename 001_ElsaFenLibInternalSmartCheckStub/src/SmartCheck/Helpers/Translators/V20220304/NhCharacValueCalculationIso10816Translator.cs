/*
 * Converts the ISO 10816 calculation settings between the business entity and the service contract
 * type in both directions, copying only Speed. The translator service parameter is not used,
 * because nothing nested needs translating. Each direction wraps any exception in a
 * CommunicationTranslatorException whose message names the source type and keeps the original as
 * the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationIso10816Translator : EntityMapperTranslator<NhCharacValueCalculationIso10816, ISO10816Type>
    {
        protected override ISO10816Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationIso10816 value)
        {
            try
            {
                return new ISO10816Type
                {
                    Speed = value.Speed,
                };
            }
            catch (Exception ex)
            {
                // Reached on any failure here, such as a null value argument, which makes reading
                // Speed throw inside the try.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationIso10816)}", ex);
            }
        }

        protected override NhCharacValueCalculationIso10816 ServiceToBusiness(IEntityTranslatorService service, ISO10816Type value)
        {
            try
            {
                return new NhCharacValueCalculationIso10816
                {
                    Speed = value.Speed,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ISO10816Type)}", ex);
            }
        }
    }
}
