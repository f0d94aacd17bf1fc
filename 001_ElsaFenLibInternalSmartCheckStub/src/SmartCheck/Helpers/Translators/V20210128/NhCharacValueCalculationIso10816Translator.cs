/*
 * Converts an ISO 10816 calculation setting between the business entity and the SmartCheck service
 * type in both directions, copying only its Speed value. Each direction rethrows any failure as a
 * CommunicationTranslatorException that names the source type and keeps the original exception as
 * its inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <summary>
    /// Translator for Iso10816 Calculation.
    /// </summary>
    public class NhCharacValueCalculationIso10816Translator : EntityMapperTranslator<NhCharacValueCalculationIso10816, ISO10816Type>
    {
        protected override ISO10816Type BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationIso10816 value)
        {
            try
            {
                return new ISO10816Type
                {
                    Speed = value.Speed
                };
            }
            catch (Exception ex)
            {
                // The message names the business type, which tells this direction apart from the
                // reverse one, whose message names the schema type.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationIso10816)}", ex);
            }
        }

        protected override NhCharacValueCalculationIso10816 ServiceToBusiness(IEntityTranslatorService service,
            ISO10816Type value)
        {
            try
            {
                // This mirrors BusinessToService, so a round trip keeps Speed unchanged.
                return new NhCharacValueCalculationIso10816
                {
                    Speed = value.Speed
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ISO10816Type)}", ex);
            }
        }
    }
}
