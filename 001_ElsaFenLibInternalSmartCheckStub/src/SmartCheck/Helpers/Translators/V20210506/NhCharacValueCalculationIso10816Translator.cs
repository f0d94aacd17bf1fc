/*
 * Maps an ISO 10816 calculation setting between its business entity and its service schema type by
 * copying the single Speed value into a new object in each direction. Any exception raised while
 * building the result is rethrown as a CommunicationTranslatorException whose message names the
 * source type and whose inner exception is the original.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhCharacValueCalculationIso10816Translator : EntityMapperTranslator<NhCharacValueCalculationIso10816, ISO10816Type>
    {
        protected override ISO10816Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationIso10816 value)
        {
            try
            {
                ISO10816Type schema = new ISO10816Type {
                    Speed = value.Speed
                };
                return schema;
            }
            catch (Exception ex)
            {
                // Naming the business type here, and the schema type in the reverse method, tells
                // which direction of the mapping failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationIso10816)}", ex);
            }
        }

        protected override NhCharacValueCalculationIso10816 ServiceToBusiness(IEntityTranslatorService service, ISO10816Type value)
        {
            try
            {
                NhCharacValueCalculationIso10816 businessEntity = new NhCharacValueCalculationIso10816 {
                    Speed = value.Speed
                };
                return businessEntity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ISO10816Type)}", ex);
            }
        }
    }
}
