/*
 * Converts an ISO 10816 calculation setting between the business entity and the generated service
 * type, in both directions, by copying its Speed value. Each direction builds a new object. Any
 * exception raised while doing so, including one from reading a null input, is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original exception as
 * its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    /// <summary>
    /// Translator for type ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationIso10816 and 
    /// ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919.ISO10816Type
    /// </summary> 
    public class NhCharacValueCalculationIso10816Translator : EntityMapperTranslator<NhCharacValueCalculationIso10816, ISO10816Type>
    {
        /// <summary>
        /// Translator business to service entity
        /// </summary>
        protected override ISO10816Type BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationIso10816 value) 
        {
            try
            {
                // Speed is the only member carried across, so nothing else on either side survives
                // a round trip through this pair of methods.
                return new ISO10816Type()
                {
                    Speed = value.Speed,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationIso10816)}", e);
            }
        }

        /// <summary>
        /// Translator service to business entity
        /// </summary>
        protected override NhCharacValueCalculationIso10816 ServiceToBusiness(IEntityTranslatorService service, ISO10816Type value) 
        {
            try
            {
                // This mirrors the outgoing mapping: a null value makes the Speed read throw, and
                // the catch below wraps that exception.
                return new NhCharacValueCalculationIso10816()
                {
                    Speed = value.Speed,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ISO10816Type)}", e);
            }
        }
    }
}
